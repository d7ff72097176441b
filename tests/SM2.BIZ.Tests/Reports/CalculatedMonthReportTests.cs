/*
 * Calculates one January 2026 month with Loer and reads it through two report paths: the
 * salary-run journal via ReportDaten.GetReportData, and the per-person payroll account via
 * ListAndLabelsReportsDataProvider. The SQL between calculation and reports adds the master data
 * the reports show (salutation, pay-slip address, workplace). The expected figures follow from the
 * 6000 monthly wage and the deduction rates the calculation applied.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using DevExpress.XtraReports.Parameters;
using Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.Reports.Parameters;
using SM2.BIZ.Tests.Salary;
using LohnkontoCompany = Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model.Company;
using Xunit;

namespace SM2.BIZ.Tests.Reports
{
    // A month calculated by the program's own calculation (Loer), then its reports: the figures the calculation wrote.
    public class CalculatedMonthReportTests : SalaryTestBase, IClassFixture<ClientDatabase>
    {
        public CalculatedMonthReportTests(ClientDatabase db) : base(db) { }

        [Fact]
        public void CalculatedMonth_SalaryRunJournalAndPayrollAccount_ShowItsFigures()
        {
            // The employee gets 6000 as monthly wage, which shows up as wage type 1000 in the
            // journal.
            var ll = Run(new DateTime(2026, 1, 31));
            var stelle = Employee("R1", 6000, 0, new DateTime(2020, 1, 1));
            var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
            // The calculation must succeed before any report is read, since it writes the figures
            // both reports show.
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
            // the wage-type form saves its check boxes as 0/1 (the payroll account leaves out auxiliary types: b_hilfslohnart = 0)
            _db.Execute("UPDATE sal_lohnarten SET b_hilfslohnart = 0 WHERE b_hilfslohnart IS NULL");
            // the employee's salutation and pay-slip address, the workplace (BUR) of the position
            _db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land) VALUES (N'8000', N'Zürich', N'ZH', N'CH')");
            _db.Execute("INSERT INTO sal_anreden (bezeichnung0, kuerzel, geschlecht) VALUES (N'Frau', N'F', N'W')");
            // MAX picks the highest key, the row just inserted, even when earlier tests left rows
            // in the class's shared database.
            _db.Execute("UPDATE sal_mitarbeiter SET FK_Anrede = (SELECT MAX(key_anrede) FROM sal_anreden) WHERE key_mitarbeiter = @m", new SqlParameter("@m", ma));
            _db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, HouseNr, fk_plzort, lohnblattadresse) SELECT @m, 1, N'Seestrasse', N'1', MAX(key_plzortnr), 1 FROM sal_ortschaften",
                new SqlParameter("@m", ma));
            _db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID) SELECT N'1', N'Hauptsitz', MAX(key_plzortnr) FROM sal_ortschaften");
            _db.Execute("INSERT INTO sal_burstelle (Von, fk_Stelle_Key, fk_bur) SELECT '2020-01-01', @s, MAX(BUR_ID) FROM sal_bur", new SqlParameter("@s", stelle));
            // Both report paths below read through these same connections.
            var connections = SalaryRunData.Connections(_db);
            var reportDaten = new ReportDaten(connections);

            // The journal takes its selection as named parameters: employee list, run key and
            // language.
            var parameters = new ParameterCollection();
            parameters.AddRange(new[]
            {
                new Parameter { Name = "MitarbeiterList", Value = new List<int> { ma }, Type = typeof(List<int>) },
                new Parameter { Name = "LohnLauf", Value = ll, Type = typeof(int) },
                new Parameter { Name = "Language", Value = Language.DE, Type = typeof(Language) }
            });
            var journal = reportDaten.GetReportData(parameters, ReportDataType.LohnlaufJournal).Cast<LohnlaufJournalModel>().ToList();

            // 6000 monthly; AHV 5.3 % = 318.00; ALV 1.1 % = 66.00; net 5616.00
            Assert.Equal(6000, journal.Single(x => x.SalCodeKey == 1000).SalaryStatementAmount, 2);
            Assert.Equal(-318, journal.Single(x => x.SalCodeKey == 5100).SalaryStatementAmount, 2);
            // The net of 5616 is 6000 - 318 - 66; the ALV deduction itself is checked in the
            // payroll account below.
            Assert.Equal(5616, journal.Single(x => x.SalCodeKey == 6500).SalaryStatementAmount, 2);

            // Months 1 to 1 of 2026 narrow the payroll account to January.
            var input = new NewReportInputParams { Jahr = 2026, VonMonat = 1, BisMonat = 1, MitarbeiterSelection = new List<int> { ma }, Language = Language.DE };
            // GetDataProviderAsync is waited on synchronously; it returns the tables and a second
            // value the test ignores.
            var (tables, _) = new ListAndLabelsReportsDataProvider(reportDaten, new ReportDataProvider(connections))
                .GetDataProviderAsync(new ReportModel { ReportDataSource = ReportDataType.LohnkontoPersonV2 }, input, CultureInfoProvider.ByLanguage(Language.DE))
                .GetAwaiter().GetResult();
            // One table, one company and one employee are expected.
            var account = tables.Single().Rows.Cast<LohnkontoCompany>().Single().Employees.Single();
            // The ALV deduction appears in the payroll account's January column under code 5200.
            Assert.Equal(-66, account.SalaryCodes.Single(x => x.Code == "5200").January.Amount.Value, 2);
        }
    }
}
