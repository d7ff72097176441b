/*
 * Builds the UVGZ/LAAC salary element for one salary group: the accounting time, the contributory
 * and base amounts for the year up to the report's last month, and the UVGZ institution reference.
 * Unlike the UVG builder, it reports no gross salary, never widens the period and does not check
 * the period's order.
 */
using System.Collections.Generic;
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

class UVGZSalaryBuilder : SalaryBuilderBase<UVGZLAACSalaryType>
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public UVGZSalaryBuilder(IBrirelioDataProvider parameters, IEnumerable<SalaryExtended> allSalaries) : base(
        parameters, allSalaries)
    {
    }

    public override UVGZLAACSalaryType Build()
    {
        Logger.Debug($"Creating UVGZ_LAAC_Salary..for MitarbeiterKey:{SalaryGroup.First.EmployeeId}, stelle:{SalaryGroup.First.EmploymentId}");
        var accountingPeriod = new AccountingTimeBuilder(DataProvider)
            .UseSalary(SalaryGroup)
            .Build();
        // Both UVGZ_Pflichtig and UVGZ_Pflichtig_Zeit count as contributory. Entries outside the
        // window from the first day of the input start's year to the last day of the input end's
        // month are ignored.
        var contributorySalary = GetValue(SalaryGroup, x =>
            (x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.UVGZ_Pflichtig ||
             x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.UVGZ_Pflichtig_Zeit)  && x.AccountingDate
            .InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                DataProvider.InputParams.Date.End.LastDayOfMonth()));

        var baseSalary = GetValue(SalaryGroup, x =>
            x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.UVGZ_Koordination_Zeit && x.AccountingDate
            .InYearMonthRange(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                DataProvider.InputParams.Date.End.LastDayOfMonth()));
        // uvgz versichert
        if (!SalaryGroup.First.VersicherungKey.HasValue)
        {
            // Without an insurance key, the element is dropped and null returned. The validation
            // error is only added when UvgzIncomplete is not set.
            if (!DataProvider.InputParams.UvgzIncomplete) DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId)), Payroll.Brirelio.ModelBuilder.Properties.Resources.UVGZSalaryBuilder_Build_UVGZ_nicht_gesetzt, Commons.ErrorPath.Person.Versicherung_UVGZ);
            return null;
        }

        return new UVGZLAACSalaryType
        {
            institutionIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.UVGZ,
                SalaryGroup.First.VersicherungKey.Value)),
            AccountingTime = accountingPeriod.GetTimePeriod(),
            UVGZLAACCode = SalaryGroup.First.Lohncode,
            UVGZLAACContributorySalary = contributorySalary.WithTwoDecimals(),
            UVGZLAACBaseSalary = baseSalary.WithTwoDecimals(),
        };
    }
}
