/*
 * Produces one employee's old-age and unemployment insurance salary element for the yearly report.
 * Build first checks that the salary group has an insurance key and picks the institution
 * reference. It then reads the employment history for the pension waiver flag and sums the typed
 * yearly amounts through GetValue. When the rounded income is negative, it hands off to
 * BuildAHVAVSIncomeSplitsType, which reads the stored split data. Validation problems are recorded
 * on the data provider and the affected element comes back as null, so the caller must expect null
 * from both methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    using Model = Payroll.Brirelio.Model;

    internal class AHVSalaryBuilder : SalaryBuilderBase<Payroll.Brirelio.Model.AHVAVSSalaryType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        internal AHVSalaryBuilder(IBrirelioDataProvider dataProvider, IEnumerable<SalaryExtended> allSalaries) : base(
            dataProvider, allSalaries)
        {
        }

        public override Payroll.Brirelio.Model.AHVAVSSalaryType Build()
        {
            // Without an insurance key no institution reference can be built, so a validation
            // error is recorded against the employee and no element is produced. The employee id
            // falls back to the group's MitarbeiterKey when the group has no first salary.
            if (SalaryGroup.First?.VersicherungKey is null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(SalaryGroup.First?.EmployeeId ?? SalaryGroup.MitarbeiterKey)),
                    Resources.AHVEASalaryBuilder_Build_Kein_AHV_gesetzt,
                    Commons.ErrorPath.Person.Versicherung_AHV);
                return null;
            }

            var institutionIDRef = string.Empty;

            // Takes the first insurance record the provider returns for the group's single key;
            // its identifying fields are compared below.
            var insurance = DataProvider.GetVersicherungen(SalaryGroup.First.VersicherungKey.Value.AsHashSet()).First();

            // This flag decides both which insurer reference is used and how the open late-payment
            // amount is computed further down.
            var isNachzahlungNachAustrittImVorjahr = IsNachzahlungNachAustrittImVorJahr();

            if (isNachzahlungNachAustrittImVorjahr)
            {
                // Looks up the insurer in force on the leave date; the branch relies on the leave
                // date being set whenever the flag is true. If any of the five identifying fields
                // differ, the reference is built from that insurer's own id and record; otherwise
                // the group's key is used, exactly as in the default branch.
                var versicherung = DataProvider.GetAhvInsurance(SalaryGroup.First.EmploymentLeaveDate.Value);
                if (versicherung.Company != insurance.Company ||
                    versicherung.InsuranceContractAccountingNr != insurance.InsuranceContractAccountingNr ||
                    versicherung.InsuranceContractNr != insurance.InsuranceContractNr ||
                    versicherung.InsuranceNr1 != insurance.InsuranceNr1 ||
                    versicherung.InsuranceNr2 != insurance.InsuranceNr2)
                {
                    institutionIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, versicherung.Id, versicherung));
                }
                else
                {
                    institutionIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, SalaryGroup.First.VersicherungKey.Value));
                }
            }
            else
            {
                //Default IdRef
                institutionIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, SalaryGroup.First.VersicherungKey.Value));
            }

            Logger.Debug($"Jahresmeldung for Mitarbeiter {SalaryGroup.First.EmployeeId} and Stelle {SalaryGroup.First.EmploymentId}..");

            var employmentIds = SalaryGroup.Salaries.Select(x => x.EmploymentId).Distinct().ToList();
            // History is requested for the year of the report end date and only for the
            // employments that occur in this group.
            var employmentHistories = DataProvider.GetStelleHistory(SalaryGroup.First.EmployeeId, employmentIds, DataProvider.InputParams.Date.End.Year);
            var salaryCycles = SalaryGroup.Salaries.Select(x => x.SalaryCycle.Id).Distinct();
            // Keeps the first history entry whose salary cycle appears among the group's salaries,
            // or null when none matches.
            var employmentHistory = employmentHistories.Where(x => salaryCycles.Contains(x.SalaryCycle.Id)).ToList().FirstOrDefault();

            // An EmptyType instance marks the waiver as present, and null leaves it out; comparing
            // with true also covers a missing history entry.
            var waiveOfPensionDeduct = employmentHistory?.Employment.OASIFreeAmountRenounced == true ? new EmptyType() : null;

            var accountingTime = new AccountingTimeBuilder(DataProvider).UseSalary(SalaryGroup).Build();
            // Each GetValue call sums the group's amounts of one evaluation type dated from
            // January 1 of the start year to the end of the end month. For example, an input range
            // of March to June 2023 covers January 1 to June 30, 2023.
            var income = GetValue(SalaryGroup, //P_LAA_AHV_ALV 
                        x => x.TypJahresAuswertung == TypJahresAuswertung.Bruttolohn_AHV_AVS_UV //003
                        && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                            DataProvider.InputParams.Date.End.LastDayOfMonth()));
            // When a late payment after leaving applies in this year or the previous one, the open
            // amount is the group's own type 026 entries in the report range. Otherwise it is
            // derived from all of the employee's salaries together with the accounting time.
            var ahvavsOpen = IsNachzahlungNachAustrittImJahr() || isNachzahlungNachAustrittImVorjahr
                ? GetValue(SalaryGroup, //P_LAA_AHV_ALV
                    x => x.TypJahresAuswertung == TypJahresAuswertung.Nachzahlung_BVG_AHV && //026
                         x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                             DataProvider.InputParams.Date.End.LastDayOfMonth())) :
                GetExtValueByTypJahresAuswertung(SalaryGroup, MitarbeiterSalaries, //P_LAA_AHV_ALV
                    TypJahresAuswertung.Nachzahlung_BVG_AHV, accountingTime);
            var ahvavsBaseSalary = GetValue(SalaryGroup, //P_LAA_AHV_ALV
                x => x.TypJahresAuswertung == TypJahresAuswertung.Bruttolohn_AHV_AVS && //002
                     x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                         DataProvider.InputParams.Date.End.LastDayOfMonth()));
            var alvzacsIncome = GetValue(SalaryGroup, //P_LAA_AHV_ALV
                x => x.TypJahresAuswertung == TypJahresAuswertung.Bruttolohn_ALVZ && //008
                     x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                         DataProvider.InputParams.Date.End.LastDayOfMonth()));
            var alvacIncome = GetValue(SalaryGroup, //P_LAA_AHV_ALV
                     x => x.TypJahresAuswertung == TypJahresAuswertung.Bruttolohn_UVG_ALV_KTG && //006
                          x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                              DataProvider.InputParams.Date.End.LastDayOfMonth()));
            var aHValv2OpenP = GetValue(SalaryGroup, //P_LAA_AHV_ALV
                x => x.TypJahresAuswertung == TypJahresAuswertung.Nachzahlung_AHV_ALV_UV && //028
                     x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                         DataProvider.InputParams.Date.End.LastDayOfMonth()));
            Payroll.Brirelio.Model.AHVAVSIncomeSplitsType split = null;
            // Rounding first means a residue such as -0.004 counts as zero and does not trigger a
            // split lookup.
            if (Math.Round(income, 2) < 0)
            {
                split = BuildAHVAVSIncomeSplitsType(income);
            }

            // Each Specified flag is true only when its two-decimal value is nonzero, so zero
            // amounts are left out of the output. AHVAVSIncome and ALVACIncome have no flag and
            // are always written.
            var ahvavsSalary = new Payroll.Brirelio.Model.AHVAVSSalaryType
            {
                AHVAVSBaseSalary = SerializationHelper.WithTwoDecimals(ahvavsBaseSalary), //002
                AHVAVSBaseSalarySpecified =
                    SerializationHelper.WithTwoDecimals(ahvavsBaseSalary) != decimal.Zero,
                WaiveOfPensionDeduct = waiveOfPensionDeduct,
                AHVAVSIncome = SerializationHelper.WithTwoDecimals(income),
                AHVAVSOpen = SerializationHelper.WithTwoDecimals(ahvavsOpen),
                AHVAVSOpenSpecified =
                    SerializationHelper.WithTwoDecimals(ahvavsOpen) != decimal.Zero,
                ALVZACSIncome = SerializationHelper.WithTwoDecimals(alvzacsIncome), //008
                ALVZACSIncomeSpecified =
                    SerializationHelper.WithTwoDecimals(alvzacsIncome) != decimal.Zero,
                ALVACIncome = SerializationHelper.WithTwoDecimals(alvacIncome),
                ALVACOpen = SerializationHelper.WithTwoDecimals(aHValv2OpenP),
                ALVACOpenSpecified = SerializationHelper.WithTwoDecimals(aHValv2OpenP) != decimal.Zero,
                AccountingTime = accountingTime.GetTimePeriod(),
                institutionIDRef = institutionIDRef,
                AHVAVSIncomeSplits = split
            };

            return ahvavsSalary;
        }

        /// <summary>
        /// Builds the split part for a negative income from the split record stored for the
        /// employee and the start year. It returns null after recording a validation error when no
        /// record exists. A record with a manual delivery date becomes a date item; otherwise the
        /// split items become current-year and previous-year income entries.
        /// </summary>
        private Payroll.Brirelio.Model.AHVAVSIncomeSplitsType BuildAHVAVSIncomeSplitsType(decimal income)
        {
            Logger.Debug($"AHV-Negativ lohn gefunden für Mitarbeiter {SalaryGroup.First.EmployeeId}:{income}");
            var year = DataProvider.InputParams.Date.Start.Year;
            var ahvSplit = DataProvider.GetAhvSplit(SalaryGroup.First.EmployeeId, year);
            if (ahvSplit is null)
            {
                // A missing split is reported with the year and the two-decimal income in the
                // message; returning null lets the salary element still be written, without
                // splits.
                Logger.Error("Expecting AHV Split but was not found in the database");

                var employee = DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId);

                DataProvider.AddValidationError(ErrorSource.Employee(employee),
                    string.Format(Commons.Properties.Resources.AHVSalaryBuilder_BuildAHVAVSIncomeSplitsType_Kein_AHV_Split_gefunden_für_das_Jahr__0_, year, SerializationHelper.WithTwoDecimals(income)),
                    Commons.ErrorPath.Hilfstabellen.AHV_SPLIT);
                return null;
            }

            // A manual delivery date takes precedence over any split items, and the Item then
            // holds a date instead of a SplitsTypes.
            if (ahvSplit.Additionaldeliverydate != null)
            {
                Logger.Debug( "AHV-Split has manual date for announcement");
                return new Payroll.Brirelio.Model.AHVAVSIncomeSplitsType()
                {
                    Item = ahvSplit.Additionaldeliverydate.Value
                };
            }

            Logger.Debug("AHV-Split has splits");
            // Only the first item dated in the current year is used; every item from another year
            // becomes a previous-year entry.
            var currentYearSplit = ahvSplit.SplitItems.FirstOrDefault(x => x.Date.Year == year);
            Logger.Debug($"Current year split:{currentYearSplit}");
            var otherYearsSplits = ahvSplit.SplitItems.Where(x => x.Date.Year != year).ToList();
            Logger.Debug($"Other years splits:{string.Join(Environment.NewLine, otherYearsSplits)}");
            // Each previous-year period spans the whole calendar year of the item's date; an item
            // dated 2021-06-15 gives 2021-01-01 until 2021-12-31.
            var otheryearSplits = otherYearsSplits.ConvertAll(x => new SplitsTypesSplitPreviousYear
            {
                Income = SerializationHelper.WithTwoDecimals(x.Income),
                Period = new TimePeriodType
                {
                    @from = x.Date.FirstDayOfYear(),
                    until = new DateTime(x.Date.Date.Year, 12, 31)
                }
            });
            return new Payroll.Brirelio.Model.AHVAVSIncomeSplitsType
            {
                Item = new SplitsTypes
                {
                    SplitCurrentYearIncome = currentYearSplit != null
                        ? SerializationHelper.WithTwoDecimals(currentYearSplit.Income)
                        : SerializationHelper.WithTwoDecimals(decimal.Zero),
                    SplitPreviousYear = otheryearSplits?.ToArray()
                }
            };
        }
    }
}
