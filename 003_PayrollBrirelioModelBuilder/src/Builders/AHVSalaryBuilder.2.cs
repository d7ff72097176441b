/*
 * Builds the yearly AHV/AVS salary record for one employee's salary group. It first checks that an
 * AHV insurance key is set. It then resolves the institution reference, using the insurance in
 * force at the leave date for payments made after the employee left. Next it sums the group's
 * salaries per evaluation type over the input year range. A negative AHV income makes it look up
 * stored AHV splits, which become either a manual delivery date or current- and prior-year split
 * amounts. Validation problems are recorded on the data provider, and the method involved then
 * returns null.
 */
using NLog;

using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

using System;
using System.Collections.Generic;
using System.Linq;

using Commons;
using Payroll.Brirelio.ModelBuilder.Properties;

using Extensions = Payroll.Brirelio.ModelBuilder.Model.Extensions;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    /// Build treats SalaryGroup.First as representative of the whole group for the employee,
    /// insurance and leave date.
    /// </summary>
    internal class AHVSalaryBuilder : SalaryBuilderBase<AHVAVSSalaryType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        internal AHVSalaryBuilder(IBrirelioDataProvider dataProvider, IEnumerable<SalaryExtended> allSalaries) : base(dataProvider, allSalaries)
        {
        }

        public override AHVAVSSalaryType Build()
        {
            // Without an AHV insurance key no institution can be referenced, so an employee
            // validation error is recorded and null is returned instead of a partial record.
            if (!SalaryGroup.First.VersicherungKey.HasValue)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId)), Resources.AHVEASalaryBuilder_Build_Kein_AHV_gesetzt, ErrorPath.Person.Versicherung_AHV);
                return null;
            }

            // Each of the three branches below overwrites this initial value.
            var institutionIDref = string.Empty;
            // First() throws if the provider returns no insurance for the key.
            var insurance = DataProvider
                .GetVersicherungen(SalaryGroup.First.VersicherungKey.Value.AsHashSet())
                .First();

            // Evaluated once and reused twice: for choosing the institution reference and for
            // choosing how the open AHV amount is summed.
            var isNachzahlungNachAustritt = IsNachzahlungNachAustritt();

            if (isNachzahlungNachAustritt) //Setze Versicherung zur Ende der Anstellung
            {
               // In this branch EmploymentLeaveDate must have a value, or .Value throws. The
               // insurance valid at the leave date is compared field by field with the current
               // one. If the company, either contract number or either insurance number differs,
               // that historical insurance is referenced by its own id.
               var historyInsurance = DataProvider.GetAhvInsurance(SalaryGroup.First.EmploymentLeaveDate.Value);
               if (historyInsurance.Company != insurance.Company ||
                   historyInsurance.InsuranceContractAccountingNr != insurance.InsuranceContractAccountingNr ||
                   historyInsurance.InsuranceContractNr != insurance.InsuranceContractNr ||
                   historyInsurance.InsuranceNr1 != insurance.InsuranceNr1 ||
                   historyInsurance.InsuranceNr2 != insurance.InsuranceNr2)
               {
                    institutionIDref = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, historyInsurance.Id, historyInsurance));
               }
               else
               {
                   // All compared fields match, so the current key leads to the same institution.
                   institutionIDref = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, SalaryGroup.First.VersicherungKey.Value));
               }
            }
            else
            {
               institutionIDref = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, SalaryGroup.First.VersicherungKey.Value));
            }



            Logger.Debug($"Jahresmeldung for Mitarbeiter {SalaryGroup.First.EmployeeId} and Stelle {SalaryGroup.First.EmploymentId}..");

            // Only history entries of the input end year whose salary cycle occurs in the group
            // are kept, and the first of them decides the pension-deduction waiver.
            var employmentHistory = DataProvider.GetStelleHistory(SalaryGroup.First.EmployeeId, DataProvider.InputParams.Date.End.Year);
            var salaryCycles = SalaryGroup.Salaries.Select(x => x.SalaryCycle.Id).Distinct();
            var first = employmentHistory
                .Where(x => salaryCycles.Contains(x.SalaryCycle.Id))
                .ToList()
                .FirstOrDefault();
            EmptyType waiveOfPensionDeduct = null;

            // An empty element marks the waiver. It stays null when no matching history entry
            // exists or the flag is not true.
            waiveOfPensionDeduct = first?.Employment.OASIFreeAmountRenounced == true ? new EmptyType() : null;

            var accountingTime = new AccountingTimeBuilder(DataProvider)
                .UseSalary(SalaryGroup)
                .Build();

            // Every sum below is filtered to accounting dates from the first day of the start year
            // to the last day of the end month. For example, an input of 2023-03-15 to 2023-06-10
            // gives bounds of 2023-01-01 to 2023-06-30.
            var ahvAvsIncome = GetValue(SalaryGroup, x => x.TypJahresAuswertung == TypJahresAuswertung.AHV_Lohn && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));
            // After leaving, the open amount is summed from the group like the other amounts.
            // Otherwise the helper also receives all of the employee's salaries and the accounting
            // time.
            var ahvAvsOpen = isNachzahlungNachAustritt
               ? GetValue(SalaryGroup, x => x.TypJahresAuswertung == TypJahresAuswertung.AHV_offen && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()))
               : GetExtValueByTypJahresAuswertung(SalaryGroup, MitarbeiterSalaries, TypJahresAuswertung.AHV_offen, accountingTime);
            var ahvAvsBase = GetValue(SalaryGroup, x => x.TypJahresAuswertung == TypJahresAuswertung.Salary && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));
            var alvZacsIncome = GetValue(SalaryGroup, x => x.TypJahresAuswertung == TypJahresAuswertung.ALV_Lohn && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));
            var alvAcIncome = GetValue(SalaryGroup, x => x.TypJahresAuswertung == TypJahresAuswertung.Nicht_AHVpflichtig && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));
            var alvAcOpen = GetValue(SalaryGroup, x => x.TypJahresAuswertung == TypJahresAuswertung.NOP_ALV_offen && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));

            AHVAVSIncomeSplitsType ahvavsIncomeSplits = null;
            // Only a negative income triggers split data. Zero or positive income leaves the
            // splits null.
            if (ahvAvsIncome < decimal.Zero) ahvavsIncomeSplits = BuildAHVAVSIncomeSplitsType(ahvAvsIncome);

            // Each Specified flag compares the same two-decimal value that is written, so an
            // amount that becomes zero there is marked unspecified. AHVAVSIncome and ALVACIncome
            // get no flag here.
            return new AHVAVSSalaryType
            {
                AHVAVSBaseSalary = ahvAvsBase.WithTwoDecimals(),
                AHVAVSBaseSalarySpecified = ahvAvsBase.WithTwoDecimals() != decimal.Zero,
                WaiveOfPensionDeduct = waiveOfPensionDeduct,
                AHVAVSIncome = ahvAvsIncome.WithTwoDecimals(),
                AHVAVSOpen = ahvAvsOpen.WithTwoDecimals(),
                AHVAVSOpenSpecified = ahvAvsOpen.WithTwoDecimals() != decimal.Zero,
                ALVZACSIncome = alvZacsIncome.WithTwoDecimals(),
                ALVZACSIncomeSpecified = alvZacsIncome.WithTwoDecimals() != decimal.Zero,
                ALVACIncome = alvAcIncome.WithTwoDecimals(),
                ALVACOpen = alvAcOpen.WithTwoDecimals(),
                ALVACOpenSpecified = alvAcOpen.WithTwoDecimals() != decimal.Zero,
                AccountingTime = accountingTime.GetTimePeriod(),
                institutionIDRef = institutionIDref,
                AHVAVSIncomeSplits = ahvavsIncomeSplits
            };
        }

        /// <summary>
        /// Returns null after recording a validation error when no split exists for the employee
        /// and year.
        /// </summary>
        private AHVAVSIncomeSplitsType BuildAHVAVSIncomeSplitsType(decimal income)
        {
            Logger.Debug($"AHV-Negativ lohn gefunden für Mitarbeiter {SalaryGroup.First.EmployeeId}:{income}");
            // The start year drives both the database lookup and the division of split items into
            // current and other years.
            var year = DataProvider.InputParams.Date.Start.Year;
            var result = DataProvider.GetAhvSplit(SalaryGroup.First.EmployeeId, year);
            if (result == null)
            {
                Logger.Error("Expecting AHV Split but was not found in the database");
                var mitarbeiter = DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId);
                DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), string.Format(Commons.Properties.Resources.AHVSalaryBuilder_BuildAHVAVSIncomeSplitsType_Kein_AHV_Split_gefunden_für_das_Jahr__0_, year), ErrorPath.Hilfstabellen.AHV_SPLIT);
                return null;
            }
            // A manual delivery date takes precedence, and split items are then ignored entirely.
            if (result.Additionaldeliverydate != null)
            {
                Logger.Debug("AHV-Split has manual date for announcement");
                return new AHVAVSIncomeSplitsType
                {
                    Item = result.Additionaldeliverydate.Value
                };
            }

            Logger.Debug("AHV-Split has splits");
            // Only the first item of the year counts. If there is none, the current-year income
            // below becomes zero.
            var currentSplit = result.SplitItems.FirstOrDefault(x => x.Date.Year == year);
            Logger.Debug($"Current year split:{currentSplit}");

            var otherSplits = result.SplitItems.Where(x => x.Date.Year != year).ToList();
            Logger.Debug("Other years splits:" + string.Join(Environment.NewLine, otherSplits));

            // Each item from another year becomes one calendar-year period whose end is fixed to
            // December 31. For example, an item dated 2021-05-10 ends on 2021-12-31.
            var splitPreviousYear = otherSplits
                .ConvertAll(x => new SplitsTypesSplitPreviousYear()
                {
                    Income = x.Income.WithTwoDecimals(),
                    Period = new TimePeriodType
                    {
                        from = x.Date.FirstDayOfYear(),
                        until = new DateTime(x.Date.Year, 12, 31)
                    }
                });

            // ConvertAll yields a list even when no other years exist, so SplitPreviousYear is
            // then an empty array.
            return new AHVAVSIncomeSplitsType()
            {
                Item = new SplitsTypes()
                {
                    SplitCurrentYearIncome = currentSplit != null ? currentSplit.Income.WithTwoDecimals() : decimal.Zero.WithTwoDecimals(),
                    SplitPreviousYear = splitPreviousYear?.ToArray()
                }
            };

        }
    }
}
