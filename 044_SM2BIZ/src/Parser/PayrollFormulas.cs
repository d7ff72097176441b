/*
 * Maps payroll function names to FormulaFunction entries. Each entry holds an argument range, an
 * evaluator over Loer and the argument array, and a description. Parser checks the argument count
 * against the range and calls the evaluator only while evaluating. Every evaluator returns 0 when
 * Loer is null. Helpers share the common lookups: Loa reads the unit, rate or amount of a wage
 * type, Ahv reads one row of the AHV table, and TageStelle counts calendar days. Arguments arrive
 * as doubles and are cast to int where they name a wage type, salary or month.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.BIZ.Parser
{
    /// <summary>
    /// Die Funktionen der Formeln, die Werte der Lohnerstellung lesen (<see cref="Loer"/>): Saläre der Stelle, Werte
    /// schon berechneter Lohnarten, pflichtige Basen, AHV/ALV-Tabelle, Jahressummen, Daten der Person und Stelle.
    /// Ohne Berechnung (Syntaxprüfung, Vorschau) geben sie 0.
    /// </summary>
    public class PayrollFormulas
    {
        /// <summary>
        /// Built on the first call to Functions and shared by all instances from then on.
        /// </summary>
        private static Dictionary<string, FormulaFunction> _functions;

        private static double Loa(Loer l, double[] a, Func<Loer.Wert, double> feld)
        {
            if (l == null)
                return 0;
            // Without an argument, the current pre-entry is read. A missing unit or rate counts as
            // 0, and the amount is their product: unit 8 and rate 25.5 give B = 204.
            if (a.Length == 0)
            {
                var v = l.AktuelleVorerfassung;
                return v == null ? 0 : feld(new Loer.Wert { Einheit = v.einheit ?? 0, Ansatz = v.ansatz ?? 0, Betrag = (v.einheit ?? 0) * (v.ansatz ?? 0) });
            }
            // The wage type number is truncated to int, so 1000.7 reads wage type 1000. A wage
            // type missing from Werte gives 0.
            return l.Werte.TryGetValue((int)a[0], out var w) ? feld(w) : 0;
        }

        private static double Ahv(Loer l, int zeile, Func<sal_dynahv, double> feld)
        {
            // A missing Loer or table row gives 0, so feld only runs when both exist. This lets
            // ALVABZUG read l.IstFrau inside feld without a null check.
            var z = l?.AhvTabellenZeile(zeile);
            return z == null ? 0 : feld(z);
        }

        /// <summary>
        /// Row 2 of the AHV table carries the ALV data: its Lohn_bis is the yearly maximum, and
        /// ALVABZUG takes the employee rate from the same row, women's or men's column by IstFrau.
        /// ALV2ABZUG reads row 3.
        /// </summary>
        private static double AlvMaxJahr(Loer l) => Ahv(l, 2, z => z.Lohn_bis);

        private static double AlvMonat(Loer l)
        {
            var max = AlvMaxJahr(l);
            var basis = l?.Basis("ALV") ?? 0;
            // The monthly ALV base is capped at a twelfth of the yearly maximum. With a maximum of
            // 120000 and a base of 15000, F_ALV gives 10000 and F_ALV2 the excess, 5000. A maximum
            // of 0 or less leaves the base uncapped.
            return max > 0 ? Math.Min(basis, max / 12) : basis;
        }

        private static double Alter(Loer l)
        {
            var geb = l?.Person?.GebDatum;
            if (geb == null)
                return 0;
            // Counts whole years at Datum: the year difference drops by one while that year's
            // birthday is still ahead. Someone born in June is 43 in March of the year 44 years
            // later.
            var alter = l.Datum.Year - geb.Value.Year;
            if (l.Datum.Date < geb.Value.Date.AddYears(alter))
                alter--;
            return alter;
        }

        /// <summary>Kalendertage der Stelle im Monat (bzw. zwischen den Daten), Eintritt und Austritt beachtet.</summary>
        private static double TageStelle(Loer l, double[] a)
        {
            // Without a Loer or a position the day count is 0.
            if (l?.Stelle == null)
                return 0;
            // Arguments are numeric dates converted by Formulas.Date. A missing or non-positive
            // one falls back to the first or last day of the month of Datum.
            var anfang = a.Length > 0 && a[0] > 0 ? Formulas.Date(a[0]) : new DateTime(l.Datum.Year, l.Datum.Month, 1);
            var ende = a.Length > 1 && a[1] > 0 ? Formulas.Date(a[1]) : new DateTime(l.Datum.Year, l.Datum.Month, 1).AddMonths(1).AddDays(-1);
            // The range is clipped to the position's entry and exit. A null entry leaves the start
            // unchanged, because a lifted comparison with null is false.
            if (l.Stelle.Stelle_Eintritt > anfang) anfang = l.Stelle.Stelle_Eintritt.Value.Date;
            if (l.Stelle.Stelle_Austritt != null && l.Stelle.Stelle_Austritt < ende) ende = l.Stelle.Stelle_Austritt.Value.Date;
            // Both ends count: an entry on the 11th of a 30-day month gives 20 days. A range that
            // ends before it starts gives 0.
            return Math.Max(0, (ende - anfang).TotalDays + 1);
        }

        public Dictionary<string, FormulaFunction> Functions()
        {
            // Keys ignore case. E, A and B read the pre-entry, while the _P and _S variants read a
            // computed wage type by number through the same lookup. JL_P and JL_S default to
            // months 1 through 12. QS uses its first argument as the rate-determining income when
            // the second is missing. QSKANTON turns the number into a Commons.Canton name, or null
            // when undefined, and compares it with QstKanton. DATUM_LL falls back to today without
            // a Loer.
            return _functions ??= new Dictionary<string, FormulaFunction>(StringComparer.OrdinalIgnoreCase)
            {
                ["SALAER"] = new FormulaFunction(1, 1, (l, a) => l?.Salaer((int)a[0]) ?? 0, "Salär der Stelle (Nummer)"),
                ["E"] = new FormulaFunction(0, 0, (l, a) => Loa(l, a, w => w.Einheit), "vorerfasste Einheit"),
                ["A"] = new FormulaFunction(0, 0, (l, a) => Loa(l, a, w => w.Ansatz), "vorerfasster Ansatz"),
                ["B"] = new FormulaFunction(0, 0, (l, a) => Loa(l, a, w => w.Betrag), "vorerfasster Betrag"),
                ["E_P"] = new FormulaFunction(1, 1, (l, a) => Loa(l, a, w => w.Einheit), "Einheit einer Lohnart"),
                ["A_P"] = new FormulaFunction(1, 1, (l, a) => Loa(l, a, w => w.Ansatz), "Ansatz einer Lohnart"),
                ["B_P"] = new FormulaFunction(1, 2, (l, a) => Loa(l, a, w => w.Betrag), "Betrag einer Lohnart"),
                ["E_S"] = new FormulaFunction(1, 1, (l, a) => Loa(l, a, w => w.Einheit), "Einheit einer Lohnart der Stelle"),
                ["A_S"] = new FormulaFunction(1, 1, (l, a) => Loa(l, a, w => w.Ansatz), "Ansatz einer Lohnart der Stelle"),
                ["B_S"] = new FormulaFunction(1, 1, (l, a) => Loa(l, a, w => w.Betrag), "Betrag einer Lohnart der Stelle"),
                ["F_AHV"] = new FormulaFunction(0, 0, (l, a) => l?.Basis("AHV") ?? 0, "AHV-pflichtiger Lohn"),
                ["F_ALV"] = new FormulaFunction(0, 0, (l, a) => AlvMonat(l), "ALV-pflichtiger Lohn bis zum Höchstlohn"),
                ["F_ALV2"] = new FormulaFunction(0, 0, (l, a) => Math.Max(0, (l?.Basis("ALV") ?? 0) - AlvMonat(l)), "ALV-pflichtiger Lohn über dem Höchstlohn"),
                ["F_ALVMAXJAHR"] = new FormulaFunction(0, 0, (l, a) => AlvMaxJahr(l), "ALV-Höchstlohn im Jahr"),
                ["F_SUVA"] = new FormulaFunction(0, 0, (l, a) => l?.Basis("SUVA") ?? 0, "UVG-pflichtiger Lohn"),
                ["ALVABZUG"] = new FormulaFunction(0, 0, (l, a) => Ahv(l, 2, z => l.IstFrau ? z.AN_w : z.AN_m), "ALV-Beitrag Arbeitnehmer in %"),
                ["ALV2ABZUG"] = new FormulaFunction(0, 0, (l, a) => Ahv(l, 3, z => l.IstFrau ? z.AN_w : z.AN_m), "ALV-Solidaritätsbeitrag Arbeitnehmer in %"),
                ["STELLENPENSUM"] = new FormulaFunction(0, 0, (l, a) => l?.Stelle?.Stelle_Pensum ?? 0, "Pensum der Stelle in %"),
                ["ALTER"] = new FormulaFunction(0, 1, (l, a) => Alter(l), "Alter der Person am Abrechnungsdatum"),
                ["MANN"] = new FormulaFunction(0, 0, (l, a) => l == null || l.IstFrau ? 0 : 1, "1 für Männer"),
                ["VONMONAT"] = new FormulaFunction(0, 2, (l, a) => l?.Stelle?.Stelle_Eintritt is DateTime e && e.Year == l.Datum.Year ? e.Month : 1, "erster Monat der Stelle im Jahr"),
                ["BISMONAT"] = new FormulaFunction(0, 0, (l, a) => l?.Stelle?.Stelle_Austritt is DateTime e && e.Year == l.Datum.Year ? e.Month : 12, "letzter Monat der Stelle im Jahr"),
                ["ANZTG_S"] = new FormulaFunction(0, 2, (l, a) => TageStelle(l, a), "Kalendertage der Stelle im Monat"),
                ["ANZTG_P"] = new FormulaFunction(0, 2, (l, a) => TageStelle(l, a), "Kalendertage der Person im Monat"),
                ["JLOHN_P"] = new FormulaFunction(1, 2, (l, a) => l?.JahresSumme((int)a[0], false) ?? 0, "Jahressumme einer Lohnart der Person"),
                ["JLOHN_S"] = new FormulaFunction(1, 2, (l, a) => l?.JahresSumme((int)a[0], true) ?? 0, "Jahressumme einer Lohnart der Stelle"),
                ["JL_P"] = new FormulaFunction(1, 4, (l, a) => l?.JahresSumme((int)a[0], false, a.Length > 1 ? (int)a[1] : 1, a.Length > 2 ? (int)a[2] : 12) ?? 0, "Summe einer Lohnart der Person von Monat bis Monat"),
                ["JL_S"] = new FormulaFunction(1, 4, (l, a) => l?.JahresSumme((int)a[0], true, a.Length > 1 ? (int)a[1] : 1, a.Length > 2 ? (int)a[2] : 12) ?? 0, "Summe einer Lohnart der Stelle von Monat bis Monat"),
                ["QUELL"] = new FormulaFunction(0, 0, (l, a) => l != null && l.QstPflichtig ? 1 : 0, "1, wenn die Person quellensteuerpflichtig ist"),
                ["QSPFLICHT"] = new FormulaFunction(0, 0, (l, a) => l?.QstLohn() ?? 0, "QST-pflichtiger Lohn"),
                ["QSM"] = new FormulaFunction(0, 0, (l, a) => l?.QstSatz() ?? 0, "QST-Satz in % nach Tarif auf dem QST-pflichtigen Lohn des Monats"),
                ["QS"] = new FormulaFunction(1, 2, (l, a) => l?.QstBetrag(a[0], a.Length > 1 ? a[1] : a[0]) ?? 0, "QST nach Tarif: QS(Einkommen, satzbestimmendes Einkommen)"),
                ["QSKANTON"] = new FormulaFunction(1, 1, (l, a) => l != null && l.QstKanton == (Enum.IsDefined(typeof(Commons.Canton), (int)a[0]) ? ((Commons.Canton)(int)a[0]).ToString() : null) ? 1 : 0, "1, wenn der QST-Kanton der Person der Kanton (Nummer) ist"),
                ["QSTKORREKTUR"] = new FormulaFunction(0, 0, (l, a) => l?.QstKorrektur() ?? 0, "QST-Korrekturen des Lohnlaufs (neuer minus alter Abzug)"),
                ["DATUM_LL"] = new FormulaFunction(0, 0, (l, a) => Formulas.Num(l?.Datum ?? DateTime.Today), "Abrechnungsdatum"),
            };
        }
    }
}
