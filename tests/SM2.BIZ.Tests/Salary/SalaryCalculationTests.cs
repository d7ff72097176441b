/*
 * Exercises the payroll business layer end to end against a client database. Tests create runs,
 * employees and pre-entered hours with raw SQL and business calls, calculate through Loer, and
 * read the results back from sal_jahr by position, run and wage type. SalaryTestBase holds the
 * helpers. Run reuses a run that has the same billing date, because each test class shares one
 * database fixture across all its tests. Each raw employee or hours insert drops the XPO identity
 * map, so objects loaded later see the new rows. SalaryCycleFixTests uses a database of its own
 * because fixing a run is permanent. QstCalculationTests imports canton tariffs through the admin
 * program's services before it calculates withholding tax.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Parser;
using SM2.BIZ.Service;
using Xunit;

namespace SM2.BIZ.Tests.Salary
{
    // The wage types, a salary run and the calculation of one month (January 2026) for two employees through the
    // business layer, on a client database of the SQL Server stand-in: the client's standard wage types (monthly 1000,
    // hourly 1100, gross 5000, AHV 5100, ALV 5200, net 6500) and AHV table (AHV 5.3 %, ALV 1.1 % up to 148'200 a year).
    public abstract class SalaryTestBase
    {
        /// <summary>
        /// Shared by all tests of a class through the class fixture, so rows written by one test
        /// remain for the next.
        /// </summary>
        protected readonly ClientDatabase _db;
        /// <summary>
        /// Business objects for saving wage types and for creating, finding and activating runs.
        /// </summary>
        protected readonly Lohnart _lohnart = new Lohnart();
        protected readonly Lohnlauf _lohnlauf = new Lohnlauf();

        protected SalaryTestBase(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Saves a wage type through the business layer with the same name in all four labels.
        /// Deduction types get b_abzug 1 and rundung 2, while other types get no rounding value.
        /// aufrech becomes fk_aufrechloa; the withholding-tax type below passes 6500, and its
        /// deduction then lowers the net wage.
        /// </summary>
        protected void Loa(int key, string name, string einheit, string ansatz, int? aufrech = null, bool abzug = false)
        {
            _lohnart.Save(new LoaStruct
            {
                Key_Lohnart = key, Bezeichnung0 = name, Bezeichnung1 = name, Bezeichnung2 = name, Bezeichnung3 = name,
                einheit = einheit, ansatz = ansatz, fk_aufrechloa = aufrech, b_abzug = abzug ? 1 : 0, rundung = abzug ? 2 : (int?)null
            }, true);
        }

        /// <summary>
        /// Returns the key of the run whose billing date falls on the given day, and creates and
        /// adds a run only when none exists. This lets tests that share a database all ask for the
        /// January run without creating duplicates.
        /// </summary>
        protected int Run(DateTime datum)
        {
            var existing = _lohnlauf.GetList().FirstOrDefault(x => x.abrechnungsdatum.Date == datum.Date);
            return existing?.key_Lohnlauf ?? _lohnlauf.AddSalaryCycle(_lohnlauf.CreateLL(datum));
        }

        /// <summary>
        /// Creates an employee with one active position at 100 %, stores the monthly wage under
        /// sort key 5001 and the hourly wage under 5002, and returns the position key. Keys are
        /// read back with MAX, which holds only while nothing else inserts into these tables at the
        /// same time. A null exit date is written as DBNull.
        /// </summary>
        protected int Employee(string persNr, double monatslohn, double stundenlohn, DateTime eintritt, DateTime? austritt = null)
        {
            _db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname) VALUES (1, @p, @p, 'Test')", new SqlParameter("@p", persNr));
            var ma = Convert.ToInt32(_db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
            _db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Austritt, Stelle_Pensum) VALUES (@m, 1, @e, @a, 100)",
                new SqlParameter("@m", ma), new SqlParameter("@e", eintritt), new SqlParameter("@a", (object)austritt ?? DBNull.Value));
            var stelle = Convert.ToInt32(_db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
            _db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, @w1), (@s, 5002, @w2)",
                new SqlParameter("@s", stelle), new SqlParameter("@w1", monatslohn), new SqlParameter("@w2", stundenlohn));
            // Raw SQL bypasses XPO, so the session's cached objects are dropped; otherwise a later
            // GetObjectByKey could miss the new position or return stale data.
            XpoDefault.Session.DropIdentityMap();
            return stelle;
        }

        protected void Stunden(int stelle, int lohnlauf, double stunden)
        {
            // The pre-entry key is supplied by the insert, so the next free key is computed here.
            // COALESCE yields 1 on an empty table.
            var key = Convert.ToInt32(_db.Execute("SELECT COALESCE(MAX(key_vorerfassung), 0) + 1 FROM sal_vorerfassung"));
            // The hours go into einheit for wage type 1100, the hourly wage.
            _db.Execute("INSERT INTO sal_vorerfassung (key_vorerfassung, FK_Firma, fk_lohnart, fk_mastelle, FK_LohnLauf, einheit) VALUES (@k, 1, 1100, @s, @l, @h)",
                new SqlParameter("@k", key), new SqlParameter("@s", stelle), new SqlParameter("@l", lohnlauf), new SqlParameter("@h", stunden));
            XpoDefault.Session.DropIdentityMap();
        }

        protected double Betrag(int stelle, int lohnlauf, int lohnart)
        {
            // Sums all rows of one wage type for one position and run. SUM over no rows yields
            // NULL, which is returned as 0, so a wage type that was not calculated asserts as 0.
            var v = _db.Execute("SELECT SUM(Betrag) FROM sal_jahr WHERE FK_PersStelle = @s AND FK_LohnLauf = @l AND FK_Lohnart = @a",
                new SqlParameter("@s", stelle), new SqlParameter("@l", lohnlauf), new SqlParameter("@a", lohnart));
            return v is DBNull || v == null ? 0 : Convert.ToDouble(v);
        }
    }

    public class SalaryCalculationTests : SalaryTestBase, IClassFixture<ClientDatabase>
    {
        public SalaryCalculationTests(ClientDatabase db) : base(db) { }

        [Fact]
        public void OneMonthForTwoEmployees_MonthlyAndHourlyWage_GrossDeductionsNet()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            // M1 has only a monthly wage. S1 has only an hourly wage, paid from the 80 hours
            // pre-entered below for this run.
            var monat = Employee("M1", 6000, 0, new DateTime(2020, 1, 1));
            var stunde = Employee("S1", 0, 32.50, new DateTime(2024, 3, 1));
            Stunden(stunde, ll, 80);
            var loer = new Loer();
            // Builds the browser rows that the UI calculation takes, pairing each position key
            // with its employee key loaded through XPO.
            var personen = new[] { monat, stunde }.Select(s => new PersBrowserStruct
            {
                key_mitarbeiter = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(s).fk_mitarbeiter.key_mitarbeiter, FK_Stelle_Key = s
            }).ToList();

            Assert.True(loer.BerechneLohnLaufUI(personen, ll));

            // monthly: 6000; AHV 6000 x 5.3 % = 318.00; ALV 6000 x 1.1 % = 66.00; net 5616.00
            Assert.Equal(6000, Betrag(monat, ll, 5000), 2);
            Assert.Equal(-318.00, Betrag(monat, ll, 5100), 2);
            Assert.Equal(-66.00, Betrag(monat, ll, 5200), 2);
            Assert.Equal(5616.00, Betrag(monat, ll, 6500), 2);
            // hourly: 80 h x 32.50 = 2600; AHV 137.80; ALV 28.60; net 2433.60
            Assert.Equal(2600, Betrag(stunde, ll, 1100), 2);
            Assert.Equal(-137.80, Betrag(stunde, ll, 5100), 2);
            Assert.Equal(-28.60, Betrag(stunde, ll, 5200), 2);
            Assert.Equal(2433.60, Betrag(stunde, ll, 6500), 2);
            // After the calculation the run reports stored year data.
            Assert.True(Lohnlauf.HatJahresDaten(ll));

            // payments: the net wage to each employee's account, paid from the company's account; the pain.001 file read back
            _db.Execute("INSERT INTO sal_firmakonto (kontonr, auszahlungstyp) VALUES ('CH5604835012345678009', 5)");
            _db.Execute("INSERT INTO sal_mitarbeiterauszahlung (fk_mitarbeiter, auszahlungsid, prioritaet, kontonr) VALUES (@m, 1, 1, 'CH9300762011623852957')",
                new SqlParameter("@m", personen[0].key_mitarbeiter));
            _db.Execute("INSERT INTO sal_mitarbeiterauszahlung (fk_mitarbeiter, auszahlungsid, prioritaet, kontonr) VALUES (@m, 1, 1, 'CH4431999123000889012')",
                new SqlParameter("@m", personen[1].key_mitarbeiter));
            var valuta = DateTime.Today.AddDays(3);
            new PaymentsService().GeneratePayments(ll, DateTime.Today, valuta, null);
            var zahlungen = new Jahrauszahlung().GetAuszahlungen(ll);
            // Both payments must be free of errors and paid from the company account.
            Assert.Equal(2, zahlungen.Count(z => z.Errors == null && z.firma_kontonr == "CH5604835012345678009"));

            // One XML file per debit account, looked up below by that account's IBAN.
            var files = new Iso20022_2025.Iso20022Factory().GenerateFiles(zahlungen.Select(z => z.key_zahlung).ToList(), valuta);
            var doc = System.Xml.Linq.XDocument.Parse(files["CH5604835012345678009"]);
            System.Xml.Linq.XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09";
            Assert.Equal("2", doc.Descendants(ns + "NbOfTxs").First().Value);
            // The control sum is 5616.00 + 2433.60 = 8049.60 over the two transactions.
            Assert.Equal("8049.60", doc.Descendants(ns + "CtrlSum").First().Value);
            Assert.Equal("CH5604835012345678009", doc.Descendants(ns + "DbtrAcct").Single().Descendants(ns + "IBAN").Single().Value);
            // Pairs each transaction's creditor IBAN with its instructed amount, so the checks do
            // not depend on transaction order.
            var tx = doc.Descendants(ns + "CdtTrfTxInf").Select(t => (iban: t.Descendants(ns + "IBAN").Single().Value, amount: t.Descendants(ns + "InstdAmt").Single().Value)).ToList();
            Assert.Contains(("CH9300762011623852957", "5616.00"), tx);
            Assert.Contains(("CH4431999123000889012", "2433.60"), tx);
        }

        [Fact]
        public void Deductions_AreRoundedToFiveRappen_AndAlvStopsAtTheCeiling()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            // 13'333.33: AHV 706.666 -> 706.65; ALV only up to 148'200 / 12 = 12'350 -> 135.85
            var stelle = Employee("R1", 13333.33, 0, new DateTime(2020, 1, 1));
            var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;

            // Calculates the single position; Ok means the calculation succeeded.
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));

            // 13333.33 x 5.3 % = 706.666, rounded to the nearest 0.05 gives 706.65. ALV is 12350 x
            // 1.1 % = 135.85, not 13333.33 x 1.1 % = 146.67.
            Assert.Equal(-706.65, Betrag(stelle, ll, 5100), 2);
            Assert.Equal(-135.85, Betrag(stelle, ll, 5200), 2);
        }

        [Fact]
        public void EntryAfterTheMonth_OrExitBeforeIt_IsNotCalculated()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            // One position starts after January and the other ended before it, and each gets its
            // own error code.
            var spaeter = Employee("E1", 5000, 0, new DateTime(2026, 2, 1));
            var frueher = Employee("A1", 5000, 0, new DateTime(2020, 1, 1), new DateTime(2025, 12, 31));
            int Ma(int s) => XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(s).fk_mitarbeiter.key_mitarbeiter;

            Assert.Equal(BerechnungErrors.Stelleneintritt_Zukunft, new Loer().Berechne(spaeter, Ma(spaeter), ll));
            Assert.Equal(BerechnungErrors.Ausgetreten, new Loer().Berechne(frueher, Ma(frueher), ll));
            // The future entry gets no net result.
            Assert.Equal(0, Betrag(spaeter, ll, 6500));
            // The exit case is also stored as a run error for that position.
            Assert.Contains(new Dao.LohnLaufErrorDao().DataAll(ll), e => e.FkPersStelle.Key_MaStelle == frueher && e.ErrorTyp == (int)BerechnungErrors.Ausgetreten);
        }

        [Fact]
        public void WageCodes_SelectConditionalWageTypes_AndLiableResultsGetTheirInsurance()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            // wage type 1200 only for AHV code 2 (lc_feld1 = AHV group, operator =, target 2)
            Loa(1200, "Zulage Code 2", "1", "100");
            // Sets the condition directly in SQL after saving: field 5001, operator 0, target
            // value 2.
            _db.Execute("UPDATE sal_lohnarten SET lc_feld1 = 5001, lc_operator1 = 0, lc_sollwert1 = 2 WHERE Key_Lohnart = 1200");
            // The lowest insurance key is used in both employees' mappings and in the assignment
            // check below.
            var vers = Convert.ToInt32(_db.Execute("SELECT MIN(key_versicherung) FROM sal_versicherungen"));
            // Creates an employee earning 4000 with a wage-code history from the start of 2025,
            // maps code 1 or 2 under type 5001 to that insurance with VersCode "A" + code, and
            // then calculates the employee.
            int MitCode(string persNr, int code)
            {
                var stelle = Employee(persNr, 4000, 0, new DateTime(2020, 1, 1));
                var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
                _db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@m, '2025-01-01')", new SqlParameter("@m", ma));
                var hist = Convert.ToInt32(_db.Execute("SELECT MAX(key_lohncodeHist) FROM sal_lohncodeHist"));
                _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_lohncodes, fk_lohncodenr, fk_versich, VersTyp, VersCode) VALUES (@h, 5001, @c, @v, 5001, @t)",
                    new SqlParameter("@h", hist), new SqlParameter("@c", code), new SqlParameter("@v", vers), new SqlParameter("@t", "A" + code));
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
                return stelle;
            }

            var code1 = MitCode("L1", 1);
            var code2 = MitCode("L2", 2);

            // Only the employee with code 2 receives the 100 of wage type 1200.
            Assert.Equal(0, Betrag(code1, ll, 1200));
            Assert.Equal(100, Betrag(code2, ll, 1200), 2);
            // the AHV-liable monthly wage carries the employee's AHV assignment, the net wage (not liable) none
            var zuordnung = _db.Execute("SELECT b.Lohncode FROM sal_jahrberkoord b INNER JOIN sal_jahr j ON j.Key_Jahr = b.fk_jahr "
                + "WHERE j.FK_PersStelle = @s AND j.FK_Lohnart = 1000 AND b.VersTyp = 5001 AND b.fk_vers = @v", new SqlParameter("@s", code1), new SqlParameter("@v", vers));
            // The stored Lohncode is the mapping's VersCode, which is A1 for the employee with
            // code 1.
            Assert.Equal("A1", zuordnung);
            Assert.Equal(0, Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_jahrberkoord b INNER JOIN sal_jahr j ON j.Key_Jahr = b.fk_jahr WHERE j.FK_PersStelle = @s AND j.FK_Lohnart = 6500",
                new SqlParameter("@s", code1))));
            // a new calculation replaces the assignments with the results
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(code1, XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(code1).fk_mitarbeiter.key_mitarbeiter, ll));
            // After recalculation, no assignment is left that points at a result row that no
            // longer exists.
            Assert.Equal(0, Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_jahrberkoord WHERE fk_jahr NOT IN (SELECT Key_Jahr FROM sal_jahr)")));
        }

        [Fact]
        public void SpecialRun_CalculatesOnlyTheWageTypesOfItsTemplate()
        {
            // Makes sure the regular January run exists; the special run is then added with its
            // own billing day.
            Run(new DateTime(2026, 1, 31));
            _db.Execute("INSERT INTO sal_spezlohnlauftemplate (Name0, Bezeichnung0, Deleted) VALUES ('Stunden', 'Stunden', 0)");
            var template = Convert.ToInt32(_db.Execute("SELECT MAX(Id) FROM sal_spezlohnlauftemplate"));
            // The template lists hourly wage, gross, AHV and net, and leaves out monthly wage 1000
            // and ALV 5200.
            foreach (var loa in new[] { 1100, 5000, 5100, 6500 })
                _db.Execute("INSERT INTO sal_spezlohnlauflohnartmapping (FKLohnlaufTemplate, FKLohnart, Insertdate) VALUES (@t, @l, '2026-01-01')",
                    new SqlParameter("@t", template), new SqlParameter("@l", loa));
            var spezial = _lohnlauf.CreateLL(new DateTime(2026, 1, 25));
            // The template is linked before AddSalaryCycle stores the run.
            spezial.fk_template = template;
            var ll = _lohnlauf.AddSalaryCycle(spezial);
            var stelle = Employee("SP1", 6000, 32.50, new DateTime(2020, 1, 1));
            Stunden(stelle, ll, 20);

            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter, ll));

            // 20 h x 32.50 = 650; AHV 34.45; no monthly wage, no ALV (not in the template); net 615.55
            Assert.Equal(0, Betrag(stelle, ll, 1000));
            Assert.Equal(-34.45, Betrag(stelle, ll, 5100), 2);
            Assert.Equal(0, Betrag(stelle, ll, 5200));
            Assert.Equal(615.55, Betrag(stelle, ll, 6500), 2);
        }

        [Fact]
        public void RunData_SalarySheetRemarksOfTheRunDeleted_AlwaysShownOnesKept()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            // Starts with no remarks at all, so the first check is false whatever earlier tests
            // left behind.
            _db.Execute("DELETE FROM sal_lohnblattbemerkungen");
            Assert.False(LohnblattBemerkungen.HatLoblaBemerkung(ll));
            // Three remarks: one carried until the end of January, one always shown, and one that
            // expired before the run.
            _db.Execute("INSERT INTO sal_lohnblattbemerkungen (typ, fk_key, Bemerkung0, immeranzeigen, vortragenbis) VALUES "
                        + "(1, 1, 'bis Januar', 0, '2026-01-31'), (2, 1, 'immer', 1, '2026-12-31'), (1, 2, 'vorbei', 0, '2025-12-31')");

            Assert.True(LohnblattBemerkungen.HatLoblaBemerkung(ll));
            // Removes the run's remarks; the count drops from 3 to 2.
            _lohnlauf.DeleteDataLohnlaufBemerk(ll);

            Assert.False(LohnblattBemerkungen.HatLoblaBemerkung(ll));
            Assert.Equal(2, Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_lohnblattbemerkungen")));
        }

        [Fact]
        public void WageType_SavedAndReadBack()
        {
            // Reads the client's standard AHV wage type: formula unit F_AHV(), rate -5.3/100,
            // flagged as a deduction and added into net 6500.
            var loa = _lohnart.DataStru(5100);
            Assert.Equal("F_AHV()", loa.einheit);
            Assert.Equal("-5.3/100", loa.ansatz);
            Assert.Equal(1, loa.b_abzug);
            Assert.Equal(6500, loa.fk_aufrechloa);
            // The next free wage-type number after 1100 is 1101.
            Assert.Equal(1101, Lohnart.GetNeueLoa(1100));
        }

        [Fact]
        public void Formula_Evaluated_AndAWrongOneRejected()
        {
            var parser = new Parser.Parser();
            // IF picks MAX(3, 7.5) because 2 > 1, which gives 7.5; no context is passed.
            Assert.Equal(7.5, parser.TryGetValue("IF(2 > 1, MAX(3, 7.5), 0)", null, out var error));
            Assert.Null(error);
            Assert.True(parser.CheckSyntax("SALAER(1) * 12 / 13", out _));
            Assert.False(parser.CheckSyntax("SALAER(1) * UNBEKANNT()", out error));
            // "SALAER(1) * " is 12 characters long, so the unknown function starts at column 13,
            // counting from 1.
            Assert.Equal(13, error.Column);
            // An unclosed bracket is rejected, and so is MAX without arguments.
            Assert.False(parser.CheckSyntax("(1 + 2", out error));
            Assert.False(parser.CheckSyntax("MAX()", out error));
        }

        [Fact]
        public void SalaryRun_Planned_AndTheFirstBecomesActive()
        {
            // the client's runs of 2026 (January current); the next one is planned after them, in a new salary year
            var ll = Run(new DateTime(2026, 1, 31));
            // With runs through December in place, the next date is the end of January of the
            // following year.
            var dezember = Run(new DateTime(2026, 12, 31));
            Assert.Equal(new DateTime(2027, 1, 31), _lohnlauf.GetNextLLDate());
            var next = _lohnlauf.AddSalaryCycle(_lohnlauf.CreateLL(_lohnlauf.GetNextLLDate()));

            // Adding a run does not change which run is current.
            Assert.Equal(ll, Lohnlauf.AktuellerKey);
            Assert.Equal(next, _lohnlauf.NextLL(dezember));
            Assert.Equal("2027", Lohnlauf.Data(next).fk_JahrDate);
            _lohnlauf.AktiviereLL(next);
            Assert.Equal(next, Lohnlauf.AktuellerKey);
            // Reactivates January so that later tests in this class, which share the database,
            // still find it current.
            _lohnlauf.AktiviereLL(ll);
        }
    }

    // Fixing a run (its own client database: the run stays fixed).
    public class SalaryCycleFixTests : SalaryTestBase, IClassFixture<ClientDatabase>
    {
        public SalaryCycleFixTests(ClientDatabase db) : base(db) { }

        [Fact]
        public void FixingARun_BackupMade_RunFixed_ASecondCalculationRefused()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            var stelle = Employee("F1", 4000, 0, new DateTime(2020, 1, 1));
            var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
            // The backup file is named after the catalog and placed in the temp folder.
            var bak = System.IO.Path.Combine(System.IO.Path.GetTempPath(), _db.Catalog + ".bak");

            // The backup is taken before the run is fixed.
            new Service.DbBackupService().DoBackup(bak);
            var run = Lohnlauf.DataClass(ll);
            // Setting fixdatum and saving the run fixes it.
            run.fixdatum = DateTime.Now;
            run.Save();

            Assert.True(System.IO.File.Exists(bak));
            Assert.True(new Jahr().IstFixiert(ll));
            // A fixed run refuses a second calculation and keeps its stored results.
            Assert.Equal(BerechnungErrors.Fixierte_Berechnung_in_LL, new Loer().Berechne(stelle, ma, ll));
            // 4000 - AHV 212.00 - ALV 44.00, kept
            Assert.Equal(3744, Betrag(stelle, ll, 6500), 2);
            System.IO.File.Delete(bak);
        }
    }
    // The withholding tax (QST) from the canton tariffs of the master database, imported as the admin program imports them
    // (ZH, code A0N, 2026: from 0 0 %, from 5000 8.50 %, from 7000 10.25 %; a fixed-amount code B0N of 120.00).
    public class QstCalculationTests : SalaryTestBase, IClassFixture<Core.MasterDatabase>
    {
        /// <summary>
        /// Works on the client database of the master database fixture, so the tariff import and
        /// the calculation share one setup.
        /// </summary>
        public QstCalculationTests(Core.MasterDatabase master) : base(master.Client) { }

        /// <summary>
        /// Builds one fixed-width tariff line for canton ZH, with the code padded to 10 characters,
        /// then the income threshold, the fixed tax and the percentage; the other fields are held
        /// constant. Amounts carry two implied decimals, so 000500000 is 5000.00 and 00850 is 8.50.
        /// </summary>
        private static string Tarif(string code, string einkommenAb, string steuerFr, string steuerPr) =>
            "0601ZH" + code.PadRight(10) + "20260101" + einkommenAb + "000010000" + "M" + "00" + steuerFr + steuerPr + "ABC";

        [Fact]
        public void QstDeduction_FromTheCantonTariffOfTheEmployeesCode_OnlyForLiableEmployees()
        {
            // A unique temp file name keeps parallel or repeated runs from colliding.
            var zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
            using (var writer = new System.IO.StreamWriter(archive.CreateEntry("tar26zh.txt").Open()))
            {
                // Header and trailer lines frame the tariff lines of the file.
                writer.WriteLine("00ZH header");
                writer.WriteLine(Tarif("A0N", "000000000", "000000000", "00000"));
                writer.WriteLine(Tarif("A0N", "000500000", "000000000", "00850"));
                writer.WriteLine(Tarif("A0N", "000700000", "000000000", "01025"));
                writer.WriteLine(Tarif("B0N", "000000000", "000012000", "00000"));
                writer.WriteLine("99ZH trailer");
            }
            var provider = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<Commons.API.Service.IConnectionProvider>();
            // The import errors become the assertion message when the import fails.
            Assert.True(PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<Payroll.QstTarifService.API.Service.IQstTarifService>()
                .ImportQstTarife(zip, 2026, null, provider.CurrentUser, out var errors), string.Join("; ", errors));
            System.IO.File.Delete(zip);
            // Monthly wage 1000 becomes subject to withholding tax.
            _db.Execute("UPDATE sal_lohnarten SET b_pflichtsteuer = 1 WHERE Key_Lohnart = 1000");
            // Withholding tax takes its unit from QSPFLICHT() and its rate from the negative
            // percentage QSM()/100, and is added into net as a deduction.
            Loa(5300, "Quellensteuer", "QSPFLICHT()", "-QSM()/100", aufrech: 6500, abzug: true);
            // The rate wage type stores QSM() itself, which is 8.5 for the first employee.
            Loa((int)QstLohnarten.QST_ANSATZ_PERC, "QST Ansatz %", "1", "QSM()");
            // an auxiliary wage type: stored like the others (the reports hide it)
            _db.Execute("UPDATE sal_lohnarten SET b_hilfslohnart = 1 WHERE Key_Lohnart = @k", new SqlParameter("@k", (int)QstLohnarten.QST_ANSATZ_PERC));
            var ll = Run(new DateTime(2026, 1, 31));
            (int stelle, int ma) Person(string persNr, double lohn, string code)
            {
                var stelle = Employee(persNr, lohn, 0, new DateTime(2020, 1, 1));
                var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
                // Without a code no history row is written, so that employee is not liable.
                if (code != null)
                    _db.Execute("INSERT INTO sal_mitarbQstCodeHist (fk_lohnlauf, FK_Mitarbeiter, QstCode, fk_kanton, FK_qst) VALUES (@l, @m, @c, @k, 1)",
                        new SqlParameter("@l", ll), new SqlParameter("@m", ma), new SqlParameter("@c", code), new SqlParameter("@k", (int)Canton.ZH));
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
                return (stelle, ma);
            }

            // 6000 falls in the 5000 bracket (8.50 %) and 7333.33 in the 7000 bracket (10.25 %).
            // B0N is a fixed amount, and C9Y has no imported tariff.
            var a = Person("Q1", 6000, "A0N");
            var b = Person("Q2", 7333.33, "A0N");
            var fix = Person("Q3", 6000, "B0N");
            var keine = Person("Q4", 6000, null);
            var unbekannt = Person("Q5", 6000, "C9Y");

            // 6000 x 8.50 % = 510.00; net 6000 - 318.00 - 66.00 - 510.00 = 5106.00; the rate booked as 100730
            Assert.Equal(-510.00, Betrag(a.stelle, ll, 5300), 2);
            Assert.Equal(8.5, Betrag(a.stelle, ll, (int)QstLohnarten.QST_ANSATZ_PERC), 2);
            Assert.Equal(5106.00, Betrag(a.stelle, ll, 6500), 2);
            // 7333.33 x 10.25 % = 751.666 -> 751.65
            Assert.Equal(-751.65, Betrag(b.stelle, ll, 5300), 2);
            // the fixed amount of the code
            Assert.Equal(-120.00, Betrag(fix.stelle, ll, 5300), 2);
            Assert.Equal(0, Betrag(keine.stelle, ll, 5300));
            // a code without a tariff: no deduction, the calculation reports it
            Assert.Equal(0, Betrag(unbekannt.stelle, ll, 5300));
            Assert.Contains(new Dao.LohnLaufErrorDao().DataAll(ll), e => e.FkPersStelle.Key_MaStelle == unbekannt.stelle && e.ErrorTyp == (int)BerechnungErrors.Qst_Tarif_Nicht_Gefunden);

            // switched off in the options: no QST calculated
            new Dao.ConfigDao().SetValue(ConfigKeys.QstBerechungInactiveKeyKey, bool.TrueString);
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(a.stelle, a.ma, ll));
            new Dao.ConfigDao().SetValue(ConfigKeys.QstBerechungInactiveKeyKey, bool.FalseString);
            // The recalculation without QST stores no deduction and brings net back to 6000 - 318
            // - 66 = 5616.
            Assert.Equal(0, Betrag(a.stelle, ll, 5300));
            Assert.Equal(5616.00, Betrag(a.stelle, ll, 6500), 2);
        }
    }
}
