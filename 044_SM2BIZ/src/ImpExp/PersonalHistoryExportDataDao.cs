/*
 * Produces one export row for each combination of a chosen employee's position, a payroll run in
 * the period and a non-zero salary field. Positions, runs, the computed run/position pairs from
 * sal_jahr, salary values and field labels are each loaded in full and joined in memory. A row
 * exists only where all of them meet. The amount is the position's current stored field value, so
 * it repeats unchanged for every run of that position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Daten des Personalhistorie-Exports: für jeden gewählten Mitarbeiter, jeden Lohnlauf im Zeitraum, in dem eine
    /// seiner Stellen berechnet wurde (sal_jahr), und jedes Salärfeld dieser Stelle mit Wert eine Zeile.
    /// </summary>
    public class PersonalHistoryExportDataDao
    {
        /// <summary>
        /// Columns are read by position, not by name: 0 is the position key and 1 the employee key,
        /// followed by person data and labels in groups of four languages. Changing the column
        /// order means changing the indexes used below.
        /// </summary>
        private const string StellenQuery = @"SELECT s.Key_MaStelle, m.key_mitarbeiter, m.PersNr, m.Vorname, m.Name, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr), m.GebDatum, s.Stelle_Eintritt, s.Stelle_Austritt, s.Stelle_Pensum,
 st.bezeichnung0, st.bezeichnung1, st.bezeichnung2, st.bezeichnung3, fu.bezeichnung0, fu.bezeichnung1, fu.bezeichnung2, fu.bezeichnung3,
 ff.bezeichnung0, ff.bezeichnung1, ff.bezeichnung2, ff.bezeichnung3, ab.bezeichnung0, ab.bezeichnung1, ab.bezeichnung2, ab.bezeichnung3
FROM sal_xxmitarbeiterstelle s JOIN sal_mitarbeiter m ON m.key_mitarbeiter = s.fk_mitarbeiter
LEFT JOIN sal_Stellen st ON st.Key_Stelle = s.FK_Stelle
LEFT JOIN sal_funktionen fu ON fu.Key_Funktion = s.FK_Funktion
LEFT JOIN sal_fuehrungsfunktionen ff ON ff.Key_FFunktion = s.FK_FFunktion
LEFT JOIN sal_abteilungen ab ON ab.key_abteilung = s.FK_Abteilung";

        public List<PersonHistoryDataExportModel> GetPersonalHistoryExportData(List<int> mitarbeiter, DateTime? von, DateTime? bis)
        {
            var s = XpoDefault.Session;
            // A null list behaves like an empty one and gives an empty export.
            var gewaehlt = new HashSet<int>(mitarbeiter ?? new List<int>());
            // All positions are read and then filtered in memory to the chosen employees, keyed by
            // position.
            var stellen = s.ExecuteQuery(StellenQuery).ResultSet[0].Rows.Select(r => r.Values)
                .Where(v => gewaehlt.Contains(Convert.ToInt32(v[1]))).ToDictionary(v => Convert.ToInt32(v[0]));
            // Both bounds are inclusive and compared against the date part of von and bis, that is
            // midnight of those days. An open bound is not checked.
            var laeufe = s.Query<sal_firmaLohnlaeufe>().ToList()
                .Where(x => (von == null || x.abrechnungsdatum >= von.Value.Date) && (bis == null || x.abrechnungsdatum <= bis.Value.Date))
                .ToDictionary(x => x.key_Lohnlauf);
            // Each distinct run/position pair marks a position that was computed in that run. A
            // NULL run becomes 0, and a pair survives only if its run lies in the period and its
            // position belongs to a chosen employee.
            var berechnet = s.ExecuteQuery("SELECT DISTINCT FK_LohnLauf, FK_PersStelle FROM sal_jahr").ResultSet[0].Rows
                .Select(r => (ll: r.Values[0] == null || r.Values[0] is DBNull ? 0 : Convert.ToInt32(r.Values[0]), stelle: Convert.ToInt32(r.Values[1])))
                .Where(x => laeufe.ContainsKey(x.ll) && stellen.ContainsKey(x.stelle)).ToList();
            // Zero values are excluded in SQL, and the field number is Sortkey minus 5000, so 5039
            // becomes field 39. The lookup returns an empty sequence for a position without
            // values, so such a position produces no rows.
            var felder = s.ExecuteQuery("SELECT FK_MaStelle, Sortkey, Wert FROM sal_mitarbeitersalaer WHERE Sortkey BETWEEN 5001 AND 5054 AND Wert <> 0")
                .ResultSet[0].Rows.Select(r => (stelle: Convert.ToInt32(r.Values[0]), feld: Convert.ToInt32(r.Values[1]) - 5000, wert: Convert.ToDouble(r.Values[2])))
                .ToLookup(x => x.stelle);
            var labels = s.Query<sal_feldbez>().ToList().ToDictionary(x => x.FeldNr);
            string T(object v) => v == null || v is DBNull ? null : Convert.ToString(v).Trim();
            DateTime? D(object v) => v == null || v is DBNull ? (DateTime?)null : Convert.ToDateTime(v);

            return berechnet.SelectMany(b => felder[b.stelle].Select(f =>
            {
                var v = stellen[b.stelle];
                // Labels are stored under 2600 plus the field number, so field 39 reads label
                // 2639. Without a label, the German description falls back to "Salärfeld 39" and
                // the other languages stay null.
                labels.TryGetValue(2600 + f.feld, out var label);
                return new PersonHistoryDataExportModel
                {
                    SalaryCycleDate = laeufe[b.ll].abrechnungsdatum,
                    EmployeeId = Convert.ToInt32(v[1]), EmployeeNr = T(v[2]), Firstname = T(v[3]), Lastname = T(v[4]), SocialInsuranceNr = T(v[5]),
                    Birthdate = D(v[6]), EmploymentStart = D(v[7]), EmploymentLeave = D(v[8]),
                    Workload = v[9] == null || v[9] is DBNull ? (double?)null : Convert.ToDouble(v[9]),
                    StellenBezeichnungDE = T(v[10]), StellenBezeichnungFR = T(v[11]), StellenBezeichnungIT = T(v[12]), StellenBezeichnungEN = T(v[13]),
                    FunktionDE = T(v[14]), FunktionFR = T(v[15]), FunktionIT = T(v[16]), FunktionEN = T(v[17]),
                    EinstufungDE = T(v[18]), EinstufungFR = T(v[19]), EinstufungIT = T(v[20]), EinstufungEN = T(v[21]),
                    AbteilungDE = T(v[22]), AbteilungFR = T(v[23]), AbteilungIT = T(v[24]), AbteilungEN = T(v[25]),
                    SalaryFieldDescDE = label?.Bezeichnung0 ?? $"Salärfeld {f.feld}", SalaryFieldDescFR = label?.Bezeichnung1,
                    SalaryFieldDescIT = label?.Bezeichnung2, SalaryFieldDescEN = label?.Bezeichnung3,
                    SalaryFieldAmount = f.wert
                };
            })).OrderBy(x => x.Lastname).ThenBy(x => x.Firstname).ThenBy(x => x.SalaryCycleDate).ToList();
        }
    }
}
