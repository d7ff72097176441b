using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Vergleich einer Lohncode-Bedingung (lc_operatorN): Lohncode der Person/Stelle mit dem Sollwert.</summary>
    public enum LohncodeOperator
    {
        Gleich = 0,
        Ungleich = 1,
        Kleiner = 2,
        Groesser = 3,
        KleinerGleich = 4,
        GroesserGleich = 5
    }

    /// <summary>Verknüpfung zweier Lohncode-Bedingungen (lcverknuepfung*).</summary>
    public enum LohncodeVerknuepfung
    {
        Und = 0,
        Oder = 1
    }

    /// <summary>
    /// Die Lohncode-Bedingungen einer Lohnart (lc_*): bis vier Bedingungen "Lohncode-Gruppe (lc_feldN, eine
    /// <see cref="LohncodePerson"/>) Vergleich (lc_operatorN) Sollwert (lc_sollwertN, Lohncode-Nummer)"; 1 und 2 sind mit
    /// lcverknuepfung1u2 verknüpft, 3 und 4 mit lcverknuepfung3u4, die beiden Paare mit lcverknuepfungstelle, das
    /// Resultat mit der individuellen Formel (lc_individuell, wahr wenn nicht 0) über lcverknuepfungindividuell. Eine
    /// Bedingung ohne Gruppe zählt nicht; eine Lohnart ohne Bedingung gilt für jede Stelle.
    /// </summary>
    public static class LohncodeBedingungen
    {
        public static readonly IReadOnlyDictionary<LohncodeOperator, string> OperatorTexte = new Dictionary<LohncodeOperator, string>
        {
            [LohncodeOperator.Gleich] = "=", [LohncodeOperator.Ungleich] = "<>", [LohncodeOperator.Kleiner] = "<",
            [LohncodeOperator.Groesser] = ">", [LohncodeOperator.KleinerGleich] = "<=", [LohncodeOperator.GroesserGleich] = ">="
        };

        /// <summary>Ob die Lohnart gilt; <paramref name="lohncode"/> gibt die Lohncode-Nummer der Gruppe (null: keine).</summary>
        public static bool Gilt(sal_lohnarten loa, Func<int, int?> lohncode, Func<string, double> formel)
        {
            bool? Bedingung(int? feld, int? op, int? soll)
            {
                if (feld == null || feld <= 0)
                    return null;
                var wert = lohncode(feld.Value);
                var vergleich = (LohncodeOperator)(op ?? 0);
                if (wert == null || soll == null)
                    return vergleich == LohncodeOperator.Ungleich ? wert != soll : false;
                switch (vergleich)
                {
                    case LohncodeOperator.Ungleich: return wert != soll;
                    case LohncodeOperator.Kleiner: return wert < soll;
                    case LohncodeOperator.Groesser: return wert > soll;
                    case LohncodeOperator.KleinerGleich: return wert <= soll;
                    case LohncodeOperator.GroesserGleich: return wert >= soll;
                    default: return wert == soll;
                }
            }

            bool? Verknuepfe(bool? a, bool? b, int? verknuepfung)
            {
                if (a == null)
                    return b;
                if (b == null)
                    return a;
                return verknuepfung == (int)LohncodeVerknuepfung.Oder ? a.Value || b.Value : a.Value && b.Value;
            }

            var person = Verknuepfe(Bedingung(loa.lc_feld1, loa.lc_operator1, loa.lc_sollwert1), Bedingung(loa.lc_feld2, loa.lc_operator2, loa.lc_sollwert2), loa.lcverknuepfung1u2);
            var stelle = Verknuepfe(Bedingung(loa.lc_feld3, loa.lc_operator3, loa.lc_sollwert3), Bedingung(loa.lc_feld4, loa.lc_operator4, loa.lc_sollwert4), loa.lcverknuepfung3u4);
            var individuell = string.IsNullOrWhiteSpace(loa.lc_individuell) ? (bool?)null : formel(loa.lc_individuell) != 0;
            return Verknuepfe(Verknuepfe(person, stelle, loa.lcverknuepfungstelle), individuell, loa.lcverknuepfungindividuell) ?? true;
        }
    }

    public partial class Loer
    {
        private Dictionary<int, int?> _lohncodes;

        /// <summary>
        /// Die Lohncode-Nummer der Gruppe für die Stelle am Abrechnungsdatum: Lohnstatus, Anzahl Lohnzahlungen,
        /// Anstellungsstatus und Nettoaufrechnung aus der Stelle, die Versicherungs- und übrigen Personen-Lohncodes aus
        /// der gültigen Lohncode-Historie der Person (sal_lohncodeHist / sal_LohncodeMAHistMapping).
        /// </summary>
        public int? Lohncode(int gruppe)
        {
            if (_lohncodes == null)
            {
                _lohncodes = new Dictionary<int, int?>();
                var person = Person?.key_mitarbeiter ?? 0;
                var rows = Session.ExecuteQuery("SELECT m.fk_lohncodes, m.fk_lohncodenr FROM sal_LohncodeMAHistMapping m INNER JOIN sal_lohncodeHist h ON h.key_lohncodeHist = m.fk_lchist "
                    + "WHERE h.fk_mitarbeiter = @p0 AND h.Von <= @p1 AND (h.Bis IS NULL OR h.Bis >= @p1) ORDER BY h.Von",
                    new[] { "p0", "p1" }, new object[] { person, Datum }).ResultSet[0].Rows;
                foreach (var r in rows.Where(r => r.Values[0] != null && !(r.Values[0] is DBNull)))
                    _lohncodes[Convert.ToInt32(r.Values[0])] = r.Values[1] == null || r.Values[1] is DBNull ? (int?)null : Convert.ToInt32(r.Values[1]);
                var s = Stelle;
                if (s != null)
                {
                    _lohncodes[(int)LohncodePerson.LOHNSTATUS] = s.FK_Lohnstatus;
                    _lohncodes[(int)LohncodePerson.ANZAHLLOHNZAHLUNGEN] = s.FK_AnzLohnzahlungen;
                    _lohncodes[(int)LohncodePerson.ANSTELLUNGSSTATUS] = s.FK_Anstellungsstatus;
                    _lohncodes[(int)LohncodePerson.NETTOAUFRECHNUNG] = s.nettoberechnung;
                }
            }
            return _lohncodes.TryGetValue(gruppe, out var nr) ? nr : null;
        }

        /// <summary>Ob die Lohnart nach ihren Lohncode-Bedingungen für die Stelle gilt.</summary>
        public bool Gueltig(sal_lohnarten loa, List<string> fehler = null)
        {
            return LohncodeBedingungen.Gilt(loa, Lohncode, f =>
            {
                var wert = _parser.TryGetValue(f, this, out var error);
                if (error != null)
                    fehler?.Add($"{loa.key.Key_Lohnart} (Lohncode individuell): {error}");
                return wert;
            });
        }
    }
}
