/*
 * Builds the UVG/LAA salary element for one salary group. It derives the accounting time and may
 * widen the period used for the gross value when the employee left before the report's last month
 * but was paid later. It then reads the gross, contributory and base amounts and resolves the UVG
 * institution reference. It returns null when the group has no insurance key.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using static Commons.Extensions;
using static Payroll.Brirelio.ModelBuilder.Model.Extensions;

namespace Payroll.Brirelio.ModelBuilder.Builders;

class UVGSalaryBuilder : SalaryBuilderBase<UVGLAASalaryType>
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public UVGSalaryBuilder(IBrirelioDataProvider dataProvider,
        IEnumerable<SalaryExtended> allSalaries) : base(dataProvider,
        allSalaries)
    {
    }

    public override UVGLAASalaryType Build()
    {
        Logger.Debug($"Creating UVG_LAA_Salary..for MitarbeiterKey:{SalaryGroup.First.EmployeeId}, stelle:{SalaryGroup.First.EmploymentId}");
        var accountingPeriod = new AccountingTimeBuilder(DataProvider)
            .UseSalary(SalaryGroup)
            .Build();

        // An inverted period is recorded as a validation error, but the element is still built.
        if (accountingPeriod.To < accountingPeriod.From)
            DataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.SalaryBuilder_Build_Von_Datum__0_dd_MM_yyyy__ist_grösser_als_Bis_Datum__1_dd_MM_yyyy__, accountingPeriod.From, accountingPeriod.To), Commons.ErrorPath.Stelle.StellenInfo);

        var period = SalaryGroup.AccountingPeriod;

        // Example: input range Jan 1 to Dec 31, leave date Jun 15, group period ending Jun 30. Jun
        // 15 is before Dec 31 and outside December. If any of the employee's salaries is booked
        // after Jun 15, the period runs from the group start to Dec 31, so those later payments
        // count in the gross value.
        if (SalaryGroup.First.EmploymentLeaveDate is { } leaveDate && period.To is {} && leaveDate.NoTime() <= period.To.Value.NoTime())
        {
            var exitMidMonth = leaveDate < DataProvider.InputParams.Date.End && !leaveDate.InYearMonthRange(DataProvider.InputParams.Date.End.FirstDayOfMonth(), DataProvider.InputParams.Date.End.LastDayOfMonth());
            var hasFurtherSalaries = MitarbeiterSalaries.Any(x => x.AccountingDate > leaveDate);

            if (exitMidMonth && hasFurtherSalaries)
                period = new AccountingPeriod(SalaryGroup.AccountingPeriod.From, DataProvider.InputParams.Date.End);
        }

        var salaryValue = GetValueByLohnart(SalaryGroup, MitarbeiterSalaries, 50000, period);
        // Contributory and base amounts only use entries booked from the first day of the input
        // start's year to the last day of the input end's month. A null evaluation type is
        // compared as the enum's default value.
        var contributorySalary = GetValue(SalaryGroup, x => x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.UVG_Zeit && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));
        var baseSalary = GetValue(SalaryGroup, x => x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.Koordinationsabzug_Zeit && x.AccountingDate.InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(), DataProvider.InputParams.Date.End.LastDayOfMonth()));
        // uvg versichert
        if (!SalaryGroup.First.VersicherungKey.HasValue)
        {
            // The error is suppressed when UvgIncomplete is set, but null is returned either way,
            // so callers must handle a missing element.
            if (!DataProvider.InputParams.UvgIncomplete) DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId)),Payroll.Brirelio.ModelBuilder.Properties.Resources.UVGSalaryBuilder_Build_Kein_UVG_gesetzt, Commons.ErrorPath.Person.Versicherung_UVG);
            return null;
        }

        return new UVGLAASalaryType
        {
            institutionIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.UVG,
                SalaryGroup.First.VersicherungKey.Value)),
            AccountingTime = accountingPeriod.GetTimePeriod(),
            UVGLAAGrossSalary = salaryValue.WithTwoDecimals(),
            UVGLAAContributorySalary = contributorySalary.WithTwoDecimals(),
            UVGLAACode = SalaryGroup.First.Lohncode,
            UVGLAABaseSalary = baseSalary.WithTwoDecimals()
        };
    }
}
