/*
 * Each test creates employees with a current position and applies one change through
 * GlobalMutationenDao to a chosen list of them. It then reads back the resulting history or
 * workplace rows. The third test reads the code rows of the UVGZ and PK insurances through
 * VersicherungItemManager, using the history row that is current on the run's settlement date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Employees
{
    // The global mutations of the main program (MainGlobalActionForm pages): one change applied to the chosen employees.
    public class GlobalMutationTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public GlobalMutationTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Returns the person key and the position key, both written back by the Save calls.
        /// </summary>
        private (int person, int stelle) NeuerMitarbeiter(string persNr, string name)
        {
            var p = new PersStruct { PersNr = persNr, Name = name, Vorname = "Eva", GebDatum = new DateTime(1985, 3, 1) };
            new Mitarbeiter().Save(p);
            var s = new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 100 };
            new MitarbeiterStelle().Save(s);
            return (p.Key_mitarbeiter, s.Key_MaStelle);
        }

        [Fact]
        public void UvgMutationAssignsTheInsuranceToEachChosenEmployee()
        {
            var a = NeuerMitarbeiter("301", "Ammann");
            var b = NeuerMitarbeiter("302", "Brunner");
            var uvg = Convert.ToInt32(_db.Execute("INSERT INTO sal_versicherungen (fk_firma, kuerzel) OUTPUT INSERTED.key_versicherung VALUES (1, @k)", new SqlParameter("@k", "UVG-A")));
            // The mapping entry pairs the new insurance key with the UVG wage code and the
            // insurance code A1.
            var entry = new IdMappingContainerEntry(uvg, LohncodePerson.Lohncode_UVG, "A1", null, null);
            var chosen = new List<MitarbeiterMitLc> { new MitarbeiterMitLc { KeyMitarbeiter = a.person }, new MitarbeiterMitLc { KeyMitarbeiter = b.person } };

            // Both chosen employees receive the mutation on the same mid-March date.
            new GlobalMutationenDao().ExecuteMutation(chosen, new DateTime(2026, 3, 17), entry, null, null);

            foreach (var key in new[] { a.person, b.person })
            {
                var hist = LohncodeHistory.GetActualData(key, new DateTime(2026, 3, 31));
                // Read at the end of March, the new history row starts on the first of March: the
                // mutation date is moved to the start of its month.
                Assert.Equal(new DateTime(2026, 3, 1), hist.Von);
                // The history row maps the UVG code to the inserted insurance with code A1.
                var mapping = new LohncodeMAHistMappingDao().Load(XpoDefault.Session, hist.key_lohncodeHist).FindByVersCtrl(LohncodePerson.Lohncode_UVG).Single();
                Assert.Equal(uvg, mapping.FkVersicherung.key_versicherung);
                Assert.Equal("A1", mapping.VersCode);
            }
        }

        [Fact]
        public void BurMutationMovesTheCurrentPositionToTheWorkplaceFromTheMonth()
        {
            var a = NeuerMitarbeiter("311", "Casutt");
            var bur = Convert.ToInt32(_db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID) OUTPUT INSERTED.BUR_ID VALUES (N'87654321', N'Filiale', 1)"));
            var chosen = new List<MitarbeiterMitBur> { new MitarbeiterMitBur { KeyMitarbeiter = a.person, KeyStelle = a.stelle } };

            var dao = new GlobalMutationenDao();
            // Mutations on the twentieth and then on the third of May both start on the first of
            // May, so the second replaces the first and leaves a single row.
            dao.ExecuteBurMutation(chosen, new DateTime(2026, 5, 20), new Burstruct { BUR_ID = bur }, null, null);
            dao.ExecuteBurMutation(chosen, new DateTime(2026, 5, 3), new Burstruct { BUR_ID = bur }, null, null);

            var rows = BURStelle.FindBurStellen(a.stelle, new DateTime(2026, 12, 31)).ToList();
            Assert.Single(rows);
            Assert.Equal(new DateTime(2026, 5, 1), rows[0].Von);
            Assert.Equal(bur, rows[0].fk_bur.BUR_ID);
        }

        [Fact]
        public void UvgzAndPkCodesAreTheRowsOfTheirRateTablesOfTheCurrentTimeLine()
        {
            int Versicherung(string kuerzel) => Convert.ToInt32(_db.Execute("SELECT key_versicherung FROM sal_versicherungen WHERE kuerzel = @k", new SqlParameter("@k", kuerzel)));
            // Uses the insurance history row current on the run's settlement date, so the inserted
            // code rows belong to the current time line.
            int Hist(string kuerzel) => VersicherungsHistory.GetActualData(Versicherung(kuerzel), Lohnlauf.Abrechnungsdatum).key_versicherungshist;
            var uvgz = Convert.ToInt32(_db.Execute("INSERT INTO sal_dynahv (fk_versichhist, Zeile, Code, Bezeichnung0) OUTPUT INSERTED.Key_dynahv VALUES (@h, 1, N'A1', N'Kader')",
                new SqlParameter("@h", Hist("UVGZ"))));
            _db.Execute("INSERT INTO sal_dynpk (fk_versichhist, Zeile, Code, Bezeichnung0) VALUES (@h, 2, N'P1', N'Plan 1')", new SqlParameter("@h", Hist("PK")));
            var manager = new Manager.VersicherungItemManager();

            // The UVGZ item carries the key of the inserted row through GetFkDynAhv.
            var item = Assert.Single(manager.GetVersicherungItems(Versicherung("UVGZ"), LohncodePerson.UVGZ1));
            Assert.Equal(("A1", 1, (int?)uvgz, "Kader"), (item.Code, item.Zeile, item.GetFkDynAhv(), item.Bezeichnung0));
            // the pension fund: per plan code the deduction kinds of its wage code group 5004
            var plans = manager.GetVersicherungItems(Versicherung("PK"), LohncodePerson.PK);
            // A single PK row, inserted with Zeile 2, yields two items for plan P1, with Zeile 1
            // and 2, both in wage code group 5004.
            Assert.Equal(new[] { ("P1", 1, 5004), ("P1", 2, 5004) }, plans.Select(x => (x.Code, x.Zeile, x.GetLohnCodeKey().fk_lohncode)).ToArray());
        }
    }
}
