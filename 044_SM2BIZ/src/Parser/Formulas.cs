/*
 * Maps function names to entries that hold argument bounds, a short description and an evaluator
 * over a Loer and double arguments. Names are matched without regard to case. Dates travel as OLE
 * Automation numbers, and 0 or less stands for DateTime.MinValue, both in Date and in Num. The
 * table is built on the first call to Functions and kept in a static field that all instances
 * share. TAGEINMONAT and TM fall back to the Loer's Datum, or to today, when a date argument is
 * left out.
 */
using System;
using System.Collections.Generic;
using Commons.Service;

namespace SM2.BIZ.Parser
{
    /// <summary>Eine Funktion der Formeln: Zahl der Argumente und Auswertung (Daten sind OLE-Datumszahlen).</summary>
    public class FormulaFunction
    {
        public FormulaFunction(int minArgs, int maxArgs, Func<Loer, double[], double> evaluate, string description = null)
        {
            MinArgs = minArgs;
            MaxArgs = maxArgs;
            Evaluate = evaluate;
            Description = description;
        }

        public int MinArgs { get; }
        public int MaxArgs { get; }
        public Func<Loer, double[], double> Evaluate { get; }
        public string Description { get; }
    }

    /// <summary>Die allgemeinen Funktionen der Formeln (Rechnen, Runden, Bedingungen, Datum).</summary>
    public class Formulas
    {
        private static Dictionary<string, FormulaFunction> _functions;

        /// <summary>
        /// Date(0) gives MinValue and Num(MinValue) gives 0, so an empty date survives the round
        /// trip.
        /// </summary>
        internal static DateTime Date(double d) => d <= 0 ? DateTime.MinValue : DateTime.FromOADate(d);

        internal static double Num(DateTime d) => d == DateTime.MinValue ? 0 : d.ToOADate();

        /// <summary>
        /// The second argument is used only when it is positive. For example, KFMRUNDEN(12.37) uses
        /// 0.05: 12.37 / 0.05 = 247.4, which rounds to 247, giving 12.35.
        /// </summary>
        private static double Step(double[] a, double fallback) => a.Length > 1 && a[1] > 0 ? a[1] : fallback;

        public Dictionary<string, FormulaFunction> Functions()
        {
            // The bounds are not checked here, and most evaluators read a[0]. With two arguments,
            // TAGEINMONAT reads a[0] as the month and a[1] as the year. RUNDEN truncates its digit
            // count. IF and IFT give 0 when the condition is 0 and no third argument is given.
            return _functions ??= new Dictionary<string, FormulaFunction>(StringComparer.OrdinalIgnoreCase)
            {
                ["ABS"] = new FormulaFunction(1, 1, (l, a) => Math.Abs(a[0]), "Betrag einer Zahl"),
                ["MAX"] = new FormulaFunction(1, 10, (l, a) => Max(a), "Grösste Zahl"),
                ["MIN"] = new FormulaFunction(1, 10, (l, a) => Min(a), "Kleinste Zahl"),
                ["IF"] = new FormulaFunction(2, 3, (l, a) => a[0] != 0 ? a[1] : (a.Length > 2 ? a[2] : 0), "IF(Bedingung, dann, sonst)"),
                ["IFT"] = new FormulaFunction(2, 3, (l, a) => a[0] != 0 ? a[1] : (a.Length > 2 ? a[2] : 0), "IFT(Bedingung, dann, sonst)"),
                ["AUFRUNDEN"] = new FormulaFunction(1, 2, (l, a) => RoundingService.Round(a[0], 0, Step(a, 1)) ?? 0, "auf ein Vielfaches aufrunden"),
                ["ABRUNDEN"] = new FormulaFunction(1, 2, (l, a) => RoundingService.Round(a[0], 1, Step(a, 1)) ?? 0, "auf ein Vielfaches abrunden"),
                ["KFMRUNDEN"] = new FormulaFunction(1, 2, (l, a) => Math.Round(a[0] / Step(a, 0.05), MidpointRounding.AwayFromZero) * Step(a, 0.05), "kaufmännisch runden (5 Rappen)"),
                ["RUNDEN"] = new FormulaFunction(1, 2, (l, a) => Math.Round(a[0], a.Length > 1 ? (int)a[1] : 0, MidpointRounding.AwayFromZero), "auf Stellen runden"),
                ["DATUM"] = new FormulaFunction(3, 3, (l, a) => Num(new DateTime((int)a[0], (int)a[1], (int)a[2])), "DATUM(Jahr, Monat, Tag)"),
                ["TAG"] = new FormulaFunction(1, 1, (l, a) => Date(a[0]).Day, "Tag eines Datums"),
                ["MONAT"] = new FormulaFunction(1, 1, (l, a) => Date(a[0]).Month, "Monat eines Datums"),
                ["JAHR"] = new FormulaFunction(1, 1, (l, a) => Date(a[0]).Year, "Jahr eines Datums"),
                ["TAGEINMONAT"] = new FormulaFunction(0, 2, (l, a) => a.Length == 2 ? DateTime.DaysInMonth((int)a[1], (int)a[0])
                    : DateTime.DaysInMonth((a.Length == 1 ? Date(a[0]) : l?.Datum ?? DateTime.Today).Year, (a.Length == 1 ? Date(a[0]) : l?.Datum ?? DateTime.Today).Month), "Tage im Monat"),
                ["TAGMONAT"] = new FormulaFunction(1, 2, (l, a) => Math.Min(Date(a[0]).Day, 30) , "Tag im Monat (30-Tage-Monat)"),
                ["TM"] = new FormulaFunction(1, 3, (l, a) => Days360(Date(a[0]), a.Length > 1 ? Date(a[1]) : l?.Datum ?? DateTime.Today), "Tage zwischen zwei Daten (30-Tage-Monate)"),
            };
        }

        /// <summary>
        /// Starts from a[0], so the array must not be empty.
        /// </summary>
        private static double Max(double[] a) { var m = a[0]; foreach (var x in a) m = Math.Max(m, x); return m; }

        /// <summary>
        /// Works like Max, seeded with a[0], so it also needs at least one value.
        /// </summary>
        private static double Min(double[] a) { var m = a[0]; foreach (var x in a) m = Math.Min(m, x); return m; }

        /// <summary>Tage von bis bis (inklusive) mit Monaten zu 30 Tagen.</summary>
        internal static double Days360(DateTime von, DateTime bis)
        {
            if (von == DateTime.MinValue || bis < von)
                return 0;
            // The last day of a month counts as 30. For example, 28 Feb 2023 gives 30 and 31 Jan
            // gives 30.
            int D(DateTime d) => d.Day == DateTime.DaysInMonth(d.Year, d.Month) ? 30 : Math.Min(d.Day, 30);
            // From 1 Jan 2024 to 31 Jan 2024: 0*360 + 0*30 + 30 - 1 + 1 = 30. An empty start date,
            // or an end before the start, gives 0.
            return (bis.Year - von.Year) * 360 + (bis.Month - von.Month) * 30 + D(bis) - Math.Min(von.Day, 30) + 1;
        }
    }
}
