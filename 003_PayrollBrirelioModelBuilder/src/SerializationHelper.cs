/*
 * Rounds decimal, double and int values to one or two decimals by formatting them with the
 * invariant culture and parsing the text back, so the thread's culture never affects the result.
 */
using System.Globalization;

namespace Payroll.Brirelio.ModelBuilder
{
    public static class SerializationHelper
    {
        public static decimal WithOneDecimal(this decimal d)
        {
            // The n format adds invariant group separators, which NumberStyles.Any lets Parse
            // accept, so 1234.567 becomes "1,234.57" and then 1234.57.
            return decimal.Parse(d.ToString("n1", CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        public static decimal WithTwoDecimals(this decimal d)
        {
            return decimal.Parse(d.ToString("n2", CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        public static decimal WithTwoDecimals(this double x)
        {
            return new decimal(x).WithTwoDecimals();
        }

        public static decimal WithOneDecimal(this double x)
        {
            return new decimal(x).WithOneDecimal();
        }

        public static decimal WithTwoDecimals(this int x)
        {
            return new decimal(x).WithTwoDecimals();
        }

        public static decimal WithOneDecimal(this int x)
        {
            return new decimal(x).WithOneDecimal();
        }
    }
}
