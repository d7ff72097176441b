/*
 * Exercises the company data layer against a fresh client database from the ClientDatabase
 * fixture. It covers payout accounts and their bank clearing rows, and BUR establishments with the
 * check that keeps them while a position refers to them. It also covers reserve wage codes and
 * their code texts, withholding-tax children counted at a date, individual table rows, and the
 * salary-certificate rows of the company and of single positions. Each test writes through the
 * business-layer objects, or with raw SQL through the fixture's Execute where it only needs a
 * referencing row. Before reading back it sets XpoDefault.Session to null, so the asserts go
 * through a new default session instead of objects it already holds.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Company
{
    // The company (B3): its payout accounts, BUR establishments, reserve wage codes, individual tables and the
    // salary-certificate defaults, on a client database made from the client schema.
    public class CompanyTests : IClassFixture<ClientDatabase>
    {
        /// <summary>
        /// The fixture is shared by every test of this class, so rows added by one test stay in the
        /// database for the others.
        /// </summary>
        private readonly ClientDatabase _db;

        public CompanyTests(ClientDatabase db)
        {
            _db = db;
            // xUnit builds a new instance of the class for each test, so every test starts without
            // the default session an earlier test left behind.
            XpoDefault.Session = null;
        }

        /// <summary>
        /// Adds a bank clearing row with fixed postcode, place and country values and returns the
        /// key Clearing.Save hands back, which the account test stores in fk_clearing.
        /// </summary>
        private int NewBank(string bcNummer, string name)
        {
            return new Clearing().Save(new BankenstammModel { Bcnummer = bcNummer, Bank_Institut = name, Plz = "8000", Ort = "Zürich", IsoCode = "CH" });
        }

        [Fact]
        public void CompanyAccountChanged()
        {
            var ubs = NewBank("230", "UBS Switzerland AG");
            var zkb = NewBank("700", "Zürcher Kantonalbank");
            // Single throws unless the seeded currencies hold exactly one CHF row, so this also
            // checks that a new client starts with it.
            var chf = new Waehrung().Data().Single(x => x.isocode == "CHF").key_waehrung;
            var kontoDao = new FirmaKonto();
            // auszahlungstyp holds the KontoArt value as an int; kontoid is not set here, and the
            // assert after Save relies on Save writing the new key back into the struct.
            var konto = new FirmakontoStruct { fk_clearing = ubs, kontonr = "CH9300762011623852957", auszahlungstyp = (int)KontoArt.Bank, fk_waehrung = chf };
            kontoDao.Save(konto);
            Assert.True(konto.kontoid > 0);

            // Saving the same struct again with its kontoid set changes the existing row: the
            // read-back finds a single row with that id, with the new clearing and account number
            // but the currency unchanged.
            konto.fk_clearing = zkb;
            konto.kontonr = "CH4400700110000123456";
            kontoDao.Save(konto);

            XpoDefault.Session = null;
            var stored = kontoDao.DataList().Single(x => x.kontoid == konto.kontoid);
            Assert.Equal("CH4400700110000123456", stored.kontonr);
            Assert.Equal(zkb, stored.fk_clearing);
            Assert.Equal(chf, stored.fk_waehrung);
            // FindByClearing looks up by clearing number, and the value is trimmed so padding in
            // the stored value does not fail the comparison; an unknown number returns null rather
            // than throwing.
            Assert.Equal("700", new Clearing().FindByClearing("700").bcnummer.Trim());
            Assert.Null(new Clearing().FindByClearing("99999"));

            // This is the only account of the client, so FirstKontoNr must be its key; Bezeichnung
            // joins the bank name of the current clearing and the account number with a comma and
            // a space.
            Assert.Equal(konto.kontoid, FirmaKonto.FirstKontoNr);
            Assert.Equal("CHF", FirmaKonto.GetKontoWaehrung(konto.kontoid));
            Assert.Equal("Zürcher Kantonalbank, CH4400700110000123456", FirmaKonto.Bezeichnung(konto.kontoid));
            Assert.Equal("Zürcher Kantonalbank", kontoDao.Data().Single(x => x.key.kontoid == konto.kontoid).fk_clearing.Bank_Institut.Trim());

            // After Delete and a fresh session the id is no longer listed.
            kontoDao.Delete(konto.kontoid);
            XpoDefault.Session = null;
            Assert.DoesNotContain(kontoDao.DataList(), x => x.kontoid == konto.kontoid);
        }

        [Fact]
        public void BurEstablishmentIsKeptWhileAPositionIsAssignedToIt()
        {
            // The place is inserted with a fixed key, and the trailing SELECT returns it as
            // ExecuteScalar's result because the INSERT itself yields no result set.
            var ort = Convert.ToInt32(_db.Execute("INSERT INTO sal_ortschaften (key_plzortnr, plz, ort, kt, fk_kanton, GDENr) VALUES (9001, '3000', 'Bern', 'BE', 4, 351); SELECT 9001"));
            var burDao = new BUR();
            var bur = new Burstruct { Nr = "71234567", Name = "Filiale Bern", Strasse = "Marktgasse 1", PLZOrt_ID = ort, Stunden = 42 };
            burDao.Save(bur);
            Assert.True(bur.BUR_ID > 0);
            Assert.Contains(burDao.DataList(), x => x.BUR_ID == bur.BUR_ID && x.Name == "Filiale Bern");

            // A position assignment that refers to the establishment: while it exists IsUsed is
            // true and Delete refuses, returning false.
            _db.Execute("INSERT INTO sal_burstelle (fk_bur, fk_Stelle_Key, Von) VALUES (@b, 1, '2025-01-01')", new SqlParameter("@b", bur.BUR_ID));
            Assert.True(burDao.IsUsed(bur.BUR_ID));
            Assert.False(burDao.Delete(bur.BUR_ID));

            // With the assignment gone, the same Delete succeeds and the establishment disappears
            // from DataList.
            _db.Execute("DELETE FROM sal_burstelle WHERE fk_bur = @b", new SqlParameter("@b", bur.BUR_ID));
            Assert.True(burDao.Delete(bur.BUR_ID));
            XpoDefault.Session = null;
            Assert.DoesNotContain(burDao.DataList(), x => x.BUR_ID == bur.BUR_ID);
        }

        [Fact]
        public void ReserveWageCodesOfANewClientAreFreeAndKeepTheirCodeTexts()
        {
            var persCodes = new Firmareslohncodepers();
            using (var session = new Session())
            {
                // Enumerable.Range(5501, 20) is the twenty numbers 5501 through 5520: on a new
                // client every personal reserve code is free and none is reserved.
                Assert.Equal(Enumerable.Range(5501, 20), persCodes.FreeData(session).Select(x => x.key.lohncodenr));
                Assert.Empty(persCodes.ReservedData(session));
            }

            var texts = new ResLohncodeDynBezDao();
            // The texts object counts codes from 1: index [1] reads what was stored as Code1, and
            // ByLohncodeAndCode with 2 reads Code2.
            var values = texts.ByLohncode(5503);
            values.Code1 = "Vollzeit";
            values.Code2 = "Teilzeit";
            using (var session = new Session())
            {
                texts.Save(session, values);
            }

            XpoDefault.Session = null;
            Assert.Equal("Teilzeit", texts.ByLohncodeAndCode(5503, 2));
            Assert.Equal("Vollzeit", texts.ByLohncode(5503)[1]);
        }

        [Fact]
        public void WithholdingTaxChildrenCountAtTheDate()
        {
            // SCOPE_IDENTITY returns a numeric value that arrives as a decimal, so it is converted
            // to int before use as a key.
            var person = Convert.ToInt32(_db.Execute("INSERT INTO sal_mitarbeiter (PersNr, Name, Vorname) VALUES ('51', 'Rossi', 'Marco'); SELECT SCOPE_IDENTITY()"));
            // Child 1 is subject with an open end, child 2 is subject until the last day of the
            // year before the first query date, and child 3 has qst 0 and no period. At the first
            // date only child 1 counts, giving 1. The second date, a year earlier, still falls
            // inside child 2's period, giving 2.
            _db.Execute("INSERT INTO sal_mitarbeiterkinder (kindnr, fk_mitarbeiter, vorname, gebdatum, qst, qst_von, qst_bis) VALUES " +
                        "(1, @p, 'Lia', '2010-03-01', 1, '2010-03-01', NULL), (2, @p, 'Nino', '2001-05-01', 1, '2001-05-01', '2024-12-31'), (3, @p, 'Ada', '2020-01-01', 0, NULL, NULL)",
                new SqlParameter("@p", person));

            Assert.Equal(1, Qst.GetAnzahlQSTPflichtigeKinder(person, new DateTime(2025, 6, 1)));
            Assert.Equal(2, Qst.GetAnzahlQSTPflichtigeKinder(person, new DateTime(2024, 6, 1)));
        }

        [Fact]
        public void IndividualTableRowsAreNumberedPerTable()
        {
            var tables = new IndividualTabelle();
            var rows = new FirmaIndividualTabelle();
            using (var session = new Session())
            {
                // GetUniqueKey supplies the table key and StandardFirmaData the owning company,
                // both read through the same session the rows are saved in.
                var table = new sal_individualtabellen(session) { key_individual = tables.GetUniqueKey(session), bezeichnung = "Zulagen", Bezeichnung0 = "Zulagen", fk_firma = Firma.StandardFirmaData(session) };
                table.Save();
                Assert.Equal(1, rows.GetNextZeile(session, table.key_individual));
                new sal_firmaindividualtabellen(session) { key = new FirmaindividualtabellenKey { zeile = 1, fk_individual = table }, vonwert = 0, biswert = 1000, wert = 50 }.Save();
                new sal_firmaindividualtabellen(session) { key = new FirmaindividualtabellenKey { zeile = 2, fk_individual = table }, vonwert = 1000, biswert = 5000, wert = 80 }.Save();

                Assert.Equal(3, rows.GetNextZeile(session, table.key_individual));
                // Data returns the rows of this table only, here in the order 50 then 80.
                Assert.Equal(new double?[] { 50, 80 }, rows.Data(session, table.key_individual).Select(x => x.wert));
            }
        }

        [Fact]
        public void SalaryCertificateDefaultsOfTheCompanyAndAPositionThatOverridesThem()
        {
            var dao = new NLA2Dao();
            // A new client already has the company standard row, with salary-certificate type A.
            var company = dao.GetFirmaDefaults();
            Assert.True(company.IsFirmaStandard);
            Assert.Equal((int)LohnausweisTyp.A_Lohnausweis, company.LohnausweisTyp);

            company.F_UnentBefoerderung = true;
            company.SpesenKanton = (int)Canton.ZH;
            company.SpesenDatum = new DateTime(2020, 5, 1);
            company.SetMitBeteiligungen(new[] { MitBeteiligungOhneStEinkommen.AnwartschaftlicheRechte, MitBeteiligungOhneStEinkommen.NichtBewertbareOptionen });
            company.Save();

            // A row of its own for position 42 with type B; because the session was reset in the
            // constructor, XpoDefault.Session here is a new default session.
            var position = new sal_NLA2(XpoDefault.Session) { FK_Stelle = 42, LohnausweisTyp = (int)LohnausweisTyp.B_Rentenbescheinigung };
            position.Save();

            XpoDefault.Session = null;
            // Position 7 has no row, so GetRowByStelleOrDefault falls back to the company standard
            // row, while position 42 gets its own row.
            Assert.True(dao.GetRowByStelleOrDefault(7).IsFirmaStandard);
            Assert.Equal((int)LohnausweisTyp.B_Rentenbescheinigung, dao.GetRowByStelleOrDefault(42).LohnausweisTyp);
            var stored = dao.GetFirmaDefaults();
            Assert.True(stored.F_UnentBefoerderung);
            // Genehmigung builds an approval from a canton and a date: the expense canton set
            // above yields one for ZH, while the expatriate canton and date, never set, yield
            // null.
            Assert.Equal(Canton.ZH, sal_NLA2.Genehmigung(stored.SpesenKanton, stored.SpesenDatum).Canton);
            Assert.Null(sal_NLA2.Genehmigung(stored.ExpatKanton, stored.ExpatDatum));
            Assert.Equal(new[] { MitBeteiligungOhneStEinkommen.AnwartschaftlicheRechte, MitBeteiligungOhneStEinkommen.NichtBewertbareOptionen }, stored.GetMitBeteiligungen().ToArray());
            Assert.Contains(dao.GetList(null), x => x.FK_Stelle == 42);
            // GetList(null) holds the position row and exactly one company standard row.
            Assert.Single(dao.GetList(null), x => x.IsFirmaStandard);

            // The position row is gone after Delete, but ByPk still finds the company standard row
            // after its Delete.
            dao.Delete(dao.ByPk(42));
            dao.Delete(dao.ByPk(NLA2Dao.FIRMA_STD));
            XpoDefault.Session = null;
            Assert.Null(dao.ByPk(42));
            Assert.NotNull(dao.ByPk(NLA2Dao.FIRMA_STD));
        }

        [Fact]
        public void SalaryCertificateOfAPositionSavedAsModelAndReadAsStatement()
        {
            var dao = new NLA2Dao();
            // Position 77 has no row yet, so GetByStelleOrDefault returns the company standard
            // values.
            var model = dao.GetByStelleOrDefault(77);
            Assert.True(model.IsFirmaStandard);

            // Setting MitarbeiterStelleKey before Save makes the values a row for position 77:
            // after the read-back IsFirmaStandard is false.
            model.MitarbeiterStelleKey = 77;
            model.G_Kantinenverpflegung = true;
            model.GehaltNebenleistungenFR = "Voiture de service";
            model.ExpatriateGenehmigung = new KantonGenehmigung { KantonKey = (int)Canton.GE, Date = new DateTime(2024, 2, 1) };
            model.AnteilAussendienst = new AnteilAussendienst { Anteil = 40, AnteilAussenDienstTyp = AnteilAussenDienstTyp.Effektiv };
            model.ContinuedProvisionOfSalary = true;
            model.cpscity = "Genève";
            dao.Save(model, null);

            XpoDefault.Session = null;
            var stored = dao.GetByStelleOrDefault(77);
            Assert.False(stored.IsFirmaStandard);
            Assert.True(stored.G_Kantinenverpflegung);
            Assert.Equal("Voiture de service", stored.GehaltNebenleistungenFR);
            Assert.Equal(Canton.GE, stored.ExpatriateGenehmigung.Canton);
            Assert.Equal(40, stored.AnteilAussendienst.Anteil);
            // The field-service share is saved without its own canton approval, and it reads back
            // without one.
            Assert.Null(stored.AnteilAussendienst.KantonGenehmigung);

            // ToSalaryStatement maps the stored row onto the statement: the position key becomes
            // EmploymentId, and the expatriate approval, the field-service share and the city
            // carry over. The expense approval, never set on this row, stays null.
            var statement = NLA2Dao.ToSalaryStatement(dao.ByPk(77));
            Assert.Equal(77, statement.EmploymentId);
            Assert.Equal(Canton.GE, statement.ExpatriateApproval.Canton);
            Assert.Equal(40, statement.FieldServiceShare.Share);
            Assert.Equal("Genève", statement.CpsCity);
            Assert.Null(statement.ExpensesRegulationsApproval);
        }
    }
}
