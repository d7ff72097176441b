/*
 * Each test creates its own employees, runs and codes on the shared fixture and checks one rule of
 * the data layer through the DAOs the personnel pages use. The rules are that an organisation code
 * carries into later runs, that deleting an employee removes its dependent rows, and that a
 * removed exit date reaches the entry/exit row. They also cover that a saved children list drops
 * the missing children, and that QST data of an employee without a history row are stored for the
 * run.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Payroll.Model;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Employees
{
    // Rules the personnel pages rest on: an organisation code set in a salary run holds in the later runs until changed,
    // children taken off the page's list are deleted when the person is saved, and the QST data of an employee without a
    // code-history row yet are stored as the run's row.
    public class EmployeeRulesTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public EmployeeRulesTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Saves a bare employee and returns the key that Save writes back into the struct.
        /// </summary>
        private int NeuerMitarbeiter(string persNr)
        {
            var p = new PersStruct { PersNr = persNr, Name = "Keller", Vorname = "Urs", GebDatum = new DateTime(1975, 7, 7) };
            new Mitarbeiter().Save(p);
            return p.Key_mitarbeiter;
        }

        [Fact]
        public void OrganisationCodeHoldsInLaterRunsUntilChanged()
        {
            var mai = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-05-31', 0)"));
            var juni = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-06-30', 0)"));
            var code = Convert.ToInt32(_db.Execute("INSERT INTO sal_orgcodes (kuerzel, Bezeichnung0) OUTPUT INSERTED.key_orgcode VALUES (N'VK', @b)", new SqlParameter("@b", "Verkauf")));
            // No position row is inserted for this key; the organisation code DAO is used with it
            // directly.
            var stelle = 9001;
            var dao = new MitarbeiterOrgCode();

            Assert.Null(dao.Data(stelle, mai));
            dao.Save(stelle, mai, code);
            // Saved only for the May run, yet found for the June run: the code carries into later
            // runs.
            Assert.Equal("VK", dao.Data(stelle, juni).kuerzel);
            // A run key below the May run finds nothing, since the code holds only from the run it
            // was set in.
            Assert.Null(dao.Data(stelle, mai - 1));

            dao.Delete(stelle, mai);
            // Deleting the May entry leaves June empty too, because June had no row of its own.
            Assert.Null(dao.Data(stelle, juni));
        }

        [Fact]
        public void DeletedEmployeeLeavesNoRowsForTheNextOwnerOfItsKeys()
        {
            // new positions take MAX(key) + 1: the newest one deleted hands its key to the next new one
            var key = NeuerMitarbeiter("402");
            var stelle = new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = key, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 100 });
            var run = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-08-31', 0)"));
            var code = Convert.ToInt32(_db.Execute("INSERT INTO sal_orgcodes (kuerzel, Bezeichnung0) OUTPUT INSERTED.key_orgcode VALUES (N'PR', N'Produktion')"));
            new MitarbeiterOrgCode().Save(stelle, run, code);
            // ForSave with 0 appears to yield a new education record for the employee, which is
            // stored by the next lines.
            var ausbildung = new MitarbeiterAusbildungDao().ForSave(0, key);
            ausbildung.Institut = "ETH";
            ausbildung.Save();
            _db.Execute("INSERT INTO sal_NLA2 (FK_Stelle, LohnausweisTyp) VALUES (@s, 1)", new SqlParameter("@s", stelle));

            new Mitarbeiter().Delete(key);

            // After the delete, the organisation code, the education and the NLA2 row of the
            // deleted employee's position are all gone.
            Assert.Null(new MitarbeiterOrgCode().Data(stelle, run));
            Assert.Empty(new MitarbeiterAusbildungDao().Data(key));
            Assert.Null(new NLA2Dao().ByPk(stelle));
        }

        [Fact]
        public void ExitRemovedFromThePositionIsRemovedFromItsEntryExitRow()
        {
            var key = NeuerMitarbeiter("403");
            var dao = new MitarbeiterStelle();
            var stelle = new StelleStruct { fk_mitarbeiter = key, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Austritt = new DateTime(2025, 6, 30), Stelle_Aktiv = 1, Stelle_Pensum = 100 };
            dao.Save(stelle);

            // the position page saves the position with its exit date removed
            stelle = MitarbeiterStelle.DataStruct(stelle.Key_MaStelle);
            stelle.Stelle_Austritt = null;
            dao.Save(stelle, false);

            // The entry/exit row joined to the position must hold a database NULL exit after the
            // save.
            Assert.Equal(DBNull.Value, _db.Execute("SELECT e.austritt FROM sal_mitarbeitereinaustritt e JOIN sal_xxmitarbeiterstelle s ON s.FK_EinAustritt = e.key_eintritt WHERE s.Key_MaStelle = @s",
                new SqlParameter("@s", stelle.Key_MaStelle)));
        }

        [Fact]
        public void ChildrenRemovedFromTheListAreDeletedOnSave()
        {
            var key = NeuerMitarbeiter("401");
            var dao = new MitarbeiterKinderDao();
            dao.Save(new List<MitKinderModel>
            {
                new MitKinderModel { kindnr = 1, name = "Keller", vorname = "Lea", gebdatum = new DateTime(2015, 1, 1) },
                new MitKinderModel { kindnr = 2, name = "Keller", vorname = "Tim", gebdatum = new DateTime(2017, 1, 1) }
            }, key);

            // Both children are reloaded, one is removed from the list, and the shortened list is
            // saved again.
            var kinder = dao.DataModel(key);
            kinder.RemoveAll(x => x.vorname == "Lea");
            dao.Save(kinder, key);

            // Trim tolerates padded name values.
            Assert.Equal(new[] { "Tim" }, dao.DataModel(key).Select(x => x.vorname.Trim()).ToArray());
        }

        [Fact]
        public void QstDataOfAnEmployeeWithoutHistoryAreStoredAsTheRunsRow()
        {
            var key = NeuerMitarbeiter("402");
            var run = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-07-31', 0)"));
            var dao = new Dao.MitarbQstCodeHistDao();

            // GetCurrent returns a model for the run even though the employee has no code-history
            // row yet.
            var model = dao.GetCurrent(key, run);
            model.QstCode = "B1Y";
            model.FK_qst = 1;
            dao.Save(model);

            Assert.Equal("B1Y", dao.ByLL(key, run).QstCode);
            // After the save, GetCurrent returns the stored row of this run with its code.
            Assert.Equal((run, "B1Y"), (dao.GetCurrent(key, run).Fklohnlauf, dao.GetCurrent(key, run).QstCode));
        }
    }
}
