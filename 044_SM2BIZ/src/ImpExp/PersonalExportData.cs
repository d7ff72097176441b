/*
 * Builds the personnel export from one SQL query that returns a row per employee and position,
 * with the position's labels in four languages. Each row is mapped onto PersonDataExportModel by
 * column name through reflection. The model is then filled with the salary fields 1–54 of the
 * position and the base cost centre of the current payroll run. The query orders each employee's
 * positions by entry date, so the last row per employee is the newest position. The active filter
 * is applied only after that choice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Die Daten des Personalexports: je Mitarbeiter (ohne Vorlagen) seine neueste Stelle mit allen Bezeichnungen.</summary>
    public class PersonalExportData
    {
        /// <summary>
        /// Because of the LEFT JOINs, employees without a position still yield one row with NULL
        /// position columns. The social insurance number is Militaereinteilung unless that is NULL
        /// or empty, in which case it is AHVNr. Only addresses flagged lohnblattadresse = 1 join,
        /// and sal_lohncodes is joined twice, each time limited to a different fk_lohncode group.
        /// An alias that matches no property of PersonDataExportModel (ignoring case) is dropped.
        /// </summary>
        private const string Query = @"SELECT m.key_mitarbeiter, m.PersNr, m.Name, m.Vorname, m.Kuerzel, m.GebDatum, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS SozialversNummer,
 m.FK_Zivilstand, m.Ausweis_von AS AufenthaltsbewilligungFrom, m.Ausweis_bis AS AufenthaltsbewilligungTo, m.TechEintritt,
 m.persinfo1 AS TelIntern, m.persinfo2 AS EMailBetrieb, m.persinfo4 AS TelMobile, m.persinfo5 AS EMailPrivat,
 spr.kuerzel AS Korrespondenzsprache, an.geschlecht AS Geschlecht,
 s.Key_MaStelle, s.Stelle_Aktiv AS Aktiv, s.Stelle_Eintritt, s.Stelle_Austritt, s.Stelle_Pensum,
 adr.strasse AS WohnortStrasse, adr.houseNr AS WohnortHausNr, wo.plz AS WohnortPlz, wo.ort AS WohnortOrt,
 ab.bezeichnung0 AS AbteilungDE, ab.bezeichnung1 AS AbteilungFR, ab.bezeichnung2 AS AbteilungIT, ab.bezeichnung3 AS AbteilungEN,
 fu.bezeichnung0 AS FunktionDE, fu.bezeichnung1 AS FunktionFR, fu.bezeichnung2 AS FunktionIT, fu.bezeichnung3 AS FunktionEN,
 ff.bezeichnung0 AS EinstufungDE, ff.bezeichnung1 AS EinstufungFR, ff.bezeichnung2 AS EinstufungIT, ff.bezeichnung3 AS EinstufungEN,
 st.bezeichnung0 AS StellenBezeichnungDE, st.bezeichnung1 AS StellenBezeichnungFR, st.bezeichnung2 AS StellenBezeichnungIT, st.bezeichnung3 AS StellenBezeichnungEN,
 na.isocode AS CountryIso, na.bezeichnung0 AS CountryDE, na.bezeichnung1 AS CountryFR, na.bezeichnung2 AS CountryIT, na.bezeichnung3 AS CountryEN,
 lc.bezeichnung0 AS LohncodeDE, lc.bezeichnung1 AS LohncodeFR, lc.bezeichnung2 AS LohncodeIT, lc.bezeichnung3 AS LohncodeEN,
 qlc.bezeichnung0 AS QstAbzugDE, qlc.bezeichnung1 AS QstAbzugFR, qlc.bezeichnung2 AS QstAbzugIT, qlc.bezeichnung3 AS QstAbzugEN
FROM sal_mitarbeiter m
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
LEFT JOIN sal_Sprachen spr ON spr.key_sprache = m.FK_Sprache
LEFT JOIN sal_xxmitarbeiterstelle s ON s.fk_mitarbeiter = m.key_mitarbeiter
LEFT JOIN sal_mitarbeiteradressen adr ON adr.fk_mitarbeiter = m.key_mitarbeiter AND adr.lohnblattadresse = 1
LEFT JOIN sal_ortschaften wo ON wo.key_plzortnr = adr.fk_plzort
LEFT JOIN sal_abteilungen ab ON ab.key_abteilung = s.FK_Abteilung
LEFT JOIN sal_funktionen fu ON fu.Key_Funktion = s.FK_Funktion
LEFT JOIN sal_fuehrungsfunktionen ff ON ff.Key_FFunktion = s.FK_FFunktion
LEFT JOIN sal_Stellen st ON st.Key_Stelle = s.FK_Stelle
LEFT JOIN sal_nationalitaeten na ON na.key_nationalitaet = m.FK_Nationalitaet
LEFT JOIN sal_lohncodes lc ON lc.lohncodenr = s.FK_Lohnstatus AND lc.fk_lohncode = 7001
LEFT JOIN sal_lohncodes qlc ON qlc.lohncodenr = m.fk_qst AND qlc.fk_lohncode = 5010
WHERE m.template IS NULL OR m.template = 0
ORDER BY m.Name, m.Vorname, s.Stelle_Eintritt";

        /// <summary>Die Mitarbeiter (mit <paramref name="nurAktive"/> nur die mit aktiver Stelle), je Mitarbeiter die neueste Stelle.</summary>
        public List<PersonDataExportModel> GetPersonalExportData(bool nurAktive)
        {
            var s = XpoDefault.Session;
            // ExecuteQueryWithMetadata returns the column descriptions in the first result set,
            // with the column name as the first value, and the data rows in the second.
            var sets = s.ExecuteQueryWithMetadata(Query).ResultSet;
            var names = sets[0].Rows.Select(r => (string)r.Values[0]).ToList();
            // Loads the salary values of Sortkeys 5001–5054 for all positions, nested as position,
            // then Sortkey, then value.
            var salaer = s.ExecuteQuery("SELECT FK_MaStelle, Sortkey, Wert FROM sal_mitarbeitersalaer WHERE Sortkey BETWEEN 5001 AND 5054").ResultSet[0].Rows
                .GroupBy(r => Convert.ToInt32(r.Values[0])).ToDictionary(g => g.Key, g => g.ToDictionary(r => Convert.ToInt32(r.Values[1]), r => Convert.ToDouble(r.Values[2])));
            var kst = StammKostenstellen(s, Lohnlauf.AktuellerKey);
            // The lookup ignores case, so aliases such as Aktiv or SozialversNummer find their
            // property whatever the casing.
            var props = typeof(PersonDataExportModel).GetProperties().ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);

            var rows = new List<(int stelle, PersonDataExportModel model)>();
            foreach (var row in sets[1].Rows)
            {
                var model = new PersonDataExportModel();
                for (var i = 0; i < names.Count; i++)
                {
                    var value = row.Values[i];
                    // NULL values and columns without a matching property leave the property at
                    // its default.
                    if (value == null || value is DBNull || !props.TryGetValue(names[i], out var p))
                        continue;
                    var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    // Strings are trimmed, and a bool property is true only for the integer value
                    // 1. Every other type, with nullable types unwrapped first, goes through
                    // Convert.ChangeType with the invariant culture.
                    p.SetValue(model, type == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture).Trim()
                        : type == typeof(bool) ? Convert.ToInt32(value) == 1 : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
                }
                // A row without a position gets stelle 0.
                var stelle = row.Values[names.IndexOf("Key_MaStelle")] is object k && !(k is DBNull) ? Convert.ToInt32(k) : 0;
                // The street comes from the raw row and the house number from the model. Trim
                // removes the separating space when either part is missing, so a street without a
                // number stays just the street.
                model.WohnortStrasseUndHausNr = $"{Value(names, row.Values, "WohnortStrasse")} {model.WohnortHausNr}".Trim();
                // Needs properties SalaerFeld1 to SalaerFeld54 that accept a double. Fields
                // without a stored value stay at their default.
                if (salaer.TryGetValue(stelle, out var felder))
                    for (var f = 1; f <= 54; f++)
                        if (felder.TryGetValue(5000 + f, out var wert))
                            props[$"SalaerFeld{f}"].SetValue(model, wert);
                // The four cost-centre labels are set only when the position has a base cost
                // centre in the current run.
                if (kst.TryGetValue(stelle, out var k2))
                {
                    model.KstDE = k2.bezeichnung0; model.KstFR = k2.bezeichnung1; model.KstIT = k2.bezeichnung2; model.KstEN = k2.bezeichnung3;
                }
                rows.Add((stelle, model));
            }
            // The newest position (last by entry date) of each employee.
            return rows.GroupBy(x => x.model.key_mitarbeiter).Select(g => g.Last().model)
                .Where(x => !nurAktive || x.Aktiv).ToList();
        }

        /// <summary>
        /// Reads a raw column by name. The name must be one of the query's columns, because IndexOf
        /// returns -1 otherwise.
        /// </summary>
        private static string Value(List<string> names, object[] values, string name)
        {
            var v = values[names.IndexOf(name)];
            return v == null || v is DBNull ? null : Convert.ToString(v).Trim();
        }

        /// <summary>Die Stamm-Kostenstelle jeder Stelle im Lohnlauf.</summary>
        private static Dictionary<int, sal_kostenstellen> StammKostenstellen(Session s, int lohnlauf)
        {
            // Keys the cost centres of the run by key_kst, so distribution rows can be resolved
            // without further queries.
            var kst = Kostenstelle.Alle(s, lohnlauf).ToDictionary(x => x.key.key_kst);
            // Only base distributions (stammkst = 1) of the run count, and rows whose cost centre
            // is not in that run's list are dropped. When a position has several base rows, the
            // first one returned wins.
            return s.ExecuteQuery("SELECT fk_stelle, fk_kst FROM sal_kstverteilung WHERE fk_lohnlauf = @p0 AND stammkst = 1", null, new object[] { lohnlauf })
                .ResultSet[0].Rows.Where(r => kst.ContainsKey(Convert.ToInt32(r.Values[1])))
                .GroupBy(r => Convert.ToInt32(r.Values[0])).ToDictionary(g => g.Key, g => kst[Convert.ToInt32(g.First().Values[1])]);
        }
    }
}
