using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Data reorganisation (options page): rebuilds the insurance coordination (sal_jahrberkoord) of the calculated
    /// salary positions (sal_jahr) of a year or of one salary run, for the chosen employees (none chosen: all). Each
    /// position gets one row per insurance code of the employee's wage-code history valid at the position's date
    /// (sal_lohncodeHist with its sal_LohncodeMAHistMapping: insurance, type, control, code) whose insurance the
    /// position's wage type is liable to (AHV/FAK: b_pflichtahv, accident: b_pflichtsuva, supplementary accident:
    /// b_pflichtuvgz, daily sickness: b_pflichtktg, health: b_pflichtkk, BVG: b_pflichtbvg, pension fund: b_pflichtpk,
    /// withholding tax: b_pflichtsteuer); codes of other kinds (language, salary status, ...) are no insurance.
    /// </summary>
    public class JahrBerKoordRestorer
    {
        private Action<int, int, string> _overallProgress = (p, m, t) => { };
        private Action<int, int, string> _progress = (p, m, t) => { };

        /// <summary>The year to restore (used when <see cref="Lohnlauf"/> is not set).</summary>
        public int? Year { get; set; }

        /// <summary>The salary run to restore.</summary>
        public int? Lohnlauf { get; set; }

        /// <summary>The employees (keys); null or empty means all.</summary>
        public List<int> MitarbeiterKeys { get; set; }

        /// <summary>Progress over the employees (position, maximum, text).</summary>
        public JahrBerKoordRestorer OverallProgressAction(Action<int, int, string> action) { _overallProgress = action ?? _overallProgress; return this; }

        /// <summary>Progress over the positions of one employee (position, maximum, text).</summary>
        public JahrBerKoordRestorer ProgressAction(Action<int, int, string> action) { _progress = action ?? _progress; return this; }

        public void Restore()
        {
            var session = XpoDefault.Session;
            var where = Lohnlauf.HasValue ? "FK_LohnLauf = @p0" : "datum >= @p0 AND datum < @p1";
            var values = Lohnlauf.HasValue ? new object[] { Lohnlauf.Value } : new object[] { new DateTime(Year ?? DateTime.Today.Year, 1, 1), new DateTime((Year ?? DateTime.Today.Year) + 1, 1, 1) };
            var names = Lohnlauf.HasValue ? new[] { "p0" } : new[] { "p0", "p1" };
            var lohnarten = new Lohnart().Data(false).GroupBy(x => x.key.Key_Lohnart).ToDictionary(g => g.Key, g => g.First());
            var rows = session.ExecuteQuery("SELECT Key_Jahr, FK_Pers, datum, FK_Lohnart FROM sal_jahr WHERE " + where, names, values).ResultSet[0].Rows
                .Select(r => (Key: Convert.ToInt32(r.Values[0]), Pers: Convert.ToInt32(r.Values[1]), Datum: Convert.ToDateTime(r.Values[2]), Loa: Convert.ToInt32(r.Values[3])))
                .Where(r => MitarbeiterKeys == null || MitarbeiterKeys.Count == 0 || MitarbeiterKeys.Contains(r.Pers))
                .ToList();
            var persons = rows.GroupBy(r => r.Pers).ToList();
            var pos = 0;
            foreach (var person in persons)
            {
                _overallProgress(++pos, persons.Count, person.Key.ToString());
                var codes = session.ExecuteQuery("SELECT h.key_lohncodeHist, h.Von, h.Bis, m.fk_versich, m.VersTyp, m.VersCtrl, m.VersCode FROM sal_lohncodeHist h "
                        + "INNER JOIN sal_LohncodeMAHistMapping m ON m.fk_lchist = h.key_lohncodeHist WHERE h.fk_mitarbeiter = @p0",
                        new[] { "p0" }, new object[] { person.Key }).ResultSet[0].Rows
                    .Select(r => (Hist: Convert.ToInt32(r.Values[0]), Von: Convert.ToDateTime(r.Values[1]), Bis: r.Values[2] == null || r.Values[2] is DBNull ? (DateTime?)null : Convert.ToDateTime(r.Values[2]),
                        Vers: r.Values[3], Typ: r.Values[4], Ctrl: r.Values[5], Code: r.Values[6]))
                    .ToList();
                var n = 0;
                var list = person.ToList();
                foreach (var row in list)
                {
                    _progress(++n, list.Count, row.Datum.ToShortDateString());
                    session.ExecuteNonQuery("DELETE FROM sal_jahrberkoord WHERE fk_jahr = @p0", new[] { "p0" }, new object[] { row.Key });
                    lohnarten.TryGetValue(row.Loa, out var loa);
                    foreach (var code in codes.Where(c => c.Von.Date <= row.Datum.Date && (c.Bis == null || c.Bis.Value.Date >= row.Datum.Date) && Pflichtig(loa, c.Typ)))
                        session.ExecuteNonQuery("INSERT INTO sal_jahrberkoord (fk_jahr, fk_vers, VersTyp, VersCtrl, IsUeberschuss, Lohncode, fk_lchist) VALUES (@p0, @p1, @p2, @p3, 0, @p4, @p5)",
                            new[] { "p0", "p1", "p2", "p3", "p4", "p5" }, new[] { row.Key, code.Vers, code.Typ, code.Ctrl, code.Code, (object)code.Hist });
                }
            }
        }

        /// <summary>Whether the wage type is liable to the insurance of that code type (Commons.LohncodePerson).</summary>
        private static bool Pflichtig(sal_lohnarten loa, object typ)
        {
            if (loa == null || typ == null || typ is DBNull)
                return false;
            switch ((Commons.LohncodePerson)Convert.ToInt32(typ))
            {
                case Commons.LohncodePerson.AHV:
                case Commons.LohncodePerson.FAK:
                case Commons.LohncodePerson.FAKVERB: return loa.b_pflichtahv == 1;
                case Commons.LohncodePerson.NBU:
                case Commons.LohncodePerson.SUVA: return loa.b_pflichtsuva == 1;
                case Commons.LohncodePerson.UVGZ1:
                case Commons.LohncodePerson.UVGZ2: return loa.b_pflichtuvgz == 1;
                case Commons.LohncodePerson.KTG1:
                case Commons.LohncodePerson.KTG2: return loa.b_pflichtktg == 1;
                case Commons.LohncodePerson.KK: return loa.b_pflichtkk == 1;
                case Commons.LohncodePerson.BVG:
                case Commons.LohncodePerson.BVG2: return loa.b_pflichtbvg == 1;
                case Commons.LohncodePerson.PK: return loa.b_pflichtpk == 1;
                case Commons.LohncodePerson.QST:
                case Commons.LohncodePerson.QSTSONDERFALL: return loa.b_pflichtsteuer == 1;
                default: return false;
            }
        }
    }
}
