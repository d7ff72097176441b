/*
 * Turns each employee the data provider reports into a PersonType for the salary declaration, or
 * drops the employee when no selected section yields entries. Build walks the employees in order,
 * raises progress events, honors a stop request and calls Person for each one. Person validates
 * the employee and employment and stores a SalaryData for that employee in a shared field. It then
 * fills each section whose input flag is set; the tax, statistic and working-time steps read that
 * field, so it must be set before they run. Particulars and Work are added only once some section
 * has entries. Problems are recorded through AddValidationError rather than thrown, except for an
 * empty selection, a stop request, or an unknown working or employment type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Exceptions;
using NLog;
using Payroll.Model.API;
using static Payroll.Model.API.Enums;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;
using PersonType = Payroll.Brirelio.Model.PersonType;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    /// Produces the person list through the base class's DataProvider and its count and progress
    /// handlers; one instance builds persons one after another, reusing a single salary-data field.
    /// </summary>
    internal class PersonBuilder : BrirelioBuilderBase<IBrirelioDataProvider, List<PersonType>>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Salary data of the employee being built; replaced at the start of every Person call and
        /// read by TaxSalaries, StatisticSalaries and GetStelle, so those give correct results only
        /// within that call.
        /// </summary>
        private SalaryData _salaryData;
        internal PersonBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        { }

        #region Overrides of BrirelioBuilderBase<List<PersonType>>
        public override List<PersonType> Build()
        {
            Logger.Debug("Building Person Section..");
            var mitarbeiter = DataProvider.MitarbeiterZuMelden();
            // A null or empty selection is a hard error: nothing can be declared, so a
            // ManagedException with a user message is thrown before any event fires.
            if (mitarbeiter.IsNullOrEmpty())
            {
                throw new ManagedException(Resources.NoLohnRelevanteMitarbeiterInSelection);
            }
            // Announces the total up front so a progress display can size itself; the count
            // includes employees that are later skipped.
            NotifyMaxCountHandler?.Invoke(this, new GenericEventArgs<int>(mitarbeiter.Count));

            var personList = new List<PersonType>(mitarbeiter.Count);
            var i = 1;
            foreach (var employee in mitarbeiter)
            {
                // The progress text names the employee by number and name before any work is done
                // for them, so a failure can be traced to the person shown last.
                NotifyProgressHandler?.Invoke(this, new ProgressEventArgs
                {
                    Text = $"{Resources.Brirelio_Wait_Form_person_Processing} [{employee.PersNr}] {employee.LastName}, {employee.FirstName}",
                    Progress = i
                });

                // The stop flag is checked once per employee, after the progress event and before
                // the person is built; the exception discards every person collected so far.
                if (DataProvider.ShouldStop)
                {
                    Logger.Debug("Stop requested, exiting");
                    throw new OperationCanceledException(Resources.PersonBuilder_Build_Der_Prozess_wurde_auf_Anfrage_gestoppt);
                }

                var person = Person(employee);
                // Person returns null for employees without any entry in the selected sections;
                // they are left out of the result rather than producing an empty person.
                if (person == null)
                    continue;

                personList.Add(person);
                i++;
            }
            return personList;
        }
        #endregion

        /// <summary>
        /// nach kommission lohnarten_brirelio_v_KSB_abstimmung_einzelne.doc
        /// </summary>
        private PersonType Person(IEmployee mitarbeiter)
        {
            Logger.Debug("========================================================================================================");
            Logger.Debug($"Building Person {mitarbeiter.PersNr},{mitarbeiter.LastName} {mitarbeiter.FirstName}..");
            Logger.Debug("========================================================================================================");

            Logger.Debug("Validating Employee/Employment data");
            // Validation never stops the build: only entries of type Error are recorded against
            // the employee with their path, and other entry types are dropped. The current
            // employment and tax-at-source history are fetched for this check alone.
            var personStelleValidator = new SM2.BIZ.Validation.Validators.PersonStelleValidator();
            var result = personStelleValidator.Validate(
                new SM2.BIZ.Model.PersonStelleModel(mitarbeiter, DataProvider.GetAktuelleStelle(mitarbeiter.Id), 
                    DataProvider.GetCurrentEmployeeTaxAtSourceHistory(mitarbeiter.Id)),
                out var errorList);
            if (!result)
            {
                foreach (var error in errorList.Where(x=> SM2.BIZ.Validation.ErrorType.Error == x.Type))
                {
                    Logger.Debug("Validation error: " + error.Error);
                    DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), error.Error, error.Path);
                }
            }

            // Must come before any section below, since the salary-section calls and the tax,
            // statistic and work helpers all read this field.
            _salaryData = new SalaryData(DataProvider, mitarbeiter);

            var person = new PersonType();
            // Tracks whether any selected section produced content. List sections count only when
            // non-empty, while the tax and BVG sections count whenever their builder returns an
            // object.
            var hasSalaryEntries = false;
            if (DataProvider.InputParams.IsAHVSelected)
            {
                var avsSalaries = _salaryData.AHVSalaries();
                // An empty list becomes null so the section is left out rather than written empty;
                // the same pattern repeats for every list section below.
                person.AHVAVSSalaries = avsSalaries.IsNotNullOrEmpty()
                    ? avsSalaries.ToArray()
                    : null;

                hasSalaryEntries |= avsSalaries.IsNotNullOrEmpty();
            }

            if (DataProvider.InputParams.IsFAKSelected)
            {
                var fakSalaries = _salaryData.FAKSalaries();
                person.FAKCAFSalaries = fakSalaries.IsNotNullOrEmpty()
                    ? fakSalaries.ToArray()
                    : null;
                hasSalaryEntries |= fakSalaries.IsNotNullOrEmpty();
            }

            if (DataProvider.InputParams.IsKTGSelected)
            {
                var sections = _salaryData.KTGSalaries();
                person.KTGAMCSalaries = sections.IsNotNullOrEmpty()
                    ? sections.ToArray()
                    : null;

                hasSalaryEntries |= sections.IsNotNullOrEmpty();
            }

            if (DataProvider.InputParams.IsQSTSelected)
            {
                if (DataProvider.IsSpecialCaseFRSFN(mitarbeiter)) //in the case of SFN FR, Tax Crossborder salaries are created instead of tax at source salaries
                {
                    Logger.Debug($"Mitarbeiter {mitarbeiter} is special case SFN/FR->Create XB Salaries");
                    // The true argument selects the special-case mode of the cross-border builder;
                    // the cross-border option further down passes false.
                    var sections = new TaxCrossborderSalaryBuilder(DataProvider, true)
                        .UseMitarbeiter(mitarbeiter)
                        .Build();

                    person.TaxCrossborderSalaries = sections.IsNotNullOrEmpty()
                        ? sections.ToArray()
                        : null;

                    hasSalaryEntries |= sections.IsNotNullOrEmpty();
                }
                else
                {
                    var qstSalaries = _salaryData.QstSalaries();
                    person.TaxAtSourceSalaries = qstSalaries.IsNotNullOrEmpty()
                        ? qstSalaries.ToArray()
                        : null;

                    hasSalaryEntries |= qstSalaries.IsNotNullOrEmpty();
                }
            }

            if (DataProvider.InputParams.IsUVGZSelected)
            {
                var uvgzSalaries = _salaryData.UVGZSalaries();
                person.UVGZLAACSalaries = uvgzSalaries.IsNotNullOrEmpty()
                    ? uvgzSalaries.ToArray()
                    : null;
                hasSalaryEntries |= uvgzSalaries.IsNotNullOrEmpty();
            }

            if (DataProvider.InputParams.IsUVGSelected)
            {
                var uvgSalaries = _salaryData.UVGSalaries();
                person.UVGLAASalaries = uvgSalaries.IsNotNullOrEmpty()
                    ? uvgSalaries.ToArray()
                    : null;
                hasSalaryEntries |= uvgSalaries.IsNotNullOrEmpty();
            }

            if (DataProvider.InputParams.IsStatisticSelected)
            {
                // Built by a separate builder that reuses the shared salary data instead of a
                // SalaryData method.
                var statisticSalaries = StatisticSalaries(mitarbeiter);
                person.StatisticSalaries = statisticSalaries.IsNotNullOrEmpty()
                    ? statisticSalaries.ToArray()
                    : null;
                hasSalaryEntries |= statisticSalaries.IsNotNullOrEmpty();
            }

            if (DataProvider.InputParams.IsSteuerSelected)
            {
                var taxSalaries = TaxSalaries(mitarbeiter);
                // Assigned as returned with no empty check; any non-null object counts as content.
                person.TaxSalaries = taxSalaries;
                hasSalaryEntries |= taxSalaries != null;
            }

            if (DataProvider.InputParams.IsBVGSelected)
            {
                var sections = _salaryData.BVGSalaries();
                person.BVGLPPSalaries = sections;
                hasSalaryEntries |= sections != null;
            }

            if (DataProvider.InputParams.IsCrossBorderSelected)
            {
                // Runs after the withholding-tax branch, so when both this option and the SFN/FR
                // case apply, this assignment replaces the cross-border list set there.
                var sections = TaxCrossborderSalaries(mitarbeiter);
                person.TaxCrossborderSalaries = sections.IsNotNullOrEmpty()
                    ? sections.ToArray()
                    : null;

                hasSalaryEntries |= sections.IsNotNullOrEmpty();
            }

            // Particulars and Work are built only for persons that will be returned, so their
            // validation errors are never raised for skipped employees. Either may come back null
            // after recording an error, and the person is still returned.
            if (hasSalaryEntries)
            {
                person.Particulars = Particulars(mitarbeiter);
                person.Work = Work(mitarbeiter);
                return person;
            }

            return null;
        }

        /// <summary>
        /// Regular cross-border case; the false flag tells it apart from the SFN/FR call in Person.
        /// </summary>
        private List<TaxCrossborderSalaryType> TaxCrossborderSalaries(IEmployee mitarbeiter)
        {
            Logger.Debug("Building TaxCrossborderSalaries Section..");
            return new TaxCrossborderSalaryBuilder(DataProvider, false)
                .UseMitarbeiter(mitarbeiter)
                .Build();
        }

        /// <summary>
        /// Hands the shared _salaryData to the tax builder so it works from the same salary entries
        /// as the other sections.
        /// </summary>
        private TaxSalariesType TaxSalaries(IEmployee mitarbeiter)
        {
            Logger.Debug("Building TaxSalaries Section..");
            //kommission brirelio kap4.3.1.4.doc
            return new TaxSalaryBuilder(DataProvider)
                .UseMitarbeiter(mitarbeiter)
                .UseSalaryData(_salaryData)
                .Build();
        }

        private List<StatisticSalaryType> StatisticSalaries(IEmployee mitarbeiter)
        {
            Logger.Debug("Building StatisticSalary Section..");
            return new StatisticSalaryBuilder(DataProvider)
                .UseMitarbeiter(mitarbeiter)
                .UseSalaryData(_salaryData)
                .Build();
        }

        /// <summary>
        /// Gathers personal data from the salary-sheet address and the employee record. Missing
        /// pieces are recorded as validation errors and filled with defaults, so a ParticularsType
        /// is still returned; only a missing municipality number makes it return null.
        /// </summary>
        private ParticularsType Particulars(IEmployee mitarbeiter)
        {
            Logger.Debug($"Building Particulars Section for {mitarbeiter}..");
            var gender = TypeConverters.ConvertGender(mitarbeiter);
            var lohnblattAdresse = DataProvider.LohnblattAdresse(mitarbeiter);
            if (lohnblattAdresse?.Address == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Resources.PersonBuilder_HeimadresseAdressePLZfehlt, ErrorPath.Person.Personalien);
            }
            // Runs even when the address is missing, in which case null is passed on to
            // LandBezeichnung.
            var land = DataProvider.LandBezeichnung(lohnblattAdresse?.Address);

            // The employee's own language wins; the input language is the fallback when none is
            // set.
            var language = TypeConverters.ConvertLanguage(mitarbeiter.Language ?? DataProvider.InputParams.Language);
            var civilStatus = TypeConverters.ConvertCivilStatus(mitarbeiter.CivilState);

            // This value ends up as the date the civil status applies from: the birth date for
            // single (Ledig) persons or when no civil-status date exists, otherwise
            // CivilStateValidFrom. For a married employee with a valid-from date, ValidAsOf gets
            // that date instead of the birth date.
            var birthdate = mitarbeiter.BirthDate;
            if (civilStatus != CivilStatusType.Ledig && mitarbeiter.CivilStateValidFrom != null)
            {
                birthdate = mitarbeiter.CivilStateValidFrom.Value;
            }

            // A missing or unknown canton yields no value; the error message carries both the
            // canton code and the locality id, and ResidenceCanton later falls back to the enum
            // default.
            var kanton = TypeConverters.ConvertCantonAndEx(lohnblattAdresse?.Address?.Locality?.Canton);
            if (!kanton.HasValue)
            {
                DataProvider.AddValidationError(
                    ErrorSource.Employee(mitarbeiter),
                    string.Format(
                        Resources.PersonBuilder_Particulars_Kanton_mit_kürzel__0__und_id__1___wurde_nicht_gefunden_,
                        lohnblattAdresse?.Address?.Locality?.Canton,
                        lohnblattAdresse?.Address?.Locality?.Id),
                    ErrorPath.Person.Personalien);
            }

            if (mitarbeiter.BirthDate == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter),Resources.PersonBuilder_Particulars_Kein_Geburtsdatum_gefunden, ErrorPath.Person.Personalien);
            }

            // The only check that aborts: without a municipality number no particulars are
            // returned, and the errors already recorded above remain.
            if (lohnblattAdresse?.Address?.Locality?.MunicipalityNr == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Resources.PersonBuilder_Particulars_Keine_Gemeindenummer_oder_Ortschaft_auf_Adresse_gesetzt, ErrorPath.Person.Personalien);
                return null;
            }

            // Reached when neither a birth date nor a usable civil-status date exists, so
            // ValidAsOf is marked unspecified below.
            if (birthdate == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Resources.PersonBuilder_Particulars_Kein_Datum_auf_Zivilstand_gefunden, ErrorPath.Person.Personalien);
            }

            var nationality = TypeConverters.ConvertIsoCode(mitarbeiter.Nationality?.IsoCode);
            var residenceCategory = ResidenceCategory(mitarbeiter, nationality);
            var municipalityId = lohnblattAdresse?.Address?.Locality?.MunicipalityNr;

            // Optional text fields become null when empty. DateOfBirth falls back to
            // DateTime.MinValue after the missing-birth-date error above, and MunicipalityID is
            // flagged as specified only when it is positive.
            return new ParticularsType
            {
                Address = new AddressType
                {
                    Country = land,
                    Street = lohnblattAdresse?.Address?.Street,
                    ComplementaryLine = Utils.GetNullIfEmpty(lohnblattAdresse?.Address?.AdditionalText),
                    ZIPCode = lohnblattAdresse?.Address?.Locality?.Zip,
                    City = lohnblattAdresse?.Address?.Locality?.Location
                },
                DateOfBirth = mitarbeiter.BirthDate ?? DateTime.MinValue,
                LanguageCode = language,
                EmailAddress = mitarbeiter.Email.IsNullOrEmpty() ? null : mitarbeiter.Email,
                MunicipalityIDSpecified = municipalityId > 0,
                MunicipalityID = municipalityId ?? -1,
                CivilStatus = new CivilStatusAndDateType
                {
                    Status = TypeConverters.ConvertCivilStatus(mitarbeiter.CivilState),
                    ValidAsOfSpecified = birthdate != null,
                    ValidAsOf = birthdate ?? DateTime.MinValue
                },
                EmployeeNumber = mitarbeiter.PersNr,
                Firstname = mitarbeiter.FirstName,
                Lastname = mitarbeiter.LastName,
                Nationality = nationality,
                ResidenceCanton = kanton ?? default(CantonAndEXType),
                ResidenceCategorySpecified = residenceCategory != null,
                ResidenceCategory = residenceCategory ?? ResidenceCategoryType.othersNotSwiss,
                Sex = gender,
                SocialInsuranceIdentification = SocialInsuranceIdentification(mitarbeiter),
                MobilePhoneNumber = Utils.GetNullIfEmpty(mitarbeiter.MobilePhoneNumber),
                PhoneNumber = Utils.GetNullIfEmpty(mitarbeiter.PhoneNumber)
            };
        }

        /// <summary>
        /// Returns null, which leaves the category unspecified, for Swiss nationals and for
        /// employees without a certificate; otherwise the converter decides. The ISO code is
        /// compared as the exact string CH.
        /// </summary>
        private static ResidenceCategoryType? ResidenceCategory(IEmployee mitarbeiter, string nationality)
        {
            //kommission brirelio kap4.4. Nationalitätsrolle
            Logger.Debug("Building ResidenceCategory..");
            if (!mitarbeiter.Certificate.HasValue || nationality == "CH") return null;
            return TypeConverters.ResidenceCategory(mitarbeiter);
        }

        /// <summary>
        /// Passes the insurance number through only when it is exactly 16 characters long and
        /// contains no run of three underscores. Anything else, including null or empty, is
        /// replaced by an EmptyType item. The dotted 13-digit form, with its three dots, is 16
        /// characters long.
        /// </summary>
        private static SocialInsuranceIdentificationType SocialInsuranceIdentification(IEmployee mitarbeiter)
        {
            Logger.Debug("Building SocialInsuranceIdentification..");
            object ahvNr;
            if (!string.IsNullOrEmpty(mitarbeiter.SocialInsuranceNr) &&
                mitarbeiter.SocialInsuranceNr.Length == 16 &&
                !mitarbeiter.SocialInsuranceNr.Contains("___"))
            {
                ahvNr = mitarbeiter.SocialInsuranceNr;
            }
            else
            {
                ahvNr = new EmptyType();
            }
            return new SocialInsuranceIdentificationType { Item = ahvNr };
        }
        /// <summary>
        /// Picks the employment for the Work section from those the employee's salary entries refer
        /// to, taking the one with the latest entry date. When no salary entry names an employment,
        /// it falls back to the last employment for the input period.
        /// </summary>
        private IEmployment GetStelle(IEmployee mitarbeiter)
        {
            var stellen = GetStellen(_salaryData.GetSalaries()).ToList();
            if (stellen.IsNullOrEmpty()) //nichts abgerechnet->Ausstelliges
            {
                return DataProvider.GetLetzteStelle(mitarbeiter.Id, DataProvider.InputParams.Date);
            }
            // With two employments entering on different dates, the later one wins; for equal
            // entry dates the first one returned by the provider is kept, since the ordering is
            // stable.
            return stellen
                .OrderByDescending(x => x.EntryDate)
                .First();
        }

        private IEnumerable<IEmployment> GetStellen(List<SalaryExtended> salaries)
        {
            // Duplicates are removed so each employment is fetched once, even if many salary
            // entries point to it.
            var stelleIds = salaries.Select(x => x.EmploymentId).Distinct().ToList();
            return DataProvider.Get(stelleIds);
        }

        /// <summary>
        /// nach kommission lohnarten_brirelio_v_KSB_abstimmung_einzelne.doc
        /// </summary>
        private WorkType Work(IEmployee mitarbeiter)
        {
            Logger.Debug("Building Work Section..");
            // Depends on _salaryData having been set in Person for this same employee.
            var stelle = GetStelle(mitarbeiter);
            // Without an employment there is nothing to report, so the error is recorded and the
            // person gets no Work section.
            if (stelle == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), $"{Resources.PersonBuilder_Work_Keine_Stelle_gefunden}", ErrorPath.Stelle.StellenInfo);
                return null;
            }
            // MinValue marks no withdrawal. A leave date counts only if it falls on or before the
            // last day of the month in which the input period ends. A period ending mid-month
            // therefore still reports a leave on that month's last day, while a leave in a later
            // month is left out.
            var ioDate = DateTime.MinValue;
            if (stelle.LeaveDate != null && stelle.LeaveDate <= DataProvider.InputParams.Date.End.LastDayOfMonth())
            {
                ioDate = stelle.LeaveDate.Value;
            }

            var work = new WorkType
            {
                EntryDate = stelle.EntryDate,
                WithdrawalDate = ioDate,
                WithdrawalDateSpecified = (ioDate != DateTime.MinValue),
                WorkingTime = WorkingTime(mitarbeiter, stelle)
            };

            return work;
        }

        /// <summary>
        /// Steady employments get hours, lessons and activity rate, and variable ones an empty
        /// marker. Any other working type throws, which aborts the whole build.
        /// </summary>
        private WorkTypeWorkingTime WorkingTime(IEmployee employee, IEmployment stelle)
        {
            Logger.Debug("Building WorkingTime..");
            switch (stelle.WorkingType)
            {
                case WorkingType.Steady:
                    return GetWorkTypeWorkingTimeSteady(stelle, employee);
                case WorkingType.Variable:
                    return new WorkTypeWorkingTime { Item = new EmptyType() };
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private WorkTypeWorkingTime GetWorkTypeWorkingTimeSteady(IEmployment stelle, IEmployee employee)
        {
            // A missing activity rate is taken as 100 percent, and every figure is rounded to two
            // decimals by SerializationHelper. Hourly types may report hours and lessons together;
            // monthly types report only one of them, preferring hours.
            var activityRate = SerializationHelper.WithTwoDecimals((decimal?)stelle.ActivityRate ?? 100m);
            switch (stelle.Type)
            {
                case EmploymentType.Hourly:
                case EmploymentType.HourlyMonthly:
                    //WorkingStyle werden im Swissedc nur beim HourlyType berücksichtigt. Beim MontlyType geht es nicht
                    if (stelle.HoursPerWeek == null && stelle.NrOfLessons == null)
                    {
                        DataProvider.AddValidationError(
                            ErrorSource.Employee(employee),
                            string.Format(
                                Commons.Properties.Resources.
                                    PersonBuilder_GetWorkTypeWorkingTimeSteady_Keine_Lektionen_Wochenstunden_erfasst_auf_Stelle__0_,
                                ErrorSource.Employment(employee)),
                            ErrorPath.Stelle.StellenInfo);
                        return null;
                    }
                    // Example: 20 hours and 10 lessons per week give one combined element with
                    // both values, while 20 hours and 0 lessons fall through to the hours-only
                    // branch.
                    if (stelle.HoursPerWeek != null && stelle.HoursPerWeek > 0
                        && stelle.NrOfLessons != null && stelle.NrOfLessons > 0)
                    {
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.WeeklyHoursAndLessons,
                                Item = new WeeklyHoursAndLessonsType
                                {
                                    WeeklyHours = SerializationHelper.WithTwoDecimals(stelle.HoursPerWeek.Value),
                                    WeeklyLessons = SerializationHelper.WithTwoDecimals(stelle.NrOfLessons.Value)
                                }
                            }

                        };
                    }
                    if (stelle.HoursPerWeek != null && stelle.HoursPerWeek > 0)
                    {
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.HoursPerWeek,
                                Item = SerializationHelper.WithTwoDecimals(stelle.HoursPerWeek.Value)
                            }
                        };
                    }
                    if (stelle.NrOfLessons != null && stelle.NrOfLessons > 0)
                    {
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.LessonsPerWeek,
                                Item = SerializationHelper.WithTwoDecimals(stelle.NrOfLessons.Value)
                            }
                        };
                    }
                    // Reached when values exist but none is positive, for instance 0 hours and no
                    // lessons; it uses the same message as the missing-data error.
                    DataProvider.AddValidationError(
                        ErrorSource.Employee(employee),
                        string.Format(
                            Commons.Properties.Resources.
                                PersonBuilder_GetWorkTypeWorkingTimeSteady_Keine_Lektionen_Wochenstunden_erfasst_auf_Stelle__0_,
                            ErrorSource.Employment(employee)),
                        ErrorPath.Stelle.StellenInfo);
                    return null;
                case EmploymentType.Monthly:
                case EmploymentType.DayMonthly:
                    // Hours win over lessons: with 42 hours and 5 lessons, only the 42 hours are
                    // reported.
                    if (stelle.HoursPerWeek != null && stelle.HoursPerWeek > 0)
                    {
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.HoursPerWeek,
                                Item = SerializationHelper.WithTwoDecimals(stelle.HoursPerWeek.Value)
                            }
                        };
                    }
                    if (stelle.NrOfLessons != null && stelle.NrOfLessons > 0)
                    {
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.LessonsPerWeek,
                                Item = SerializationHelper.WithTwoDecimals(stelle.NrOfLessons.Value)
                            }
                        };
                    }
                    // Unlike the hourly case there is no separate null check, so missing and
                    // non-positive values both end here.
                    DataProvider.AddValidationError(
                        ErrorSource.Employee(employee),
                        string.Format(
                            Commons.Properties.Resources.
                                PersonBuilder_GetWorkTypeWorkingTimeSteady_Keine_Lektionen_Wochenstunden_erfasst_auf_Stelle__0_,
                            ErrorSource.Employment(employee)),
                        ErrorPath.Stelle.StellenInfo);
                    return null;
                // Employment types other than the four handled above throw and abort the whole
                // build.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
