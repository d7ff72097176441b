/*
 * Reads report data for a client database seeded once with a calculated salary run, and checks the
 * rows against the known figures of that run. Data comes along two paths.
 * ReportDaten.GetReportData takes a ParameterCollection of named values and a ReportDataType, and
 * returns rows that are cast to the report's model.
 * ListAndLabelsReportsDataProvider.GetDataProviderAsync takes either the same collection or typed
 * input parameters with a culture, and returns tables whose root table is named after the report
 * type, plus report variables. One test feeds such tables into List & Label and renders the stored
 * standard project, and another changes an employee record and restores it in a finally block.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using combit.Reporting;
using System.Linq;
using Commons;
using DevExpress.XtraReports.Parameters;
using Payroll.DataAccess.Reports.DataProviders.AdressListe;
using Payroll.DataAccess.Reports.DataProviders.AusbezahlteKiZu;
using Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste;
using Payroll.DataAccess.Reports.DataProviders.BVGAbrechnung;
using Payroll.DataAccess.Reports.DataProviders.Differenzen;
using Payroll.DataAccess.Reports.DataProviders.FibuDetail;
using Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst;
using Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst.Model;
using Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal;
using Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap.Model;
using Payroll.DataAccess.Reports.DataProviders.QstABestätigung.Model;
using Payroll.DataAccess.Reports.Entities;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.Reports.Parameters;
using LohnkontoCompany = Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model.Company;
using Xunit;

namespace SM2.BIZ.Tests.Reports
{
    // The data of the reports whose dialogs hand over report parameters (old inputs), for a calculated month.
    public class ReportDataTests : IClassFixture<ClientDatabase>
    {
        /// <summary>
        /// Serves the parameter-collection path and is also wrapped by the List &amp; Label
        /// provider below.
        /// </summary>
        private readonly ReportDaten _reportDaten;
        private readonly ListAndLabelsReportsDataProvider _listAndLabels;

        private readonly ClientDatabase _db;

        /// <summary>
        /// xUnit runs this constructor before every test. Because the database fixture is shared,
        /// the salary run is inserted only while sal_mitarbeiter is still empty, which keeps the
        /// rows from being seeded twice.
        /// </summary>
        public ReportDataTests(ClientDatabase db)
        {
            _db = db;
            if (db.Execute("SELECT COUNT(*) FROM sal_mitarbeiter").Equals(0))
            {
                SalaryRunData.Insert(db);
            }

            var connections = SalaryRunData.Connections(db);
            _reportDaten = new ReportDaten(connections);
            // Both data paths use the same connections, so a test may compare results of the two
            // providers on the same seeded data.
            _listAndLabels = new ListAndLabelsReportsDataProvider(_reportDaten, new ReportDataProvider(connections));
        }

        /// <summary>
        /// Turns name/value pairs into report parameters in the given order. Each parameter's Type
        /// is the runtime type of its value, and a null value leaves Type null.
        /// </summary>
        private static ParameterCollection Parameters(params (string Name, object Value)[] values)
        {
            var collection = new ParameterCollection();
            collection.AddRange(values.Select(x => new Parameter { Name = x.Name, Value = x.Value, Type = x.Value?.GetType() }));
            return collection;
        }

        [Fact]
        public void AddressList_OfTheSelectedEmployees_WithTheirPaySlipAddressAndWorkplace()
        {
            // Rows come back in the order of the selected ids, so index 0 is SalaryRunData.Huber
            // and index 1 is SalaryRunData.Meier.
            var rows = _reportDaten.GetReportData(Parameters(("MitarbeiterList", new List<int> { SalaryRunData.Huber, SalaryRunData.Meier }), ("Language", Language.DE)),
                ReportDataType.AdressListeV2).Cast<AdressModel>().ToList();

            Assert.Equal(new[] { "Huber", "Meier" }, rows.Select(x => x.EmplName).ToArray());
            Assert.Equal("Marktgasse 7", rows[0].EmplAddress);
            Assert.Equal("Bern", rows[0].EmplCity);
            Assert.Equal("Zürich", rows[1].WorkingplaceCity);
        }

        [Fact]
        public void SalaryRunJournal_OfTheRun_ShowsEachEmployeesCalculatedPositions()
        {
            // With Language FR the salary-type captions are French. The 8 rows include four salary
            // codes of SalaryRunData.Meier.
            var rows = _reportDaten.GetReportData(Parameters(("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("Language", Language.FR)),
                ReportDataType.LohnlaufJournal).Cast<LohnlaufJournalModel>().ToList();

            Assert.Equal(8, rows.Count);
            Assert.Equal(new[] { 1000, 5000, 5100, 6500 }, rows.Where(x => x.EmplKey == SalaryRunData.Meier).Select(x => x.SalCodeKey).ToArray());
            Assert.Equal(-318, rows.Single(x => x.EmplKey == SalaryRunData.Meier && x.SalCodeKey == 5100).SalaryStatementAmount);
            Assert.Equal(4735, rows.Single(x => x.EmplKey == SalaryRunData.Huber && x.SalCodeKey == 6500).SalaryStatementAmount);
            Assert.Equal("Cotisation AVS", rows.Single(x => x.EmplKey == SalaryRunData.Huber && x.SalCodeKey == 5100).SalCodeCaption);
        }

        [Fact]
        public void PayrollAccount_OfTheYear_MonthlyAmountsPerEmployeeAndRecapitulation()
        {
            // Uses typed input parameters instead of a parameter collection. MitRekap true asks
            // for the recapitulation over all selected employees next to the per-employee lines.
            var model = new ReportModel { ReportDataSource = ReportDataType.LohnkontoPersonV2 };
            var input = new NewReportInputParams { Jahr = 2026, VonMonat = 1, BisMonat = 12, MitarbeiterSelection = SalaryRunData.Employees, MitRekap = true, Language = Language.DE };
            var (tables, _) = _listAndLabels.GetDataProviderAsync(model, input, CultureInfoProvider.ByLanguage(Language.DE)).GetAwaiter().GetResult();

            var company = tables.Single().Rows.Cast<LohnkontoCompany>().Single();
            Assert.Equal("LohnkontoPersonV2", tables.Single().RootTableName);
            Assert.Equal(new[] { SalaryRunData.Meier, SalaryRunData.Huber }, company.Employees.Select(x => x.Id).ToArray());
            var meier = company.Employees[0];
            Assert.Equal(-318, meier.SalaryCodes.Single(x => x.Code == "5100").January.Amount);
            // A month without a booking has no month entry (null), not a zero amount.
            Assert.Null(meier.SalaryCodes.Single(x => x.Code == "5100").February);
            Assert.Equal(-583, company.Recapitulation.Single(x => x.Code == "5100").January.Amount);
        }

        [Fact]
        public void DifferenceList_BetweenTwoRuns_ShowsTheChangedSalaryTypes()
        {
            // LohnLauf2 names the run to compare against. JobAmount_Diff is the change per
            // employee and salary code, +200 for one employee and -5000 for the other.
            var rows = _reportDaten.GetReportData(Parameters(("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("LohnLauf2", 2),
                ("Language", Language.DE)), ReportDataType.DifferenzenListeV2).Cast<DifferenzenModel>().ToList();

            var salary = rows.Single(x => x.EmplKey == SalaryRunData.Meier && x.SalCodeKey == 1000);
            Assert.Equal(200, salary.JobAmount_Diff);
            Assert.Equal(-5000, rows.Single(x => x.EmplKey == SalaryRunData.Huber && x.SalCodeKey == 1000).JobAmount_Diff);
        }

        [Fact]
        public void AccountingJournal_OfTheRun_ShowsTheBookingWithItsAccounts()
        {
            var rows = _reportDaten.GetReportData(Parameters(("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("Language", Language.DE)),
                ReportDataType.FIBUJournalNachLoaV2).Cast<FibuDetailModel>().ToList();

            // The run yields exactly one booking, with debit account 5000 and credit account 1020.
            var booking = rows.Single();
            Assert.Equal("5000", booking.FibuSollNo);
            Assert.Equal("1020", booking.FibuHabenNo);
            Assert.Equal(6000, booking.Amount);
        }
        [Fact]
        public void ProcessingLog_OfTheRun_ListsTheCalculationErrorsInEachLanguage()
        {
            // The error text is returned in two languages at once: L1 German and L2 French, while
            // the Language parameter is DE.
            var error = _reportDaten.GetReportData(Parameters(("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("Language", Language.DE)),
                ReportDataType.VerarbeitungsProtokoll).Cast<VerarbeitungsProtokollEntity>().Single();

            Assert.Equal("Huber", error.EmplName);
            Assert.Equal("Nettolohn weicht um 0.05 ab", error.ParRunErrorAdditionText);
            Assert.Equal(BerechnungErrors.Netto_Berechnung_NOK.DescriptionInLanguage(Language.DE), error.ParRunErrorDescriptionL1);
            Assert.Equal(BerechnungErrors.Netto_Berechnung_NOK.DescriptionInLanguage(Language.FR), error.ParRunErrorDescriptionL2);
            Assert.Equal(new System.DateTime(2026, 1, 25), error.ParRunDate);
            // Run 2 has no calculation errors, and without an employee list the result must be
            // empty rather than fail.
            Assert.Empty(_reportDaten.GetReportData(Parameters(("LohnLauf", 2), ("Language", Language.DE)), ReportDataType.VerarbeitungsProtokoll).Cast<object>());
        }

        [Fact]
        public void WithholdingTaxStatement_PrintedByListAndLabel_ShowsTheTaxOfficeAndTheFigures()
        {
            // the standard report's project (report list of the client schema) and the report's data for March
            var project = (byte[])_db.Execute("SELECT report_fileSM2 FROM sal_report WHERE reportDataSource = 200010 AND originalreport = 1");
            var model = new ReportModel { ReportDataSource = ReportDataType.QSTAbrechnungRekapV2 };
            var (tables, variables) = _listAndLabels.GetDataProviderAsync(model, Parameters(March(("Kanton", "BE")))).GetAwaiter().GetResult();

            // The data source is set first, then the configurer prepares it for the report type,
            // and the variables are added before either export runs.
            using (var ll = new ListLabel { DataSource = tables })
            using (var pdf = new MemoryStream())
            using (var text = new MemoryStream())
            {
                new ListAndLabelsDataSourceConfigurer().ConfigureDataSource(ll, model);
                foreach (var variable in variables)
                {
                    ll.Variables.Add(variable.Key, variable.Value);
                }

                // Each export gets a fresh MemoryStream over the same project bytes, so the PDF
                // export does not leave the project stream consumed for the RTF export.
                ll.Export(new ExportConfiguration(LlExportTarget.Pdf, pdf, new MemoryStream(project)));
                ll.Export(new ExportConfiguration(LlExportTarget.Rtf, text, new MemoryStream(project)));

                // A PDF file begins with the ASCII bytes "%PDF".
                Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf.ToArray(), 0, 4));
                // The RTF output is searched as plain text for the canton's tax office number, the
                // employee, the tax code and the tax amount.
                var lines = Encoding.UTF8.GetString(text.ToArray());
                Assert.StartsWith("Quellensteuerabrechnung", lines);
                Assert.Contains("QST-BE-55", lines);
                Assert.Contains("Huber", lines);
                Assert.Contains("A0N", lines);
                Assert.Contains("400.00", lines);
            }
        }

        /// <summary>
        /// Every List &amp; Label report type gets the same superset of parameters, and the ones a
        /// report does not use are simply extra. Only whether the table has rows is checked, and
        /// LSEV2 is expected to give an empty table on this data.
        /// </summary>
        [Theory]
        [InlineData(ReportDataType.AdressListeV2, true)]
        [InlineData(ReportDataType.GeburtstagsListeV2, true)]
        [InlineData(ReportDataType.JubilaeumsListeV2, true)]
        [InlineData(ReportDataType.LohnlaufJournalV2, true)]
        [InlineData(ReportDataType.LohnlaufJournalRekapV2, true)]
        [InlineData(ReportDataType.DifferenzenListeV2, true)]
        [InlineData(ReportDataType.LohnblattPersonV2, true)]
        [InlineData(ReportDataType.VorerfassungV2, true)]
        [InlineData(ReportDataType.VorerfassungLohnartenV2, true)]
        [InlineData(ReportDataType.LohnartenListeV2, true)]
        [InlineData(ReportDataType.LohnartenRekapV2, true)]
        [InlineData(ReportDataType.LSEV2, false)]
        [InlineData(ReportDataType.BVGAbrechnungV2, true)]
        [InlineData(ReportDataType.PKAbrechnungV2, true)]
        [InlineData(ReportDataType.AusbezahlteKiZuV2, true)]
        [InlineData(ReportDataType.QSTAbrechnungRekapV2, true)]
        [InlineData(ReportDataType.QSTBestätigung, true)]
        [InlineData(ReportDataType.FIBUJournalNachLoaV2, true)]
        [InlineData(ReportDataType.FIBUBebuDetailV2, true)]
        [InlineData(ReportDataType.FIBUDetailohneKSTV2, true)]
        [InlineData(ReportDataType.FIBUDetailmitKST_V2, true)]
        [InlineData(ReportDataType.FIBUDetailmitKST_KSTR_V2, true)]
        [InlineData(ReportDataType.FIBUSaldoV2, true)]
        [InlineData(ReportDataType.FIBULoaFibuKstV2, true)]
        [InlineData(ReportDataType.FIBUKostenProPersV2, true)]
        [InlineData(ReportDataType.FIBUKostenProKstLoaV2, true)]
        [InlineData(ReportDataType.FIBUKostenProKstKstV2, true)]
        public void ListAndLabelReport_OfTheStandardList_GetsItsTable(ReportDataType kind, bool hasRows)
        {
            var rows = ListAndLabelRows(kind, ("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("LohnLauf2", 2), ("Jahr", 2026),
                ("VonMonat", 1), ("BisMonat", 12), ("Language", Language.DE));

            Assert.Equal(hasRows, rows.Count > 0);
        }

        [Theory]
        [InlineData(ReportDataType.LohnkontoPersonRekapV2)]
        [InlineData(ReportDataType.KontrollisteLohnausweisV2)]
        [InlineData(ReportDataType.PersonalStammV2)]
        public void ListAndLabelReport_OfTheYearOrStaff_GetsTheCompanyWithItsEmployees(ReportDataType kind)
        {
            // Year and staff reports return a single company row holding its employees, and both
            // seeded employees must be in it.
            var input = new NewReportInputParams { Jahr = 2026, VonMonat = 1, BisMonat = 12, MitarbeiterSelection = SalaryRunData.Employees, Language = Language.DE };
            var (tables, _) = _listAndLabels.GetDataProviderAsync(new ReportModel { ReportDataSource = kind }, input, CultureInfoProvider.ByLanguage(Language.DE)).GetAwaiter().GetResult();

            Assert.Equal(kind.ToString(), tables.Single().RootTableName);
            var company = tables.Single().Rows.Cast<object>().Single();
            // The staff report has a Company model of its own, so the cast depends on the report
            // type.
            var employees = kind == ReportDataType.PersonalStammV2
                ? ((Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model.Company)company).Employees.Count
                : ((LohnkontoCompany)company).Employees.Count;
            Assert.Equal(2, employees);
        }

        [Fact]
        public void StaffSheet_OfAWomanAddressedWithTheTemplatesFrau_NamesHerSexFemale()
        {
            // Meier addressed with the salutation "Frau" a new client starts with (Commons.Anrede.Frau)
            var own = _db.Execute("SELECT FK_Anrede FROM sal_mitarbeiter WHERE key_mitarbeiter = @m", new System.Data.SqlClient.SqlParameter("@m", SalaryRunData.Meier));
            _db.Execute("UPDATE sal_mitarbeiter SET FK_Anrede = @a WHERE key_mitarbeiter = @m",
                new System.Data.SqlClient.SqlParameter("@a", (object)(int)Anrede.Frau), new System.Data.SqlClient.SqlParameter("@m", SalaryRunData.Meier));
            try
            {
                var input = new NewReportInputParams { Jahr = 2026, VonMonat = 1, BisMonat = 12, MitarbeiterSelection = new List<int> { SalaryRunData.Meier }, Language = Language.DE };
                var (tables, _) = _listAndLabels.GetDataProviderAsync(new ReportModel { ReportDataSource = ReportDataType.PersonalStammV2 }, input, CultureInfoProvider.ByLanguage(Language.DE)).GetAwaiter().GetResult();

                var company = (Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model.Company)tables.Single().Rows.Cast<object>().Single();
                // The sex shown on the staff sheet follows the salutation: "Frau" gives
                // "Weiblich".
                Assert.Equal("Weiblich", company.Employees.Single().Geschlecht);
            }
            finally
            {
                _db.Execute("UPDATE sal_mitarbeiter SET FK_Anrede = @a WHERE key_mitarbeiter = @m",
                    new System.Data.SqlClient.SqlParameter("@a", own), new System.Data.SqlClient.SqlParameter("@m", SalaryRunData.Meier));
            }
        }

        [Fact]
        public void ShortTimeWorkReport_ListsEachEmployeeWithTheAhvWageOfTheRun()
        {
            // the short-time work report reads the wage types by their yearly-evaluation type: AHV wage (5000), ALV liability
            var model = new ReportModel { ReportDataSource = ReportDataType.KurzarbeitEntschädigungV2 };
            // The short-time work report takes its own parameter type, selected by run key rather
            // than year and months.
            var input = new KurzarbeitReportParams { LohnlaufKey = SalaryRunData.Run, MitarbeiterSelection = SalaryRunData.Employees, Language = Language.DE };
            var (tables, _) = _listAndLabels.GetDataProviderAsync(model, input, CultureInfoProvider.ByLanguage(Language.DE)).GetAwaiter().GetResult();

            Assert.Equal("KurzarbeitEntschädigungV2", tables.Single().RootTableName);
            var rows = tables.Single().Rows.Cast<Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model.KurzarbeitEntry>().OrderBy(x => x.Name).ToList();
            // Rows are sorted by name so that the comparison does not depend on the provider's
            // order.
            Assert.Equal(new[] { ("Huber", 5000.0), ("Meier", 6000.0) }, rows.Select(x => (x.Name, x.AHVLohnSumme)));
            Assert.All(rows, x => Assert.False(x.ALVPflichtig));
        }

        [Fact]
        public void PayoutList_OfTheRun_ShowsEachPaymentWithItsBankAndTheCompanyAccount()
        {
            var rows = _reportDaten.GetReportData(Parameters(("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("Language", Language.DE)),
                ReportDataType.AuszahlungslisteV2).Cast<AuszahlungslisteModel>().ToList();

            // Payout rows are ordered SalaryRunData.Meier first, unlike the address list.
            Assert.Equal(new[] { "Meier", "Huber" }, rows.Select(x => x.PayoffEmplName).ToArray());
            Assert.Equal(5682, rows[0].PayOffAmount);
            Assert.Equal("CH9300762011623852957", rows[0].PayOffAccountNo);
            Assert.Equal("Zürcher Kantonalbank", rows[1].PayOffBankname);
            Assert.Equal("CH4431999123000889012", rows[1].ClientPayoffAccountNo);
            // With ZahlungsArt 1 the run has no payment of that kind, so the list is empty.
            Assert.Empty(_reportDaten.GetReportData(Parameters(("LohnLauf", SalaryRunData.Run), ("ZahlungsArt", 1), ("Language", Language.DE)),
                ReportDataType.AuszahlungslisteV2).Cast<object>());
        }

        [Fact]
        public void SalarySheet_ListAndLabel_CarriesTheEmployeesPayments()
        {
            // Each row of the salary sheet is an employee carrying its payment positions. Sheets
            // are found by the employee key of a payment, not by their position in the list.
            var sheets = ListAndLabelRows(ReportDataType.LohnblattPersonV2, ("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("Language", Language.DE))
                .Cast<Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model.Employee>().ToList();

            var huber = sheets.Single(x => x.PaymentPositions.Any(p => p.PayoffEmplKey == SalaryRunData.Huber));
            Assert.Equal(4735, huber.PaymentPositions.Single().PayOffAmount);
            Assert.Equal("CH5604835012345678009", huber.PaymentPositions.Single().PayOffAccountNo);
            // the standard texts of the sheet in the employee's language: Huber French, Meier German
            Assert.Equal("Virement", huber.PaymentPositions.Single().PaymentType);
            Assert.Equal("Überweisung", sheets.Single(x => x != huber).PaymentPositions.Single().PaymentType);
        }

        /// <summary>
        /// Builds the parameters for the month SalaryRunData.March, with VonMonat equal to
        /// BisMonat. The extra pairs are appended after these shared ones.
        /// </summary>
        private static (string, object)[] March(params (string Name, object Value)[] more) =>
            new (string, object)[] { ("MitarbeiterList", SalaryRunData.Employees), ("Jahr", 2026), ("VonMonat", SalaryRunData.March), ("BisMonat", SalaryRunData.March), ("Language", Language.DE) }
                .Concat(more).ToArray();

        /// <summary>
        /// Uses the parameter-collection overload, requires exactly one table named after the
        /// report type, and returns its rows as a list.
        /// </summary>
        private IList ListAndLabelRows(ReportDataType kind, params (string Name, object Value)[] values)
        {
            var (tables, _) = _listAndLabels.GetDataProviderAsync(new ReportModel { ReportDataSource = kind }, Parameters(values)).GetAwaiter().GetResult();
            Assert.Equal(kind.ToString(), tables.Single().RootTableName);
            return tables.Single().Rows.Cast<object>().ToList();
        }

        [Fact]
        public void BvgStatement_OfTheMonth_ListsTheBvgLiableWageAndContributionOfTheInsured()
        {
            // Only SalaryRunData.Meier is BVG-insured in March. The period runs from the first to
            // the last day of that month.
            var rows = _reportDaten.GetReportData(Parameters(March()), ReportDataType.BVGAbrechnungV2).Cast<BVGAbrechnungModel>().ToList();

            Assert.All(rows, x => Assert.Equal(SalaryRunData.Meier, x.EmplKey));
            Assert.Equal(6200, rows.Single(x => x.SalCodeKey == 50600).SalaryStatementAmount);
            Assert.Equal(-310, rows.Single(x => x.SalCodeKey == 5200).SalaryStatementAmount);
            Assert.Equal(new System.DateTime(2026, 3, 1), rows[0].From);
            Assert.Equal(new System.DateTime(2026, 3, 31), rows[0].To);
            Assert.Equal(Zivilstand.Verh.DescriptionInLanguage(Language.DE), rows[0].CivilState);
        }

        [Fact]
        public void PersonnelCreditorStatement_OfTheMonth_ListsTheDeductionsForTheHealthInsurance()
        {
            // The insurance name comes back as a report variable, not as a column of the rows.
            var (tables, variables) = _listAndLabels.GetDataProviderAsync(new ReportModel { ReportDataSource = ReportDataType.PKAbrechnungV2 }, Parameters(March()))
                .GetAwaiter().GetResult();

            var row = tables.Single().Rows.Cast<Payroll.DataAccess.Reports.DataProviders.PKAbrechnung.PKAbrechnungModel>().Single();
            Assert.Equal(SalaryRunData.Meier, row.EmplKey);
            Assert.Equal(-180, row.SalaryStatementAmount);
            Assert.Equal("Krankenkasse", variables["Insurance-Name"]);
        }

        [Fact]
        public void PreEnteredData_OfTheRun_WithoutAWageTypeChosen_ListsEachEntry()
        {
            // the dialog's wage-type pickers give 0 when none is chosen: no limit
            var rows = _reportDaten.GetReportData(Parameters(("MitarbeiterList", SalaryRunData.Employees), ("LohnLauf", SalaryRunData.Run), ("VonLoa", 0), ("BisLoa", 0),
                ("Language", Language.DE)), ReportDataType.VorerfassungV2).Cast<Payroll.DataAccess.Reports.DataProviders.Vorerfassung.VorerfassungModel>().ToList();

            var overtime = rows.Single();
            Assert.Equal("Überstunden", overtime.BeforeCollectionPayCodeCaption);
            Assert.Equal(10, overtime.BeforeCollectionUnit);
            Assert.Equal(45, overtime.BeforeCollectionRate);
            // A wage-type range of 1000 to 1100 leaves out the overtime entry, so the list is
            // empty.
            Assert.Empty(_reportDaten.GetReportData(Parameters(("LohnLauf", SalaryRunData.Run), ("VonLoa", 1000), ("BisLoa", 1100), ("Language", Language.DE)),
                ReportDataType.VorerfassungV2).Cast<object>());
        }

        [Fact]
        public void PaidChildAllowances_OfTheMonth_PerCantonOfTheFamilyCompensationFund()
        {
            // Only the ZH family compensation fund paid an allowance in March. Asking for BE with
            // the older report type returns nothing.
            var zurich = ListAndLabelRows(ReportDataType.AusbezahlteKiZuV2, March(("Kanton", "ZH"))).Cast<AusbezahlteKiZuModel>().Single();
            Assert.Equal("Meier", zurich.EmplName);
            Assert.Equal(215, zurich.Amount);
            Assert.Equal("ZH", zurich.EmplChildBonusState);

            Assert.Empty(_reportDaten.GetReportData(Parameters(March(("Kanton", "BE"))), ReportDataType.AusbezahlteKiZu).Cast<object>());
        }

        [Fact]
        public void WithholdingTaxStatement_OfTheMonth_PerCantonWithTaxOfficeAndCommission()
        {
            // "Alle Kantone" selects every canton, and only one canton has withholding tax in
            // March.
            var canton = ListAndLabelRows(ReportDataType.QSTAbrechnungRekapV2, March(("Kanton", "Alle Kantone"))).Cast<QstCanton>().Single();

            Assert.Equal("BE", canton.Canton);
            Assert.Equal("QST-BE-55", canton.TasPoliceNo);
            Assert.Equal(3, canton.KommissionInPercent);
            var huber = canton.TasItems.Single();
            Assert.Equal("Huber", huber.Lastname);
            Assert.Equal("A0N", huber.QstCode);
            Assert.Equal(new System.DateTime(2026, 3, 1), huber.Date);
            Assert.Equal(5000, huber.QstSalary);
            Assert.Equal(400, huber.QstAmount);
            // the canton's total of the tax deducted, less the tax office's commission of 3 %
            Assert.Equal(400, canton.TotalGross);
            // Commission 12 = 400 × 3 %. TotalNet 388 = 400 − 12.
            Assert.Equal(12, canton.KommissionAmount);
            Assert.Equal(388, canton.TotalNet);
        }

        [Fact]
        public void WithholdingTaxConfirmation_OfTheYear_OnePerEmployeeWithRateAndTaxableWage()
        {
            var confirmation = ListAndLabelRows(ReportDataType.QSTBestätigung, ("MitarbeiterList", SalaryRunData.Employees), ("Jahr", 2026), ("Language", Language.DE))
                .Cast<QstBestätigungAggregatedModel>().Single();

            Assert.Equal("Huber", confirmation.EmplLastname);
            Assert.Equal("BE", confirmation.TasCanton);
            Assert.Equal("A0N", confirmation.TasCode);
            Assert.Equal(5000, confirmation.TasReferenceSalary);
            // The rate is formatted with N2 in the current culture, followed by "%", for example
            // "8.00%" under an invariant-style culture.
            Assert.Equal($"{8d:N2}%", confirmation.TasChfOrPerc);
            Assert.Equal("Marktgasse 7", confirmation.EmplAddrStreet);
            Assert.Equal("01.01.2026 - 31.12.2026", confirmation.Period);
        }

        [Fact]
        public void BookingListPerSalaryType_OfTheRun_ComparesTheBookingsWithTheSalaryTypesTotal()
        {
            // The older report type returns the detail model, where 11000 is the year total of
            // positive amounts and 6000 is its booked part.
            var detail = _reportDaten.GetReportData(Parameters(("LohnLauf", SalaryRunData.Run), ("Language", Language.DE)), ReportDataType.LohnartenRekap)
                .Cast<FibuLoaFibuKstModel>().Single();
            Assert.Equal(1, detail.SalCodeAccounted);
            Assert.Equal(6000, detail.AmountYearPositiv);
            Assert.Equal(11000, detail.AmountYearTotalPositiv);

            var salaryType = ListAndLabelRows(ReportDataType.LohnartenRekapV2, ("LohnLauf", SalaryRunData.Run), ("Language", Language.DE)).Cast<AggregatedLoaFibuKstModel>().Single();
            Assert.Equal(1000, salaryType.SalCodeKey);
            Assert.Equal(6000, salaryType.BetragSoll);
            // The V2 difference is the total 11000 less the booked 6000.
            Assert.Equal(5000, salaryType.Difference); // Huber's salary is not booked
        }
    }
}
