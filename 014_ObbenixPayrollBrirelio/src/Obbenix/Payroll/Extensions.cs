/*
 * Classifies text amounts as empty or zero so that ShouldSerialize rules can leave such amounts
 * out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Obbenix.Payroll {
    public static class Extensions {
        private const double CurrencyEpsilon = 0.00001;
        public static bool IsNumericNotNullAndNotZero(this string value) {
            return !IsNumericNullOrZero(value);
        }

        /// <summary>
        /// Null or empty counts as zero. A parseable number within 0.00001 of zero, such as "0.00"
        /// or "-0.000001", also counts as zero. Text that does not parse, such as "n/a", counts as
        /// non-zero.
        /// </summary>
        public static bool IsNumericNullOrZero(this string value) {
            if (string.IsNullOrEmpty(value))
                return true;

            double number;
            if (double.TryParse(value, out number)) {
                return Math.Abs(number) < CurrencyEpsilon;
            }

            int intNumber;
            if (int.TryParse(value, out intNumber)) {
                return intNumber == 0.0;
            }

            return false;
        }
    }
}
