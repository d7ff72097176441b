/*
 * Rounds amounts in one of three ways chosen by a numeric rounding type: up or down to a multiple
 * of a given precision, or Swiss commercial rounding to 5 Rappen. Round dispatches to the private
 * helpers. It passes the value through unchanged whenever an input is missing or the type is
 * unknown.
 */
using System;

namespace Commons.Service
{
    public static class RoundingService
    {
        /// <summary>
        /// Diese Funktion rundet einen Double-Wert nach der angegebenen Rundungsmethode.
        /// Ist der Wert Null, Nothing oder der Rundungstyp Null, Nothing dann wird der Wert
        /// ohne Rundung zurückgegeben!
        /// </summary>
        /// <param name="val">Wert</param>
        /// <param name="roundingType">0-> auf, 1-> ab, 2 -> swiss commercial</param>
        /// <param name="precision">the precision which is used for the rounding</param>
        /// <returns></returns>
        public static double? Round(double? val, int? roundingType, double? precision)
        {
            // Wenn ein oder mehrere Argument nothing ist dann gibt der Ausdruck einmal auf Nothing 
            // false zurück. Das führt also dazu das kein Wert zurückgegeben wird.
            if (val == null || roundingType == null)
            {
                return val;
            }
            if (roundingType != null)
            {
                // Types other than 0, 1 and 2 fall through and return val unchanged. Type 2
                // ignores precision.
                switch (roundingType.Value)
                {
                    //RoundingType 0 -> auf
                    case 0:
                        // Types 0 and 1 need a precision, and a null precision returns val
                        // unrounded.
                        if (precision is null)
                        {
                            return val;
                        }
                        else
                        {
                            return RoundStepAuf(val.Value, precision.Value);
                        }

                    //RoundingType 1 -> ab
                    case 1:
                        if (precision is null)
                        {
                            return val;
                        }
                        else
                        {
                            return RoundStepAb(val.Value, precision.Value);
                        }

                    //RoundingType 2 -> swiss commercial
                    case 2:
                        return SwissCommercialRound(val.Value);
                }
            }

            return val;
        }

        /// <summary>Rundet kaufmännisch auf die Anzahl Dezimalstellen; null bleibt null.</summary>
        public static double? Round(double? val, int decimals)
        {
            return val.HasValue ? Math.Round(val.Value, decimals, MidpointRounding.AwayFromZero) : (double?)null;
        }

        /// <summary>
        /// Rundet eine Zahl für spezifische schritte
        /// </summary>
        /// <param name="d">number to round</param>
        /// <param name="step">the precision to use for the roundings (0.05 -> to round numbers to value CHF 0.05)</param>
        public static double? RoundStep(double? d, double step)
        {
            if (d == null)
            {
                return null;
            }

            return Math.Round(d.Value / step + step) * step;
        }

        /// <summary>
        /// wird von der Funktion Round aufgerufen.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="precision">the precision which is used for the rounding</param>
        /// <returns></returns>
        private static double? RoundStepAb(double val, double precision)
        {
            // Zero precision returns val unchanged, which also avoids a modulo by zero. For 7 with
            // precision 5, (7 + 5) % 5 is 2, so the result is 7 - 2 = 5.
            if (precision == 0 || (val + precision) % precision == 0)
            {
                return val;
            }
            else
            {
                return val - (((val + precision) % precision));
            }
        }

        /// <summary>
        /// wird von der Funktion Round aufgerufen.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="precision">the precision which is used for the rounding</param>
        private static double? RoundStepAuf(double val, double precision)
        {
            // For 7 with precision 5 the remainder is 2, so the result is 12 - 2 = 10. A value
            // already on a multiple, such as 10, is returned as is.
            if (precision == 0 || (val + precision) % precision == 0)
            {
                return val;
            }
            else
            {
                return (val + precision) - (((val + precision) % precision));
            }
        }

        /// <summary>
        /// die Methode rundet den Eingangsbetrag (auf/ab) auf die auf die nächste auf 5 Rp. endende Zahl (aufgerundet).
        /// Wenn der Wert von Rp. 5 eine Halbierung ergibt, wird der Betrag auf die erste volle 5 Rp.-Zahl aufgerundet (abgerundet),
        /// wenn der Betrag 2.5 Rp. (7.5 Rp.) ist.
        /// </summary>
        /// <param name="input"></param>
        private static double SwissCommercialRound(double input)
        {
            // Converting to decimal first keeps a value like 1.025 exact. So 1.025 * 20 = 20.5
            // rounds away from zero to 21 and becomes 1.05, while 1.02 gives 20.4, then 20, then
            // 1.00. Doubles beyond decimal's range make Convert.ToDecimal throw OverflowException.
            return Convert.ToDouble(Math.Round(Convert.ToDecimal(input) * 20, MidpointRounding.AwayFromZero) * Convert.ToDecimal(0.05));
        }
    }
}
