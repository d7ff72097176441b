/*
 * Builds the list of person entries for the Brirelio payroll report. Build fetches the employees
 * to report for the input date and hands each one to Person. Person validates the employee, loads
 * that employee's salary data into the shared _salaryData field, and fills only the salary
 * sections selected in InputParams. It then adds the personal particulars and the work section.
 * Problems with the data are recorded through DataProvider.AddValidationError and the build goes
 * on, so most gaps give a partly filled entry rather than an exception. An employee whose selected
 * sections are all empty is left out of the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Exceptions;
using Commons.Properties;
using NLog;
using Payroll.Model.API;
using Payroll.Model.API.Enums;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2.BIZ.Model;
using SM2.BIZ.Validation;
using SM2.BIZ.Validation.Validators;
using EmptyType = Payroll.Brirelio.Model.EmptyType;
using ParticularsBaseType = Payroll.Brirelio.Model.ParticularsBaseType;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class PersonBuilder : BrirelioBuilderBase<IBrirelioDataProvider, List<Brirelio.Model.PersonType>>
    {
        /// <summary>
        /// Shared by all instances; the static helpers ResidenceCategory and
        /// SocialInsuranceIdentification log through it too.
        /// </summary>
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Reassigned for each employee at the start of Person. TaxSalaries, StatisticSalaries and
        /// GetStelle (through Work) read it, so they must only run after that assignment for the
        /// same employee.
        /// </summary>
        private SalaryData _salaryData;

        internal PersonBuilder(IBrirelioDataProvider dataProvider)
            : base(dataProvider)
        {
        }

        /// <summary>
        /// Returns one PersonType per employee that produced at least one non-empty selected
        /// section. Throws ManagedException when the provider returns no employees at all, so
        /// callers never get an empty list from that case.
        /// </summary>
        public override List<Brirelio.Model.PersonType> Build()
        {
            Logger.Debug("Building Person Section..");
            var mitarbeiter = DataProvider.MitarbeiterZuMelden(DataProvider.InputParams.Date);
            if (mitarbeiter.IsNullOrEmpty())
                throw new ManagedException(Properties.Resources.NoLohnRelevanteMitarbeiterInSelection);

            // Sends the employee count before the loop, so listeners know the upper bound for the
            // Progress values that follow.
            NotifyMaxCountHandler?.Invoke(this, new GenericEventArgs<int>(mitarbeiter.Count));
            var persons = new List<Brirelio.Model.PersonType>(mitarbeiter.Count);
            // Counts added persons, not visited employees. After an employee is skipped, the next
            // one is reported with the same Progress value. For example, if the second of three
            // employees is skipped, the reported values are 1, 2, 2.
            var i = 1;
            foreach (var employee in mitarbeiter)
            {
                if (NotifyProgressHandler != null)
                    NotifyProgressHandler(this, new ProgressEventArgs
                    {
                        Text = Properties.Resources.Brirelio_Wait_Form_person_Processing + " " + "[" + employee.PersNr + "] " + employee.LastName + ", " + employee.FirstName,
                        Progress = i
                    });

                // Null means every selected section came back empty for this employee, so nothing
                // is added.
                var person = Person(employee);
                if (person == null)
                    continue;

                persons.Add(person);
                i++;
            }

            return persons;
        }

        /// <summary>
        /// Collects validation errors for the employee, then fills each section whose flag is set
        /// in InputParams. Returns null if none of the selected sections yielded data. This
        /// includes the case where no section flag is set, because empty starts true. Otherwise it
        /// adds Particulars and Work and returns the entry.
        /// </summary>
        private Brirelio.Model.PersonType Person(IEmployee mitarbeiter)
        {
            Logger.Debug("========================================================================================================");
            Logger.Debug("Building Person " + mitarbeiter.PersNr + "," + mitarbeiter.LastName + " " + mitarbeiter.FirstName + "..");
            Logger.Debug("========================================================================================================");
            ///////////////////////////////////////////////////////////////////////////
            // Validate Stelle and Mitarbeiter data
            ///////////////////////////////////////////////////////////////////////////
            Logger.Debug("Validating Employee/Employment data");
            var validator = new PersonStelleValidator();
            // The model combines the employee, the current employment and the current
            // tax-at-source history, so the validator can check them against each other.
            var model = new PersonStelleModel(mitarbeiter, DataProvider.GetAktuelleStelle(mitarbeiter.Id), DataProvider.GetCurrentEmployeeTaxAtSourceHistory(mitarbeiter.Id));
            List<IValidationError> allerrors;
            // A failed validation does not stop the build; it only records messages for the caller
            // to report.
            if (!validator.Validate(model, out allerrors))
            {
                // Only entries of type Error are forwarded; any other type is dropped here.
                foreach (var error in allerrors.Where(x => ErrorType.Error == x.Type))
                {
                    Logger.Debug("Validation error: " + error.Error);
                    DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), error.Error, error.Path);
                }
            }

            // Must come before every section below that reads _salaryData, including Work at the
            // end, which uses it to find the employments.
            _salaryData = new SalaryData(DataProvider, mitarbeiter);
            var person = new Brirelio.Model.PersonType();
            // Stays true only while every selected section is empty. For example, with AHV and FAK
            // selected, an empty AHV list and one FAK entry give true && false, which is false,
            // and the person is kept.
            var empty = true;
            if (DataProvider.InputParams.IsAHVSelected)
            {
                var ahvSalaries = _salaryData.AHVSalaries();
                // An empty list becomes null rather than an empty array, so the section is left
                // out instead of being written with no entries.
                person.AHVAVSSalaries = ahvSalaries.IsNotNullOrEmpty() ? ahvSalaries.ToArray() : null;
                empty &= ahvSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsFAKSelected)
            {
                var fakSalaries = _salaryData.FAKSalaries();
                person.FAKCAFSalaries = fakSalaries.IsNotNullOrEmpty() ? fakSalaries.ToArray() : null;
                empty &= fakSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsKTGSelected)
            {
                var ktgSalaries = _salaryData.KTGSalaries();
                person.KTGAMCSalaries = ktgSalaries.IsNotNullOrEmpty() ? ktgSalaries.ToArray() : null;
                empty &= ktgSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsQSTSelected)
            {
                var qstSalaries = _salaryData.QstSalaries();

                person.TaxAtSourceSalaries = qstSalaries.IsNotNullOrEmpty() ? qstSalaries.ToArray() : null;
                empty &= qstSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsUVGZSelected)
            {
                var uvgzSalaries = _salaryData.UVGZSalaries();
                person.UVGZLAACSalaries = uvgzSalaries.IsNotNullOrEmpty() ? uvgzSalaries.ToArray() : null;
                empty &= uvgzSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsUVGSelected)
            {
                var uvgSalaries = _salaryData.UVGSalaries();
                person.UVGLAASalaries = uvgSalaries.IsNotNullOrEmpty() ? uvgSalaries.ToArray() : null;
                empty &= uvgSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsStatisticSelected)
            {
                var statisticSalaries = StatisticSalaries(mitarbeiter);
                person.StatisticSalaries = statisticSalaries.IsNotNullOrEmpty() ? statisticSalaries.ToArray() : null;
                empty &= statisticSalaries.IsNullOrEmpty();
            }

            if (DataProvider.InputParams.IsSteuerSelected)
            {
                var taxSalaries = TaxSalaries(mitarbeiter);
                // This section is one object rather than a list, so only null counts as empty. A
                // non-null object with no content still keeps the person.
                person.TaxSalaries = taxSalaries;
                empty &= taxSalaries == null;
            }

            if (DataProvider.InputParams.IsBVGSelected)
            {
                var bvgSalaries = _salaryData.BVGSalaries();
                // As with tax salaries, only a null result counts as empty for BVG.
                person.BVGLPPSalaries = bvgSalaries;
                empty &= bvgSalaries == null;
            }

            if (DataProvider.InputParams.IsCrossBorderSelected)
            {
                var taxCrossBorderSalaries = TaxCrossborderSalaries(mitarbeiter);
                person.TaxCrossborderSalaries = taxCrossBorderSalaries.IsNotNullOrEmpty() ? taxCrossBorderSalaries.ToArray() : null;
                empty &= taxCrossBorderSalaries.IsNullOrEmpty();
            }

            // Particulars and Work are built only for persons that are kept, so their validation
            // errors are recorded only for employees that appear in the result.
            if (empty)
                return null;

            person.Particulars = Particulars(mitarbeiter);
            person.Work = Work(mitarbeiter);
            return person;
        }

        private List<TaxCrossborderSalaryType> TaxCrossborderSalaries(IEmployee mitarbeiter)
        {
            Logger.Debug("Building TaxCrossborderSalaries Section..");
            // A new builder is created for each call and bound to this employee. Unlike the tax
            // and statistic builders, it is not given _salaryData.
            return new TaxCrossborderSalaryBuilder(DataProvider).UseMitarbeiter(mitarbeiter).Build();
        }

        private TaxSalariesType TaxSalaries(IEmployee mitarbeiter)
        {
            Logger.Debug("Building TaxSalaries Section..");
            // Receives the salary data already loaded for this employee, so the same salaries are
            // not read again.
            return new TaxSalaryBuilder(DataProvider).UseMitarbeiter(mitarbeiter).UseSalaryData(_salaryData).Build();
        }

        private List<StatisticSalaryType> StatisticSalaries(IEmployee mitarbeiter)
        {
            Logger.Debug("Building StatisticSalary Section..");
            return new StatisticSalaryBuilder(DataProvider).UseMitarbeiter(mitarbeiter).UseSalaryData(_salaryData).Build();
        }

        /// <summary>
        /// Builds the personal details from the employee and the payslip address. Each missing
        /// value (address, canton, birth date, municipality number, civil status date) records a
        /// validation error but does not abort. The entry is still built, with nulls or defaults in
        /// those fields.
        /// </summary>
        private ParticularsType Particulars(IEmployee mitarbeiter)
        {
            Logger.Debug($"Building Particulars Section for {mitarbeiter}..");
            var gender = TypeConverters.ConvertGender(mitarbeiter);
            var adresse = DataProvider.LohnblattAdresse(mitarbeiter);
            // Only the missing address is reported here. The later lookups use null-conditional
            // access, so a null address goes on as null values instead of throwing.
            if (adresse?.Address == null)
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Properties.Resources.PersonBuilder_HeimadresseAdressePLZfehlt, ErrorPath.Person.Personalien);

            var country = DataProvider.LandBezeichnung(adresse?.Address);
            // The employee's own language wins. The input parameter language is used only when the
            // employee has none.
            var language = mitarbeiter.Language.HasValue ? TypeConverters.ConvertLanguage(mitarbeiter.Language.Value) : TypeConverters.ConvertLanguage(DataProvider.InputParams.Language);

            var status = TypeConverters.ConvertCivilStatus(mitarbeiter.CivilState);
            // The birth date is the default date for the civil status. For any status other than
            // Single, CivilStateValidFrom replaces it when present. A married employee with no
            // CivilStateValidFrom therefore gets the birth date. A single employee always gets the
            // birth date, even when CivilStateValidFrom is set.
            var statusValidAsOf = mitarbeiter.BirthDate;
            if (status != CivilStatusType.Single) //ledig hat kein datum
                if (mitarbeiter.CivilStateValidFrom.HasValue)
                    statusValidAsOf = mitarbeiter.CivilStateValidFrom.Value;

        	// A null result means the canton of the address could not be converted. The error
        	// message names the canton value and the locality id to help find the record.
        	var cantonAndEX = TypeConverters.ConvertCantonAndEx(adresse?.Address?.Locality?.Canton);
            if (!cantonAndEX.HasValue)
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), string.Format(Properties.Resources.PersonBuilder_Particulars_Kanton_mit_kürzel__0__und_id__1___wurde_nicht_gefunden_, adresse?.Address?.Locality?.Canton, adresse?.Address?.Locality?.Id), ErrorPath.Person.Personalien);

            if (!mitarbeiter.BirthDate.HasValue)
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Properties.Resources.PersonBuilder_Particulars_Kein_Geburtsdatum_gefunden, ErrorPath.Person.Personalien);

            if (adresse?.Address?.Locality?.MunicipalityNr == null)
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Properties.Resources.PersonBuilder_Particulars_Keine_Gemeindenummer_oder_Ortschaft_auf_Adresse_gesetzt, ErrorPath.Person.Personalien);

            if (!statusValidAsOf.HasValue)
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Properties.Resources.PersonBuilder_Particulars_Kein_Datum_auf_Zivilstand_gefunden, ErrorPath.Person.Personalien);

            var nationality = TypeConverters.ConvertIsoCode(mitarbeiter.Nationality?.IsoCode);
            var residenceCategory = ResidenceCategory(mitarbeiter, nationality);
            // -1 marks a missing municipality number. MunicipalityIDSpecified below is true only
            // for values greater than 0, so -1 or 0 is not written.
            var municipalityId = adresse?.Address?.Locality?.MunicipalityNr ?? -1;

            var particulars = new ParticularsType
            {
                Address = new AddressType
                {
                    Country = country,
                    Street = adresse?.Address?.Street,
                    ComplementaryLine = Utils.GetNullIfEmpty(adresse?.Address?.AdditionalText),
                    ZIPCode = adresse?.Address?.Locality?.Zip,
                    City = adresse?.Address?.Locality?.Location
                },
                DateOfBirth = mitarbeiter.BirthDate.GetValueOrDefault(DateTime.MinValue),
                LanguageCode = language,
                EmailAddress = mitarbeiter.Email.IsNullOrEmpty() ? null : mitarbeiter.Email,
                MunicipalityIDSpecified = municipalityId > 0,
                MunicipalityID = municipalityId,
                CivilStatus = new CivilStatusAndDateType
                {
                    Status = TypeConverters.ConvertCivilStatus(mitarbeiter.CivilState),
                    ValidAsOfSpecified = statusValidAsOf.HasValue,
                    ValidAsOf = statusValidAsOf.GetValueOrDefault()
                },
                EmployeeNumber = mitarbeiter.PersNr,
                Firstname = mitarbeiter.FirstName,
                Lastname = mitarbeiter.LastName,
                Nationality = nationality,
                ResidenceCanton = cantonAndEX.GetValueOrDefault(),
                ResidenceCategorySpecified = residenceCategory.HasValue,
                ResidenceCategory = residenceCategory.GetValueOrDefault(ResidenceCategoryType.Empty),
                Sex = gender,
                SocialInsuranceIdentification = SocialInsuranceIdentification(mitarbeiter),
                MobilePhoneNumber = Utils.GetNullIfEmpty(mitarbeiter.MobilePhoneNumber),
                PhoneNumber = Utils.GetNullIfEmpty(mitarbeiter.PhoneNumber)
            };
            return particulars;
        }

        /// <summary>
        /// Returns null, meaning no residence category, for Swiss nationals and for employees
        /// without a Certificate value. Otherwise the converter derives the category from the
        /// employee.
        /// </summary>
        private static ResidenceCategoryType? ResidenceCategory(IEmployee mitarbeiter, string nationality)
        {
            Logger.Debug("Building ResidenceCategory..");
            if (!mitarbeiter.Certificate.HasValue || nationality == "CH")
                return null;

            return TypeConverters.ResidenceCategory(mitarbeiter);
        }

        /// <summary>
        /// Wraps either the insurance number or an EmptyType in Item. The number is used only when
        /// it has exactly 16 characters and contains no "___" sequence. A 15- or 17-character
        /// value, or a 16-character value with "___" in it, gives EmptyType.
        /// </summary>
        private static SocialInsuranceIdentificationType SocialInsuranceIdentification(IEmployee mitarbeiter)
        {
            Logger.Debug("Building SocialInsuranceIdentification..");
            var id = string.IsNullOrEmpty(mitarbeiter.SocialInsuranceNr) == false && mitarbeiter.SocialInsuranceNr.Length == 16 && mitarbeiter.SocialInsuranceNr.Contains("___") == false ? (object)mitarbeiter.SocialInsuranceNr : new EmptyType();
            return new SocialInsuranceIdentificationType
            {
                Item = id
            };
        }

        /// <summary>
        /// Picks the employment behind the employee's salaries: the one with the latest EntryDate
        /// among those the salaries point to. If the salaries point to no employment, it asks the
        /// provider for the last employment as of the input date. This can return null, which Work
        /// handles.
        /// </summary>
        private IEmployment GetStelle(IEmployee mitarbeiter)
        {
            var stelle = GetStellen(_salaryData.GetSalaries()).ToList();
            return stelle.IsNullOrEmpty()
                ? DataProvider.GetLetzteStelle(mitarbeiter.Id, DataProvider.InputParams.Date)
                : stelle.OrderByDescending(x => x.EntryDate).First();
        }

        private IEnumerable<IEmployment> GetStellen(List<SalaryExtended> salaries)
        {
            // Distinct removes repeated ids, since several salary lines can belong to the same
            // employment.
            var ids = salaries.Select(x => x.EmploymentId).Distinct().ToList();
            return DataProvider.Get(ids);
        }

        /// <summary>
        /// Returns null after recording a validation error when no employment is found. Otherwise
        /// it fills entry and withdrawal dates and the working time. The working time itself can be
        /// null when hours and lessons are missing.
        /// </summary>
        private WorkType Work(IEmployee mitarbeiter)
        {
            Logger.Debug("Building Work Section..");
            var stelle = GetStelle(mitarbeiter);
            if (stelle == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), string.Format(Properties.Resources.PersonBuilder_Work_Keine_Stelle_gefunden), ErrorPath.Stelle.StellenInfo);
                return null;
            }

            // DateTime.MinValue stands for no withdrawal. It is tested below to set
            // WithdrawalDateSpecified.
            var withdrawalDate = DateTime.MinValue;
            if (stelle.LeaveDate != null)
            {
                var leaveDate = stelle.LeaveDate.Value;
                // A leave date counts only up to the last day of the month in which the input
                // period ends. For example, with a period ending in March, a leave date in March
                // is written, while a leave date in April is not.
                var lastDay = DataProvider.InputParams.Date.End.LastDayOfMonth();
                if (leaveDate <= lastDay)
                    withdrawalDate = leaveDate;
            }

            return new WorkType
            {
                EntryDate = stelle.EntryDate,
                WithdrawalDate = withdrawalDate,
                WithdrawalDateSpecified = withdrawalDate != DateTime.MinValue,
                WorkingTime = WorkingTime(mitarbeiter, stelle)
            };
        }

        /// <summary>
        /// Steady employments get hours or lessons details. Changing employments get an EmptyType
        /// item. Any other WorkingType value throws ArgumentOutOfRangeException.
        /// </summary>
        private WorkTypeWorkingTime WorkingTime(IEmployee employee, IEmployment stelle)
        {
            Logger.Debug("Building WorkingTime..");
            switch (stelle.WorkingType)
            {
                case WorkingType.Steady:
                    return GetWorkTypeWorkingTimeSteady(stelle, employee);
                case WorkingType.Changing:
                    return new WorkTypeWorkingTime
                    {
                        Item = new EmptyType()
                    };
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Chooses which working-time form to write for a steady employment. Only values greater
        /// than 0 count, and the activity rate is 100 when none is set. When no usable hours or
        /// lessons exist, it records a validation error and returns null.
        /// </summary>
        private WorkTypeWorkingTime GetWorkTypeWorkingTimeSteady(IEmployment stelle, IEmployee employee)
        {
            var activityRate = SerializationHelper.WithTwoDecimals(stelle.ActivityRate != null ? (decimal)stelle.ActivityRate : 100);
            switch (stelle.Type)
            {
                case EmploymentType.RegularEmployment:
                case EmploymentType.CasualEmployment:
                    // Early exit when both hours and lessons are null. Values that are set but 0
                    // or negative fall through to the error at the end of this case instead.
                    if (!stelle.HoursPerWeek.HasValue)
                    {
                        if (!stelle.NrOfLessons.HasValue)
                        {
                            DataProvider.AddValidationError(ErrorSource.Employee(employee), string.Format(Commons.Properties.Resources.PersonBuilder_GetWorkTypeWorkingTimeSteady_Keine_Lektionen_Wochenstunden_erfasst_auf_Stelle__0_, ErrorSource.Employment(employee)), ErrorPath.Stelle.StellenInfo);
                            return null;
                        }
                    }

                    // Regular and casual employments can report hours and lessons together. For
                    // example, 20 hours and 8 lessons give WeeklyHoursAndLessons, while 20 hours
                    // and no lessons fall through to WeeklyHours.
                    if (stelle.HoursPerWeek != null && stelle.HoursPerWeek.Value > 0)
                    {
                        if (stelle.NrOfLessons != null && stelle.NrOfLessons.Value > 0)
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
                    }

                    if (stelle.HoursPerWeek != null && stelle.HoursPerWeek.Value > 0)
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.WeeklyHours,
                                Item = SerializationHelper.WithTwoDecimals(stelle.HoursPerWeek.Value)
                            }
                        };
                    // Reached only when the hours are missing or not positive, so a positive
                    // lesson count on its own gives WeeklyLessons.
                    if (stelle.NrOfLessons != null && stelle.NrOfLessons.Value > 0)
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.WeeklyLessons,
                                Item = SerializationHelper.WithTwoDecimals(stelle.NrOfLessons.Value)
                            }
                        };

                    // Reached when values are present but none is greater than 0, for example
                    // HoursPerWeek = 0 with no lessons.
                    DataProvider.AddValidationError(ErrorSource.Employee(employee), string.Format(Commons.Properties.Resources.PersonBuilder_GetWorkTypeWorkingTimeSteady_Keine_Lektionen_Wochenstunden_erfasst_auf_Stelle__0_, ErrorSource.Employment(employee)), ErrorPath.Stelle.StellenInfo);
                    return null;
                // Temporary and agency employments have no combined hours-and-lessons form. When
                // both values are positive, only the hours are written.
                case EmploymentType.TemporaryEmployment:
                case EmploymentType.TemporaryAgency:
                    if (stelle.HoursPerWeek != null && stelle.HoursPerWeek.Value > 0)
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.WeeklyHours,
                                Item = SerializationHelper.WithTwoDecimals(stelle.HoursPerWeek.Value)
                            }
                        };
                    if (stelle.NrOfLessons != null && stelle.NrOfLessons.Value > 0)
                        return new WorkTypeWorkingTime
                        {
                            Item = new WorkTypeWorkingTimeSteady
                            {
                                ActivityRate = activityRate,
                                ItemElementName = ItemChoiceType1.WeeklyLessons,
                                Item = SerializationHelper.WithTwoDecimals(stelle.NrOfLessons.Value)
                            }
                        };

                    // Reached when neither hours nor lessons is a positive value.
                    DataProvider.AddValidationError(ErrorSource.Employee(employee), string.Format(Commons.Properties.Resources.PersonBuilder_GetWorkTypeWorkingTimeSteady_Keine_Lektionen_Wochenstunden_erfasst_auf_Stelle__0_, ErrorSource.Employment(employee)), ErrorPath.Stelle.StellenInfo);
                    return null;
                default:
                    // Any EmploymentType not listed above throws ArgumentOutOfRangeException.
                    throw new System.ArgumentOutOfRangeException();
            }
        }
    }
}
