/*
 * Seeds employees, positions, salary fields and a calculated salary run into the client database
 * shared through the fixture, then reads them back through PersonalExportData and
 * PersonalHistoryExportDataDao. The helper Mitarbeiter inserts an employee, one position and one
 * salary-field value and hands back both keys. The tests put those keys on a run's salary position
 * in sal_jahr, which gives the history export its rows. Assertions pick rows by personnel number
 * because both tests write into the same shared database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SM2.BIZ.Tests.Accounting
{
    // The personnel exports read back: the newest position of each employee with its labels and salary fields, and the
    // salary fields of the positions per calculated run.
    public class ExportTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public ExportTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Inserts an employee of firm 1, one position with pensum 80 on department key 1, and a
        /// salary-field value of 6500 under sort key 5001; aktiv becomes Stelle_Aktiv. Each key is
        /// read back with MAX, so it is the row just inserted as long as nothing else inserts in
        /// between. stelle carries out the position key and the return value is the employee key.
        /// </summary>
        private int Mitarbeiter(string persNr, string name, int aktiv, out int stelle)
        {
            _db.Execute($"INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, AHVNr) VALUES (1, '{persNr}', '{name}', 'Eva', '756.1234.5678.97')");
            var key = Convert.ToInt32(_db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
            _db.Execute($"INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum, FK_Abteilung) VALUES ({key}, {aktiv}, '2024-01-01', 80, 1)");
            stelle = Convert.ToInt32(_db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
            _db.Execute($"INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES ({stelle}, 5001, 6500)");
            return key;
        }

        [Fact]
        public void PersonalexportUndHistorieLesenDieStellenUndSalaerfelderZurueck()
        {
            // The positions refer to department key 1; the export's AbteilungDE of 'Verkauf' comes
            // from this row.
            _db.Execute("INSERT INTO sal_abteilungen (fk_Firma, bezeichnung0, kuerzel) VALUES (1, 'Verkauf', 'VK')");
            var aktiv = Mitarbeiter("E1", "Aktiv", 1, out var stelle);
            Mitarbeiter("E2", "Ausgetreten", 0, out _);
            // OUTPUT INSERTED returns the new run key in the same statement; aktiv 0 leaves the
            // run inactive.
            var ll = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-03-31', 0)"));
            // One salary position of wage type 1000 with amount 6500 in that run is the single row
            // the history export should find.
            _db.Execute($"INSERT INTO sal_jahr (FK_Pers, FK_PersStelle, FK_Lohnart, Betrag, FK_LohnLauf) VALUES ({aktiv}, {stelle}, 1000, 6500, {ll})");

            var export = new PersonalExportData().GetPersonalExportData(true);

            // With true only the employee with an active position is expected; E2's position has
            // Stelle_Aktiv 0.
            var person = Assert.Single(export);
            Assert.Equal(("E1", "Verkauf", 6500.0, 80.0), (person.PersNr, person.AbteilungDE, person.SalaerFeld1, person.Stelle_Pensum));
            // With false, inactive positions are included as well, so both E1 and E2 are counted.
            Assert.Equal(2, new PersonalExportData().GetPersonalExportData(false).Count(x => x.PersNr.StartsWith("E")));

            // The history export filters by employee keys and a date range: the run lies in the
            // queried year and gives one row, while a range over the year before gives none.
            var historie = new PersonalHistoryExportDataDao().GetPersonalHistoryExportData(new List<int> { aktiv }, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            var zeile = Assert.Single(historie);
            Assert.Equal((new DateTime(2026, 3, 31), "E1", 6500.0, "Verkauf"), (zeile.SalaryCycleDate, zeile.EmployeeNr, zeile.SalaryFieldAmount, zeile.AbteilungDE));
            Assert.Empty(new PersonalHistoryExportDataDao().GetPersonalHistoryExportData(new List<int> { aktiv }, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)));
        }

        [Fact]
        public void PersonalexportUndHistorieTragenDieAhvNummerDerPersonalien()
        {
            // the AHV number where the new-employee form and the personal page keep it
            var key = Mitarbeiter("H1", "Historie", 0, out var stelle);
            // With AHVNr cleared and the number kept in Militaereinteilung, both exports must
            // still return it as the social insurance number.
            _db.Execute($"UPDATE sal_mitarbeiter SET AHVNr = NULL, Militaereinteilung = '756.9217.0769.85' WHERE key_mitarbeiter = {key}");
            var ll = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2025-06-30', 0)"));
            _db.Execute($"INSERT INTO sal_jahr (FK_Pers, FK_PersStelle, FK_Lohnart, Betrag, FK_LohnLauf) VALUES ({key}, {stelle}, 1000, 6500, {ll})");

            Assert.Equal("756.9217.0769.85", new PersonalExportData().GetPersonalExportData(false).Single(x => x.PersNr == "H1").SozialversNummer);
            // The range covers only the run's month, so the row is found by the run's settlement
            // date.
            var zeile = new PersonalHistoryExportDataDao().GetPersonalHistoryExportData(new List<int> { key }, new DateTime(2025, 6, 1), new DateTime(2025, 6, 30)).Single();
            Assert.Equal("756.9217.0769.85", zeile.SocialInsuranceNr);
        }
    }
}
