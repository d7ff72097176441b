/*
 * Builds the KTG/AMC salary record for one salary group. It derives the accounting time, reports a
 * reversed from/to range, and may widen the reference period for salaries booked after leaving. It
 * then sums the KTG reference salary and the employer and employee contributions, and resolves the
 * institution from the group's insurance key. A missing key yields null, with a validation error
 * unless KtgIncomplete is set.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model;
using Payroll.Brirelio.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;
using Payroll.Brirelio.Model;
using NLog;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class KTGSalaryBuilder : SalaryBuilderBase<KTGAMCSalaryType>
    {
        internal KTGSalaryBuilder(IBrirelioDataProvider parameters, IEnumerable<SalaryExtended> allSalaries) : base(
            parameters, allSalaries)
        {
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public override KTGAMCSalaryType Build()
        {
            Logger.Debug($"Creating KTG_AMC_Salary..for MitarbeiterKey:{SalaryGroup.First.EmployeeId}, stelle:{SalaryGroup.First.EmploymentId}");

            var accountingTime = new AccountingTimeBuilder(DataProvider).UseSalary(SalaryGroup).Build();

            // A reversed range is only reported; the record is still built with it.
            if (accountingTime.To < accountingTime.From)
            {
                DataProvider.AddValidationError(ErrorSource.Insurance,
                    string.Format(Resources.SalaryBuilder_Build_Von_Datum__0_dd_MM_yyyy__ist_grösser_als_Bis_Datum__1_dd_MM_yyyy__, accountingTime.From, accountingTime.To), ErrorPath.Stelle.StellenInfo);
            }
            
            // The reference period is the group's accounting period unless the extension below
            // applies.
            var periode = SalaryGroup.AccountingPeriod;
            if (SalaryGroup.First.EmploymentLeaveDate != null)
            {
                var leaveDate = SalaryGroup.First.EmploymentLeaveDate.Value;

                // The period extends to the input end date only under three conditions: the leave
                // date is on or before the period end, it lies before the input end date but
                // outside that date's month, and the employee has salaries booked after it.
                // Example: leave 31 March, input end 31 December, a salary booked in May, so the
                // period runs to 31 December.
                if (periode.To.HasValue && leaveDate.NoTime() <= periode.To.Value.NoTime())
                {
                    bool hasBsvCodeEndedBeforeEndDate = leaveDate < DataProvider.InputParams.Date.End && !leaveDate.InYearMonthRange(DataProvider.InputParams.Date.End.FirstDayOfMonth(), DataProvider.InputParams.Date.End.LastDayOfMonth());

                    bool hasSalariesBeyondLeavedate = MitarbeiterSalaries.Any(x => x.AccountingDate > leaveDate);
                    if (hasBsvCodeEndedBeforeEndDate && hasSalariesBeyondLeavedate)
                    {
                        periode = new AccountingPeriod(SalaryGroup.AccountingPeriod.From, DataProvider.InputParams.Date.End);
                    }
                }
            }

            var ktgLohn = GetExtValueByTypJahresAuswertung(SalaryGroup, MitarbeiterSalaries, TypJahresAuswertung.Ktg, periode);

            // Unlike ktgLohn, the contribution ignores periode and covers the start of the input
            // start year through the end of the input end month.
            var ktgBeitrag = GetValue(SalaryGroup, x =>
                (x.TypJahresAuswertung == TypJahresAuswertung.KtgArbeitgeber || x.TypJahresAuswertung == TypJahresAuswertung.KtgArbeitnehmer)
                && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));

            // Both sums are computed before this check, but they are discarded when no KTG
            // insurance key exists. The validation error is suppressed when KtgIncomplete is set.
            if (!SalaryGroup.First.VersicherungKey.HasValue)
            {
                var mitarbeiter = DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId);
                if (!DataProvider.InputParams.KtgIncomplete) DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Resources.KTGSalaryBuilder_Build_Kein_KTG_gesetzt,
                    ErrorPath.Person.Versicherung_KTG);
                return null;
            }
            // The contribution sum goes into KTGAMCContributorySalary, and the KTG reference
            // salary goes into ReferenceAHVAVSSalary.
            return new KTGAMCSalaryType
            {
                institutionIDRef =
                    DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.KTG,
                        SalaryGroup.First.VersicherungKey.Value)),
                AccountingTime = accountingTime.GetTimePeriod(),
                KTGAMCCode = SalaryGroup.First.Lohncode,
                KTGAMCContributorySalary = SerializationHelper.WithTwoDecimals(ktgBeitrag),
                ReferenceAHVAVSSalary = SerializationHelper.WithTwoDecimals(ktgLohn),
            };
        }
    }
}
