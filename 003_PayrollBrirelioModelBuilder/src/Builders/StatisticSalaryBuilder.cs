/*
 * Builds the salary-statistics record for one employee and the reporting period held in
 * DataProvider.InputParams. A caller sets the employee and the period's salary data through
 * UseMitarbeiter and UseSalaryData, then calls Build. Build picks the latest employment for the
 * period and skips it if the payment comes after the employee left or if the employment opts out
 * of statistics. Otherwise it assembles additional particulars, the kind of wage payment, annual
 * values and monthly values. Amounts come from salary components selected by codes in their
 * comma-separated StatistikKuerzel. Missing master data is reported through
 * DataProvider.AddValidationError and yields an empty sub-object instead of an exception, so one
 * run can collect several errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model.API;
using static Payroll.Model.API.Enums;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;
using static Commons.API.i18n.I18nUtils;
using static Commons.ErrorPath.Stelle;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class StatisticSalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, List<StatisticSalaryType>>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Employee being reported. It must be set through UseMitarbeiter before Build, which reads
        /// its Id and throws a NullReferenceException if it is still null.
        /// </summary>
        private IEmployee _mitarbeiter;
        /// <summary>
        /// Salary data for the period. It must be set through UseSalaryData before Build, because
        /// CreateStatisticSalary calls GetSalaries4Stats on it once the statistics and BUR checks
        /// pass.
        /// </summary>
        private SalaryData _salaryData;
        /// <summary>
        /// Exact token match on the comma-split code list. A component tagged "F1,B" matches "F1",
        /// but one tagged "F10" does not. CreateTotallyWorked uses this filter to pick hour and
        /// lesson units.
        /// </summary>
        private readonly Func<SalaryExtended, string, bool> _kürzelFilter = (sal, kürzel) => sal.StatistikKuerzel.Split(',').ToList().Contains(kürzel);

        public StatisticSalaryBuilder(IBrirelioDataProvider dataProvider)
            : base(dataProvider) { Logger.Debug("Initializing Statistic Salary Data.."); }

        /// <summary>
        /// Returns the builder itself so both setters can be chained before Build.
        /// </summary>
        public StatisticSalaryBuilder UseMitarbeiter(IEmployee mitarbeiter)
        {
            _mitarbeiter = mitarbeiter;
            return this;
        }

        /// <summary>
        /// Chained like UseMitarbeiter; Build does not check that either setter was called.
        /// </summary>
        public StatisticSalaryBuilder UseSalaryData(SalaryData salaryData)
        {
            _salaryData = salaryData;
            return this;
        }

        /// <summary>
        ///     Falls jmd, der ausgetreten ist, später noch eine Nachzahlung erhält, wird keine Statistik Ausgabe geschrieben
        /// </summary>
        private bool IsNachzahlungNachAustritt(IEmployment employment)
        {
            // An employment with no leave date is still running, so it never counts as a payment
            // after leaving.
            if (!employment.LeaveDate.HasValue)
            {
                return false;
            }
            var leaveDate = employment.LeaveDate.Value;
            // True only when the leave date is before the period end and in an earlier month.
            // Leaving in March with a period ending in June skips the statistic, while leaving on
            // any earlier day of June keeps it.
            return (leaveDate < DataProvider.InputParams.Date.End && !Commons.Extensions.SameMonthAndYear(leaveDate, DataProvider.InputParams.Date.End));
        }

        public override List<StatisticSalaryType> Build()
        {
            Logger.Debug($"Building Statistic Salary Data for mitarbeiter {_mitarbeiter}..");

            // The last employment within the period decides everything below. The
            // payment-after-leaving check runs before the opt-out flag, and both cases return null
            // instead of a list, which callers must handle.
            var stelle = DataProvider.GetLetzteStelle(_mitarbeiter.Id, DataProvider.InputParams.Date);

            if (IsNachzahlungNachAustritt(stelle))
            {
                Logger.Debug($"Statistic: Nachzahlung nach austritt--> skip {_mitarbeiter}..");
                return null;
            }

            if (stelle.NoStatistics)
            {
                Logger.Debug($"Statistic: no stat flag set --> skip {_mitarbeiter}..");
                return null;
            }

            // A record is produced even when its inputs fail validation, in which case it is
            // empty. It is handed back through AsList to fit the List result type.
            var result = CreateStatisticSalary(stelle);
            return result.AsList();
        }

        private string GetEmploymentDesc(IEmployment stelle, IEmployeeStatistic statistic)
        {
            // The statistic's description in the requested language wins. The employment's own
            // description is used only when that one is null or empty.
            string arbeitstext = statistic.GetDescription(DataProvider.InputParams.Language);
            if (arbeitstext.IsNullOrEmpty())
            {
                arbeitstext = stelle.GetDescription();
            }
            return arbeitstext;
        }

        private static decimal GetSumByKuerzels(List<string> kuerzels, List<SalaryExtended> salaries)
        {
            Logger.Debug("GetSumByKuerzels: " + String.Join(",", kuerzels));

            // Each code is summed on its own and the totals are then added. A component tagged
            // with two listed codes, such as "I,F1", is therefore counted once per code.
            return kuerzels.Select(k => GetSumByKuerzel(k, salaries)).Sum().WithTwoDecimals();
        }

        private static decimal GetAnsatzByKuerzel(string kürzel, List<SalaryExtended> salaries, int factor = 1)
        {
            Logger.Debug("GetAnsatzByKuerzel: " + kürzel);
            // Unlike GetSumByKuerzel, this takes only the first matching component and matches by
            // substring on the whole code string. "A1" is thus found in "B,A1" and in any code
            // text containing those characters.
            var lohnKomponente = salaries.FirstOrDefault(x => x.StatistikKuerzel.Contains(kürzel));

            if (lohnKomponente != null)
            {
                var ansatz = lohnKomponente.Ansatz;
                // The rate is scaled by factor. CreateKindOfWagePayment passes 1 for the F1 and F2
                // rates and 100 for A1 and A2, so a rate of 0.08 becomes 8.
                return (decimal)ansatz * factor;
            }
            // No matching component yields zero rather than a validation error.
            return decimal.Zero.WithTwoDecimals();
        }

        private static decimal GetSumByKuerzel(string kürzel, List<SalaryExtended> salaries)
        {
            Logger.Debug("GetSumByKuerzel: " + kürzel);
            // Sums Amount over every component whose comma-split codes contain the exact code. For
            // example, amounts 1000 and 250 tagged "I" and "I,B" give 1250 for "I", and no match
            // gives zero.
            return ((decimal)salaries.Where(x => x.StatistikKuerzel.Split(',').ToList().Contains(kürzel)).Sum(x => x.Amount)).WithTwoDecimals();
        }

        private StatisticSalaryType CreateStatisticSalary(IEmployment stelle)
        {
            Logger.Debug($"CreateStatisticSalary: {_mitarbeiter} and stelle {stelle.Id}");

            // The same period object drives the BUR lookup here and the CurrentMonth label below,
            // which is the period end formatted as year and month.
            var statsPeriod = DataProvider.InputParams.Date;

            // A missing statistics entry or BUR assignment aborts the whole record. A validation
            // error is added and an empty StatisticSalaryType is returned before any salary data
            // is read.
            var statistics = DataProvider.GetEmployeeStatistic(stelle.Id);
            if (statistics == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_CreateStatisticSalary_Keine_Daten_für_Statistiken_erfasst,
                    ErrorPath.Stelle.Statistic);
                return new StatisticSalaryType();
            }

            var bur = DataProvider.GetBURstelle(stelle.Id, statsPeriod);
            // Both the BUR employment and its Bur must exist with an Id, because the workplace
            // reference and every weekly-time reference built later use bur.Bur.Id.
            if (bur?.Bur?.Id == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_CreateStatisticSalary_Keine_Burstelle_gesetzt,
                    ErrorPath.Stelle.StellenInfo);
                return new StatisticSalaryType();
            }

            var salaries = _salaryData.GetSalaries4Stats(stelle);

            // Annual salaries are fetched for all of the employee's employments, not only this
            // one. A record is kept when its employment has no leave date, or when its accounting
            // date, with time ignored, is on or before the leave date. Amounts booked after
            // leaving therefore drop out.
            var annualSalaries = DataProvider.GetAnnualSalaries4Stats(_mitarbeiter.Id).Where(x => !x.EmploymentLeaveDate.HasValue ||
                                                                                                 (x.EmploymentLeaveDate.HasValue && x.AccountingDate.NoTime() <= x.EmploymentLeaveDate.Value.NoTime()));

            // The sub-objects are built independently, so each may add its own validation error
            // and come back empty without stopping the others.
            return new StatisticSalaryType
            {
                institutionIDRef = InstitutionIDProvider.GetPrefix(InstitutionIDProvider.IdRefType.STAT),
                workplaceIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.WP, bur.Bur.Id, bur.Bur)),
                CurrentMonth = $"{DataProvider.InputParams.Date.End:yyyy-MM}",

                AdditionalParticulars = CreateAdditionalParticulars(stelle, statistics),
                KindOfWagePayment = CreateKindOfWagePayment(stelle, statistics, salaries, bur),
                AnnualValues = CreateAnnualValues(annualSalaries, stelle),
                MonthlyValues = CreateMonthlyValues(salaries),
            };
        }

        private StatisticAdditionalParticularsType CreateAdditionalParticulars(IEmployment stelle, IEmployeeStatistic statistics)
        {
            Logger.Debug($"CreateAdditionalParticulars: {_mitarbeiter}");

            // Checks run in a fixed order: education, job title, leave entitlement, then position.
            // Each failure adds an error and returns empty particulars at once, so only the first
            // missing item of this section is reported per run.
            EducationType? education = TypeConverters.ConvertEducation(statistics.Education);
            if (!education.HasValue)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_CreateAdditionalParticulars_Ausbildung_nicht_gesetzt,
                    ErrorPath.Stelle.Statistic);
                return new StatisticAdditionalParticularsType();
            }
            string flexProfiling = statistics.GetProfiling(DataProvider.InputParams.Language);
            string jobTitle = GetEmploymentDesc(stelle, statistics);
            // A title of "*" is treated as missing, the same as a null or empty title.
            if (jobTitle.IsNullOrEmpty() || jobTitle.Equals("*"))
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_CreateAdditionalParticulars_Keine_Stellenbezeichnung_vorhanden,
                    ErrorPath.Stelle.StellenInfo);
                return new StatisticAdditionalParticularsType();
            }
            double leaveEntitlement = DataProvider.GetNrHolidaysPerYear(stelle.Id);
            // Zero or negative holidays are an error only for fixed contracts; other employment
            // types pass with that value.
            if (leaveEntitlement <= 0 && stelle.Type == EmploymentType.FixedContract)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_CreateAdditionalParticulars_Keine_Ferientage_erfasst__Salär__Feld_43_,
                    ErrorPath.Stelle.Salary);
                return new StatisticAdditionalParticularsType();
            }

            PositionType? position = TypeConverters.ConvertPosition(statistics.PositionType);
            if (!position.HasValue)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_CreateAdditionalParticulars_Keine_Berufliche_Stellung_gesetzt,
                    ErrorPath.Stelle.StellenInfo);
                return new StatisticAdditionalParticularsType();
            }

            // Empty profiling text is sent as null. Each of the two boolean flags becomes an
            // EmptyType instance when true and null otherwise. LeaveEntitlement is formatted with
            // N0, which drops decimals and uses the current culture's group separator, so 25
            // becomes "25".
            return new StatisticAdditionalParticularsType
            {
                Education = education.Value,
                FlexProfiling = flexProfiling.IsNullOrEmpty() ? null : flexProfiling,
                JobTitle = jobTitle,
                LeaveEntitlement = leaveEntitlement.ToString("N0"),
                PermanentStaffPublicAdmin = statistics.PermanentStaff ? new EmptyType() : null,
                Position = position.Value,
                TemporaryAgencyWorker = statistics.HiredPersonnel ? new EmptyType() : null
            };
        }

        private MonthlyValuesType CreateMonthlyValues(List<SalaryExtended> salaries)
        {
            Logger.Debug($"CreateMonthlyValues: {_mitarbeiter}");

            // Monthly amounts come only from this employment's salaries. The gross base includes
            // code B, while the contractual monthly wage in CreateKindOfWagePayment uses only I,
            // F1 and F2.
            return new MonthlyValuesType
            {
                Allowances = GetSumByKuerzel("J", salaries),
                BVGLPPRegularContribution = GetSumByKuerzel("M", salaries),
                FamilyIncomeSupplement = GetSumByKuerzel("K", salaries),
                GrossBaseSalaryAndRegularAllowance = GetSumByKuerzels(new List<string> { "I", "F1", "F2", "B" }, salaries),
                PaymentsByThird = GetSumByKuerzel("Y", salaries),
                SocialContributions = GetSumByKuerzel("L", salaries)
            };
        }

        private (DateTime begin, DateTime end) GetAccountingPeriod(DateTime? entryDate, DateTime? leaveDate, int year)
        {
            //start
            var yearBegin = new DateTime(year, 1, 1);
            // With a null entryDate the lifted comparison is false, so the period starts on 1
            // January. An entry in mid-April of the same year moves the start to that entry date.
            if (entryDate > yearBegin)
            {
                yearBegin = entryDate.Value;
            }
            //end
            var yearEnd = DataProvider.InputParams.Date.End.LastDayOfMonth();
            // The end is LastDayOfMonth of the period end, cut back to the leave date if that is
            // earlier. A null leaveDate compares false and keeps the month end, so leaving in May
            // with a period ending in June gives an end in May.
            if (leaveDate < yearEnd)
            {
                yearEnd = leaveDate.Value;
            }
            return (yearBegin, yearEnd);
        }

        private AnnualValuesType[] CreateAnnualValues(IEnumerable<SalaryExtended> salaries, IEmployment stelle)
        {
            Logger.Debug($"CreateAnnualValues: {_mitarbeiter}");

            // Only the year of the period end is used, so no annual period starts before 1 January
            // of that year.
            var year = DataProvider.InputParams.Date.End.Year;

            // Salaries are grouped by employment id, giving one annual value per employment; two
            // employments within the year yield two entries.
            var byEmployment = salaries.GroupBy(x => x.EmploymentId).ToDictionary(x => x.Key, x => x.ToList());

            var result = new List<AnnualValuesType>(byEmployment.Count);

            foreach (var annualSalaries in byEmployment)
            {
                // Entry and leave dates are read from the first record of the group, which relies
                // on every record of one employment carrying the same dates.
                var individualSalary = annualSalaries.Value.First();
                var accountingPeriod = this.GetAccountingPeriod(individualSalary.EmploymentEntryDate, individualSalary.EmploymentLeaveDate, year);

                Logger.Debug($"CreateAnnualValues for period: {accountingPeriod.begin:dd.MM.yyyy}->{accountingPeriod.end:dd.MM.yyyy}");

                result.Add(new AnnualValuesType
                {
                    Period = new TimePeriodType
                    {
                        from = accountingPeriod.begin,
                        until = accountingPeriod.end
                    },
                    CapitalPayment = GetSumByKuerzel("S", annualSalaries.Value),
                    Earnings13th = GetSumByKuerzel("O", annualSalaries.Value),
                    FringeBenefits = GetSumByKuerzel("R", annualSalaries.Value),
                    OtherBenefits = GetSumByKuerzel("T", annualSalaries.Value),
                    Overtime = GetSumByKuerzel("P", annualSalaries.Value),
                    SporadicBenefits = GetSumByKuerzel("Q", annualSalaries.Value)
                });
            }

            // When no annual salaries remain after filtering, a single zero-valued entry spanning
            // the current employment's own period is added. The output therefore always holds at
            // least one annual value.
            if (result.IsNullOrEmpty())
            {
                //no annual salaries found for this stelle
                var accountingPeriod = this.GetAccountingPeriod(stelle.EntryDate, stelle.LeaveDate, year);
                result.Add(new AnnualValuesType
                {
                    Period = new TimePeriodType
                    {
                        from = accountingPeriod.begin,
                        until = accountingPeriod.end
                    },
                    CapitalPayment = decimal.Zero.WithTwoDecimals(),
                    Earnings13th = decimal.Zero.WithTwoDecimals(),
                    FringeBenefits = decimal.Zero.WithTwoDecimals(),
                    OtherBenefits = decimal.Zero.WithTwoDecimals(),
                    Overtime = decimal.Zero.WithTwoDecimals(),
                    SporadicBenefits = decimal.Zero.WithTwoDecimals()
                });
            }

            // Entries are sorted by period start so that several employments appear in date order,
            // whatever order the grouping produced.
            return result.OrderBy(x => x.Period.from).ToArray();
        }

        private KindOfWagePaymentType CreateKindOfWagePayment(IEmployment stelle, IEmployeeStatistic statistics, List<SalaryExtended> salaries, IBurEmployment bur)
        {
            Logger.Debug($"CreateKindOfWagePayment: {_mitarbeiter}");

            // The wage-payment kind and the activity rate are checked before branching, even
            // though only the monthly branch reads the rate. A missing value adds an error and
            // returns an empty type.
            if (!statistics.KindOfWagePayment.HasValue)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_GetKindOfWagePaymentType__Keine_Lohnart_definiert_auf_der_Stellenstatistik,
                    ErrorPath.Stelle.Statistic);
                return new KindOfWagePaymentType();
            }
            if (!stelle.ActivityRate.HasValue)
            {
                DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                    Resources.StatisticSalaryBuilder_GetKindOfWagePaymentType_Kein_Pensum_auf_Stelle_definiert,
                    ErrorPath.Stelle.Statistic);
                return new KindOfWagePaymentType();
            }


            // The gratification list always has a first entry: the fixed rate when a 13th monthly
            // salary applies, zero otherwise. A second entry with the same rate is added only when
            // both the 14th salary and other salary components are flagged, so the array holds one
            // or two values.
            List<decimal> gratification = new List<decimal> { (statistics._13MonthlySalary ? ((decimal)8.333333333333332).WithTwoDecimals() : decimal.Zero.WithTwoDecimals()) };
            if (statistics._14MonthlySalary && statistics.OtherSalaryComponents)
            {
                gratification.Add(((decimal)8.333333333333332).WithTwoDecimals());
            }

            // Each kind converts the statistic's contract type with its own converter. A
            // conversion that yields no value adds the same missing-contract-type error and
            // returns an empty type.
            switch (statistics.KindOfWagePayment.Value)
            {
                case LohnzahlungStatisticType.MonatlicheLohnzahlung:
                    Logger.Debug("Monthly Payment");

                    var convertedMonthlyContractType = TypeConverters.ConvertMonthlyContractType(statistics.ContractType);
                    if (!convertedMonthlyContractType.HasValue)
                    {
                        DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                                                        Resources.StatisticSalaryBuilder_GetKindOfWagePaymentType_Kein_Vertragstyp_gesetzt,
                                                        ErrorPath.Stelle.Statistic);
                        return new KindOfWagePaymentType();
                    }

                    // The monthly wage sums codes I, F1 and F2 from this employment's salaries.
                    // Working time comes from the employment's weekly hours and lessons through
                    // GetCompanyWorkingTime.
                    return new KindOfWagePaymentType
                    {
                        Item = new StatisticMonthlyType
                        {
                            ActivityRate = ((decimal)stelle.ActivityRate.Value).WithTwoDecimals(),
                            Contract = convertedMonthlyContractType.Value,
                            Contractual13th = gratification.ToArray(),
                            ContractualMonthlyWage = GetSumByKuerzels(new List<string> { "I", "F1", "F2" }, salaries).WithTwoDecimals(),
                            WorkingTime = GetCompanyWorkingTime(stelle, bur)
                        }
                    };

                case LohnzahlungStatisticType.StundenOderLektionenlohnzahlung:
                    Logger.Debug("Hourly Payment");

                    EmploymentHourlyContractType? employmentHourlyContract = TypeConverters.ConvertHourlyContractType(statistics.ContractType);
                    if (!employmentHourlyContract.HasValue)
                    {
                        DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                                                        Resources.StatisticSalaryBuilder_GetKindOfWagePaymentType_Kein_Vertragstyp_gesetzt,
                                                        ErrorPath.Stelle.Statistic);
                        return new KindOfWagePaymentType();
                    }

                    return new KindOfWagePaymentType
                    {
                        Item = new StatisticHourlyType
                        {
                            Contract = employmentHourlyContract.Value,
                            ContractualHourlyWage = new ContractualHourlyWageType
                            {
                                Contractual13th = gratification.ToArray(),
                                Salary = new[]
                                {
                                    new SalaryType
                                    {
                                        // Hourly and lesson rates are taken unscaled from the
                                        // first F1 and F2 components. The holiday compensation and
                                        // vacation values take the A2 and A1 rates times 100, and
                                        // any missing component contributes zero.
                                        PaidByHour = GetAnsatzByKuerzel("F1",salaries, 1).WithTwoDecimals(),
                                        PaidByLesson = GetAnsatzByKuerzel("F2",salaries, 1).WithTwoDecimals()
                                    }
                                },
                                PublicHolidayCompensation = GetAnsatzByKuerzel("A2", salaries, 100).WithTwoDecimals(),
                                Vacation = GetAnsatzByKuerzel("A1", salaries, 100).WithTwoDecimals()
                            },
                            TotallyWorked = this.CreateTotallyWorked(stelle, salaries, bur)
                        }
                    };
                case LohnzahlungStatisticType.LohnzahlungOhneBegrenzung:
                    Logger.Debug("NoTimeConstraint Payment");

                    EmploymentNoTimeConstraintContractType? contract = TypeConverters.ConvertEmploymentNoTimeConstraintContract(statistics.ContractType);
                    if (!contract.HasValue)
                    {
                        DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                                                        Resources.StatisticSalaryBuilder_GetKindOfWagePaymentType_Kein_Vertragstyp_gesetzt,
                                                        ErrorPath.Stelle.Statistic);
                        return new KindOfWagePaymentType();
                    }

                    // This kind takes no values from salaries: the annual wage is fixed at zero
                    // and the optional figures are flagged as not specified.
                    return new KindOfWagePaymentType
                    {
                        Item = new NoTimeConstraintType
                        {
                            Contract = contract.Value,
                            ActivityRateSpecified = false,
                            ContractualAnnualWage = decimal.Zero.WithTwoDecimals(),
                            PublicHolidayCompensationSpecified = false,
                            VacationSpecified = false
                        }
                    };
                default:
                    // A kind not handled above throws, whereas the validation failures above
                    // return an empty type.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private TotallyWorkedType CreateTotallyWorked(IEmployment stelle, List<SalaryExtended> salaries, IBurEmployment bur)
        {
            Logger.Debug($"CreateTotallyWorked: {_mitarbeiter}");

            // Worked units are summed separately for F1 and F2 components by exact code, skipping
            // components without Einheit. For example, F1 units of 20 and 12.5 give 32.5 hours.
            var totalHours = salaries.Where(x => _kürzelFilter(x, "F1") && x.Einheit.HasValue).Sum(x => x.Einheit.Value);
            var totalLessons = salaries.Where(x => _kürzelFilter(x, "F2") && x.Einheit.HasValue).Sum(x => x.Einheit.Value);

            // Hours alone give an hours reference and lessons alone give a lessons reference. Both
            // set, or neither set, fall through to the combined type carrying both totals.
            if (stelle.HoursPerWeek.HasValue && !stelle.NrOfLessons.HasValue)
            {
                Logger.Debug("HoursRefType");

                return new TotallyWorkedType
                {
                    Item = new HoursRefType
                    {
                        Value = ((decimal)totalHours).WithTwoDecimals(),
                        companyWeeklyHoursIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.CWTH, bur.Bur.Id, bur.Bur))
                    }
                };
            }

            if (!stelle.HoursPerWeek.HasValue && stelle.NrOfLessons.HasValue)
            {
                Logger.Debug("LessonsRefType");

                return new TotallyWorkedType
                {
                    Item = new LessonsRefType
                    {
                        Value = ((decimal)totalLessons).WithTwoDecimals(),
                        companyWeeklyLessonsIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.CWTL, bur.Bur.Id, bur.Bur))
                    }
                };
            }

            return new TotallyWorkedType
            {
                Item = new TotalHoursAndLessonsOfWorkRefType
                {
                    TotalHoursOfWork = ((decimal)totalHours).WithTwoDecimals(),
                    TotalLessonsOfWork = ((decimal)totalLessons).WithTwoDecimals(),
                    companyWeeklyHoursAndLessonsIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.CWTWAL, bur.Bur.Id, bur.Bur))
                }
            };
        }

        private CompanyWorkingTimeRefType GetCompanyWorkingTime(IEmployment stelle, IBurEmployment bur)
        {
            Logger.Debug($"GetCompanyWorkingTime: {_mitarbeiter}");

            // Unlike CreateTotallyWorked, this picks the combined type only when both hours and
            // lessons are set. Having neither is an error here.
            if (stelle.HoursPerWeek != null && stelle.NrOfLessons != null)
            {
                Logger.Debug("WeeklyHoursAndLessonsRefType");

                return new CompanyWorkingTimeRefType
                {
                    Item = new WeeklyHoursAndLessonsRefType
                    {
                        WeeklyLessons = ((decimal)stelle.NrOfLessons.Value).WithTwoDecimals(),
                        WeeklyHours = ((decimal)stelle.HoursPerWeek.Value).WithTwoDecimals(),
                        companyWeeklyHoursAndLessonsIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.CWTWAL, bur.Bur.Id, bur.Bur))
                    }
                };
            }

            // Hours alone give the hours reference, valued with the weekly hours and keyed by the
            // CWTH reference type and the BUR id.
            if (stelle.HoursPerWeek != null)
            {
                Logger.Debug("HoursRefType");

                return new CompanyWorkingTimeRefType
                {
                    Item = new HoursRefType
                    {
                        Value = ((decimal)stelle.HoursPerWeek.Value).WithTwoDecimals(),
                        companyWeeklyHoursIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.CWTH, bur.Bur.Id, bur.Bur))
                    }
                };
            }

            // Lessons alone give the lessons reference, keyed by the CWTL reference type and the
            // BUR id.
            if (stelle.NrOfLessons != null)
            {
                Logger.Debug("LessonsRefType");

                return new CompanyWorkingTimeRefType
                {
                    Item = new LessonsRefType
                    {
                        Value = ((decimal)stelle.NrOfLessons.Value).WithTwoDecimals(),
                        companyWeeklyLessonsIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.CWTL, bur.Bur.Id, bur.Bur))
                    }
                };
            }
            // The employment has neither weekly hours nor lessons. An error is added and an empty
            // reference is returned, which leaves the monthly wage record without a working time.
            DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter),
                Resources.StatisticSalaryBuilder_GetCompanyWorkingTime_Keine_Stunden_Lektionen_erfasst,
                ErrorPath.Stelle.Statistic);


            return new CompanyWorkingTimeRefType();
        }
    }
}
