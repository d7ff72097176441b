/*
 * Sets up statement wage types, insurers, company and workplace data in SQL. It then creates and
 * calculates two January 2026 employees with Loer, builds the declaration XML with
 * BrireLioModelFactory, and checks the XML per person and in the totals. Wage types, individual
 * bases and insurers are set up before any calculation, and each employee's code history is
 * inserted just before that employee is calculated. Validation and build errors are collected
 * through the factory's callbacks and must be empty before the XML is inspected.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ.Model;
using SM2.BIZ.Tests.Salary;
using Xunit;

namespace SM2.BIZ.Tests.Reports
{
    // The yearly statements of insured wages (AHV, UVG, UVGZ, KTG, FAK) and the salary certificate of a month calculated by
    // the program's own calculation: the (auxiliary) statement wage types take the liable wages (F_SUVA(), F_AHV(),
    // individual bases of the monthly wage), the calculation's insurance coordination gives them the employee's insurance
    // codes, and the model builder (003) lists each wage once, under its own insurer.
    public class InsuranceStatementsTests : SalaryTestBase, IClassFixture<ClientDatabase>
    {
        public InsuranceStatementsTests(ClientDatabase db) : base(db) { }

        [Fact]
        public void StatementsAndSalaryCertificate_OfACalculatedMonth_HoldEachInsuredWageOnce()
        {
            // the monthly wage: the AHV wage, liable to AHV, UVG, UVGZ and KTG (one insurance coordination row each)
            _db.Execute("UPDATE sal_lohnarten SET b_pflichtsuva = 1, b_pflichtuvgz = 1, b_pflichtktg = 1, TypJahresAuswertung = @t WHERE Key_Lohnart = 1000", new SqlParameter("@t", (int)TypJahresAuswertung.AHV));
            // Each statement type is an auxiliary wage type. Those with F_SUVA() or F_AHV() as
            // unit take the liable wage through that formula; the three with an empty unit get it
            // through the individual bases set below.
            Statement(50100, "UVG-Lohn", "F_SUVA()", TypJahresAuswertung.UVG, suva: true);
            Statement(50200, "UVGZ-Lohn", "", TypJahresAuswertung.UVGZ, uvgz: true);
            Statement(50300, "KTG-Lohn", "", TypJahresAuswertung.AMC_Taggeld, ktg: true);
            Statement(50310, "KTG-Lohn AN", "", TypJahresAuswertung.KtgArbeitnehmer, ktg: true);
            Statement(50000, "AHV-Lohn", "F_AHV()", TypJahresAuswertung.Keine);
            Statement(50400, "FAK-Lohn", "F_AHV()", TypJahresAuswertung.FAK);
            _db.Execute("INSERT INTO sal_lauweis_loa (fk_loa, LA_1) VALUES (1000, 1)"); // salary certificate box 1
            // Wage type 1000 becomes a base of the UVGZ statement type and both KTG statement
            // types, which have no formula of their own.
            foreach (var basis in new[] { 50200, 50300, 50310 })
                new LohnartIndivBasen().Save(new IndividualBaseSalaryItem { LohnartKey = 1000, LohnartBasisKey = basis });
            // A Zurich locality whose canton key is looked up in sal_kantone, plus a municipality
            // number. The company, workplace and addresses below all pick it up through
            // MAX(key_plzortnr).
            _db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land, fk_kanton, GDENr) SELECT N'8000', N'Zürich', N'ZH', N'CH', key_kanton, 261 FROM sal_kantone WHERE Kanton_kurz = N'ZH'");
            _db.Execute("UPDATE sal_firma SET UID = N'CHE-123.456.789', fk_plzortnr = (SELECT MAX(key_plzortnr) FROM sal_ortschaften)");
            // The workplace's 42 hours match the weekly hours given to each position below.
            _db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) SELECT N'1', N'Hauptsitz', MAX(key_plzortnr), 42 FROM sal_ortschaften");
            // a company that is no FAK-association member (insurance page: "FAK-Verband aktivieren" unchecked)
            _db.Execute("UPDATE sal_versicherungen SET Enabled = 0 WHERE VersTyp = 5020");
            // the insurers' numbers (AHV, UVG, UVGZ, KTG, the Zurich family compensation fund); no BVG insurance
            _db.Execute("UPDATE sal_versicherungen SET policenr = N'100.000', versNr1 = N'4711' WHERE kuerzel = N'AHV'");
            _db.Execute("UPDATE sal_versicherungen SET NoneReason0 = N'keine Versicherung' WHERE kuerzel = N'BVG'");
            _db.Execute("UPDATE sal_versicherungen SET gesellschaft = kuerzel, policenr = N'S100', policeabrnr = N'01', versNr1 = N'4711' WHERE kuerzel IN (N'UVG', N'UVGZ', N'KTG')");
            _db.Execute("UPDATE sal_versicherungen SET policenr = N'1.3', versNr1 = N'4712' WHERE kuerzel = N'FAKZH'");
            var ll = Run(new DateTime(2026, 1, 31));
            // Two employees with monthly wages of 6000 and 4500, read back later from sal_jahr.
            var stellen = new[] { ("U1", 6000.0), ("U2", 4500.0) }.Select(x => Employee(x.Item1, x.Item2, 0, new DateTime(2020, 1, 1))).ToList();
            var employees = new List<int>();
            var ahv = new[] { "756.1234.5678.97", "756.9217.0769.85" };
            foreach (var stelle in stellen)
            {
                var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
                employees.Add(ma);
                // Right after Add, employees.Count - 1 is the current employee's index (0 for U1,
                // 1 for U2), so each gets its own AHV number, written to both fields.
                _db.Execute("UPDATE sal_mitarbeiter SET GebDatum = '1980-05-05', FK_Anrede = 2, AHVNr = @n, Militaereinteilung = @n WHERE key_mitarbeiter = @m", new SqlParameter("@m", ma), new SqlParameter("@n", ahv[employees.Count - 1]));
                _db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, fk_adresstyp, strasse, HouseNr, fk_plzort, lohnblattadresse) SELECT @m, 1, 1, N'Seestrasse', N'1', MAX(key_plzortnr), 1 FROM sal_ortschaften", new SqlParameter("@m", ma));
                _db.Execute("UPDATE sal_xxmitarbeiterstelle SET Wochenstunden = 42 WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle));
                _db.Execute("INSERT INTO sal_burstelle (Von, fk_Stelle_Key, fk_bur) SELECT '2020-01-01', @s, MAX(BUR_ID) FROM sal_bur", new SqlParameter("@s", stelle));
                // A code history from 2025 that is still valid in January 2026; the mappings below
                // attach to it.
                _db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@m, '2025-01-01')", new SqlParameter("@m", ma));
                // One A1 mapping per insurance, each taking the insurer key by abbreviation and
                // the newest history row; the XML's UVG, UVGZ and KTG codes are later checked
                // against these.
                foreach (var (kuerzel, typ, code) in new[] { ("AHV", 5001, "A1"), ("UVG", 5018, "A1"), ("UVGZ", 5014, "A1"), ("KTG", 5005, "A1") })
                    _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_lohncodes, fk_lohncodenr, fk_versich, VersTyp, VersCode) "
                                + "SELECT (SELECT MAX(key_lohncodeHist) FROM sal_lohncodeHist), @t, 1, key_versicherung, @t, @c FROM sal_versicherungen WHERE kuerzel = @k",
                        new SqlParameter("@t", typ), new SqlParameter("@c", code), new SqlParameter("@k", kuerzel));
                // Clears XPO's cached objects so the calculation reads the rows just changed with
                // SQL instead of stale copies.
                XpoDefault.Session.DropIdentityMap();
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
            }
            var errors = new List<string>();
            // January 2026 only, with the AHV, UVG, UVGZ, KTG and FAK statements and tax
            // accounting data selected, and with validation switched on.
            var input = new BrirelioXmlInputParams(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31))
            {
                Uart = (uint)(BrirelioAuswahl.ELM50_AHV | BrirelioAuswahl.ELM50_UVG | BrirelioAuswahl.ELM50_UVGZ | BrirelioAuswahl.ELM50_KTG | BrirelioAuswahl.ELM50_FAK | BrirelioAuswahl.ELM50_TAXACCOUNTINGDATA), ReportDataType = ReportDataType.Brirelio_XML, Language = Language.DE, Validate = true
            };
            // Failures reach the errors list in two forms: validation findings as source, path and
            // message, and build errors through ToString.
            var xml = new BrireLioModelFactory(input, typeof(InsuranceStatementsTests).Assembly.Location)
                .WhenValidationFailed(e => errors.AddRange(e.Select(x => $"{x.Source} {x.Path} {x.Error}")))
                .WhenHasErrors((x, e) => errors.AddRange(e.Select(y => y.ToString())))
                .Build();
            // The joined errors become the failure message.
            Assert.True(errors.Count == 0, string.Join("\n", errors));

            // each statement lists each employee with the liable wage the calculation wrote (the monthly wage 1000)
            XNamespace ns = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration";
            var persons = XDocument.Parse(xml).Descendants(ns + "Person").ToList();
            for (var i = 0; i < employees.Count; i++)
            {
                // The calculated monthly wage is taken straight from sal_jahr, confirmed against
                // the expected wage, then used as the expected value of every salary element.
                var wage = Convert.ToDecimal(_db.Execute("SELECT SUM(Betrag) FROM sal_jahr WHERE FK_Pers = @m AND FK_Lohnart = 1000", new SqlParameter("@m", employees[i])));
                Assert.Equal(new[] { 6000m, 4500m }[i], wage);
                // The person element is found by its personnel number, U1 or U2.
                var person = persons.Single(p => p.Descendants().Any(e => e.Name.LocalName == "EmployeeNumber" && e.Value == $"U{i + 1}"));
                // Each element must carry the wage with two decimals and a dot, e.g. 6000.00 for
                // U1.
                foreach (var salary in new[] { "AHV-AVS-Income", "GrossIncome", "UVG-LAA-GrossSalary", "UVG-LAA-ContributorySalary", "UVGZ-LAAC-ContributorySalary", "KTG-AMC-ContributorySalary", "FAK-CAF-ContributorySalary" })
                    Assert.Equal(wage.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), person.Descendants(ns + salary).Single().Value);
                Assert.Equal(new[] { "A1", "A1", "A1" }, new[] { "UVG-LAA-Code", "UVGZ-LAAC-Code", "KTG-AMC-Code" }.Select(c => person.Descendants(ns + c).Single().Value));
            }
            // each wage once, under its own insurer (the AHV wage is not listed under the UVG insurer)
            Assert.Single(persons.First().Document.Descendants(ns + "Institutions").Elements(ns + "AHV-AVS"));
            // Both totals are the sum over the two employees: 6000 + 4500 = 10500.00.
            Assert.Equal("10500.00", persons.First().Document.Descendants(ns + "TotalFAK-CAF-ContributorySalary").Single().Value);
            Assert.Equal("10500.00", persons.First().Document.Descendants(ns + "KTG-AMC-MasterTotal").Single().Value);
        }

        /// <summary>
        /// Saves an auxiliary statement wage type with the same name in all four languages, the
        /// given unit formula and liability flags; every flag defaults to not liable.
        /// </summary>
        private void Statement(int key, string name, string einheit, TypJahresAuswertung typ, bool suva = false, bool uvgz = false, bool ktg = false)
        {
            _lohnart.Save(new LoaStruct
            {
                Key_Lohnart = key, Bezeichnung0 = name, Bezeichnung1 = name, Bezeichnung2 = name, Bezeichnung3 = name, einheit = einheit, b_hilfslohnart = 1,
                b_pflichtsuva = suva ? 1 : 0, b_pflichtuvgz = uvgz ? 1 : 0, b_pflichtktg = ktg ? 1 : 0, TypJahresAuswertung = (int)typ
            }, true);
        }
    }
}
