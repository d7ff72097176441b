/*
 * Tests lookup tables on a new client database: the cantons, languages and currencies it starts
 * with, rows added through XPO objects and read back, and the unique short-name and ISO-code
 * checks. It also covers VAT and currency updates, field captions and the reference checks that
 * FkCheckerProvider hands out per FkType. CheckFk returns a pair: whether the key is free, and
 * descriptions of the rows that use it. References are added with raw SQL through the fixture.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Validation.FkChecker;
using Xunit;

namespace SM2.BIZ.Tests.Company
{
    // Lookup tables (B8): rows added and found again, the values a new client starts with, and the checks before a row is
    // deleted (references from employees and positions) or saved (short name / ISO code taken).
    public class LookupTableTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;
        private readonly FkCheckerProvider _fkChecker = new FkCheckerProvider();

        public LookupTableTests(ClientDatabase db)
        {
            _db = db;
            XpoDefault.Session = null;
        }

        [Fact]
        public void NewClientStartsWithCantonsLanguagesAndCurrencies()
        {
            // A new client has 26 cantons, mapped by short name; the value is trimmed so padding
            // in the stored short name does not fail the comparison.
            Assert.Equal(26, new KantonDao().GetAll().Count);
            Assert.Equal("ZH", new KantonDao().GetKantonKuerzelMap()["ZH"].Kanton_kurz.Trim());
            Assert.Equal(4, new SM2.BIZ.Dao.SpracheDao().GetAll().Count);
            Assert.Contains(new Waehrung().GetList(null), x => x.isocode == "CHF");
            // Bezeichnung takes a currency key and a selector for the field to return: here the
            // ISO code of the default currency.
            Assert.Equal("CHF", Waehrung.Bezeichnung(Waehrung.GetVorgabe(), w => w.isocode));
        }

        [Fact]
        public void ExitReasonAddedAndKeptWhileAPositionUsesIt()
        {
            int key;
            using (var session = new Session())
            {
                var row = new sal_austrittsgruende(session) { kuerzel = "KUEND", Bezeichnung0 = "Kündigung durch Arbeitnehmer", Bezeichnung1 = "Démission" };
                row.Save();
                // The generated key is read after Save, while the session is still open.
                key = row.key_austrittsgrund;
            }

            XpoDefault.Session = null;
            using (var session = new Session())
            {
                var stored = session.GetObjectByKey<sal_austrittsgruende>(key);
                Assert.Equal("KUEND", stored.kuerzel);
                Assert.False(stored.deleted);
            }

            var checker = _fkChecker.GetValidator(FkType.Austrittsgrund);
            // With no reference yet the key is free.
            Assert.True(checker.CheckFk(key).Item1);

            var person = Convert.ToInt32(_db.Execute("INSERT INTO sal_mitarbeiter (PersNr, Name, Vorname) VALUES ('31', 'Keller', 'Urs'); SELECT SCOPE_IDENTITY()"));
            // A position row with this exit reason; afterwards CheckFk reports it as used, and the
            // description lists personnel number, name and first name.
            _db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, FK_Austrittsgrund, Stelle_Austritt) VALUES (@p, @g, '2025-06-30')",
                new SqlParameter("@p", person), new SqlParameter("@g", key));
            var (free, usedBy) = checker.CheckFk(key);
            Assert.False(free);
            Assert.Contains("31 Keller Urs", usedBy.Single());
        }

        [Fact]
        public void NationalityShortNameAndIsoCodeAreUnique()
        {
            var dao = new Nationalitaet();
            int swiss;
            using (var session = new Session())
            {
                var ch = new sal_nationalitaeten(session) { kuerzel = "CH", isocode = "CH", bezeichnung0 = "Schweiz" };
                ch.Save();
                swiss = ch.key_nationalitaet;
                // A row saved as deleted is left out of Data and is not counted by the short-name
                // check.
                new sal_nationalitaeten(session) { kuerzel = "XX", isocode = "XX", bezeichnung0 = "Alt", deleted = true }.Save();
            }

            XpoDefault.Session = null;
            Assert.Contains(dao.Data(), x => x.key_nationalitaet == swiss);
            Assert.DoesNotContain(dao.Data(), x => x.kuerzel == "XX");
            // The short-name check ignores case and skips the row with the given key, so a row
            // never clashes with itself; the ISO-code check also matches despite a trailing space.
            Assert.True(dao.KürzelAlreadyExists(0, "ch"));
            Assert.False(dao.KürzelAlreadyExists(swiss, "CH"));
            Assert.True(dao.ISOCodeAlreadyExists(0, "CH "));
            Assert.False(dao.KürzelAlreadyExists(0, "XX"));
        }

        [Fact]
        public void VatCodeImportedFromAccountingIsUpdatedNotDoubled()
        {
            // UpdateOrInsert is keyed by the code: the second call changes the rate and
            // description of the existing row, so only one row with that code remains.
            Mwst.UpdateOrInsert("N77", "Normalsatz", 7.7);
            Mwst.UpdateOrInsert("N77", "Normalsatz (neu)", 8.1);

            XpoDefault.Session = null;
            var row = Mwst.Data().Single(x => x.Code == "N77");
            Assert.Equal(8.1, row.Satz);
            Assert.Equal("Normalsatz (neu)", row.Beschreibung);
        }

        [Fact]
        public void DefaultCurrencyIsOnlyOne()
        {
            // Actualize adds or updates the currency row with the given texts and values, and
            // SetVorgabe then makes it the only default.
            Waehrung.Actualize("EUR", "Euro", "Euro", "Euro", "Euro", 0.95, 1);
            Waehrung.SetVorgabe("EUR");

            XpoDefault.Session = null;
            var all = new Waehrung().GetList(null);
            Assert.Equal("EUR", all.Single(x => x.vorgabe).isocode.Trim());
            Assert.Equal(all.Single(x => x.isocode.Trim() == "EUR").key_waehrung, Waehrung.GetVorgabe());

            // The class shares one database and another test expects CHF as default, so the
            // default is set back.
            Waehrung.SetVorgabe("CHF");
        }

        [Fact]
        public void FieldCaptionRenamedAndDefaultLanguageAndSalutation()
        {
            var dao = new Feldbez();
            Assert.Equal("Ferien", Feldbez.FeldBezText(2639));
            FelbezStru caption = dao.Get(3001);
            caption.Bezeichnung0 = "Kostenstelle";
            dao.Save(caption);

            XpoDefault.Session = null;
            Assert.Equal("Kostenstelle", dao.Get(3001).Bezeichnung0);
            // The mapping for the second salary field points at caption number 2602, which is 2
            // above 2600.
            Assert.Equal(2, dao.GetSalaryLabelMappings()["SalaerFeld2"].FeldNr - 2600);
            // The default language is DE, and the two salutations map to the gender letters M and
            // W.
            Assert.Equal((int)Commons.Language.DE, Sprache.GetVorgabePk());
            Assert.Equal("M", AnredeDao.GetAnrede((int)Commons.Anrede.Herr).Geschlecht);
            Assert.Equal("W", AnredeDao.GetAnrede((int)Commons.Anrede.Frau).Geschlecht);
        }

        [Fact]
        public void EveryReferenceCheckRunsOnTheClientSchema()
        {
            // Every FkType is checked with a key no row uses, so each checker's query must run on
            // the client schema and report the key as free; on failure the message lists the type
            // and whatever it reported.
            foreach (FkType type in Enum.GetValues(typeof(FkType)))
            {
                var (free, usedBy) = _fkChecker.GetValidator(type).CheckFk(987654);
                Assert.True(free, type + ": " + string.Join(", ", usedBy));
            }
        }
    }
}
