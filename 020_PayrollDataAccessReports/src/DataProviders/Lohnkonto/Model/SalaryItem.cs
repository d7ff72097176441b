/*
 * Value of one salary code for one month: units, valuation and amount. Only Amount is nullable,
 * and SalaryCode.Sum skips items whose Amount is null.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model
{
    public class SalaryItem
    {
        public SalaryItem()
        {
        }

        /// <summary>
        /// Sets only the month; Unity and Valuation start at 0 and Amount starts as null.
        /// </summary>
        public SalaryItem(int month)
        {
            Month = month;
        }

        /// <summary>
        /// Copies all four values, which is how SalaryCode's copy constructor gives each month its
        /// own object.
        /// </summary>
        public SalaryItem(SalaryItem source)
        {
            Month = source.Month;
            Unity = source.Unity;
            Valuation = source.Valuation;
            Amount = source.Amount;
        }

        public int Month { get; set; }
        public double Unity { get; set; }
        public double Valuation { get; set; } // Bewertung
        public double? Amount { get; set; }

        public override string ToString()
        {
            return $"SalaryItem[{Month},: Amount:{Amount}, Valuation:{Valuation}, Unity:{Unity}]";
        }
    }
}
