/*
 * Rounds decimal, double and int values to one or two decimals by formatting them with the
 * invariant "n1" or "n2" format and parsing the text back into a decimal. The double and int
 * overloads convert to decimal first.
 */
namespace Payroll.Brirelio.ModelBuilder
	{
	using NLog;
	using Payroll.Brirelio.ModelBuilder.API;

	public static class SerializationHelper
		{
		/// <summary>
		/// The format output contains group separators; NumberStyles.Any accepts them on parsing.
		/// For example, 1234.567m formats as "1,234.6" and parses back to 1234.6.
		/// </summary>
		public static decimal WithOneDecimal(this decimal d) =>
			decimal.Parse(d.ToString("n1", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any,
			              System.Globalization.CultureInfo.InvariantCulture);

		public static decimal WithTwoDecimals(this decimal d) =>
			decimal.Parse(d.ToString("n2", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any,
			              System.Globalization.CultureInfo.InvariantCulture);

		public static decimal WithTwoDecimals(this double x) => new decimal(x).WithTwoDecimals();

		public static decimal WithOneDecimal(this double x) => new decimal(x).WithOneDecimal();

		public static decimal WithTwoDecimals(this int x) => new decimal(x).WithTwoDecimals();

		public static decimal WithOneDecimal(this int x) => new decimal(x).WithOneDecimal();
		}
	}
