/*
 * One month's figures for a wage type: month number, unit count, rate and a nullable amount; a
 * null Amount is left out of SalaryCode.Sum.
 */
namespace Commons.Reports.Lohnkonto.Model
{
    public class SalaryItem
    {
        public SalaryItem()
        {
        }
        
        /// <summary>
        /// Month is stored as given; no range is checked here.
        /// </summary>
        public SalaryItem(int month)
        {
            Month = month;
        }

        /// <summary>
        /// Copies all four fields.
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

        public double Valuation { get; set; }

        public double? Amount { get; set; }

        public override string ToString()
        {
            return $"{nameof(SalaryItem)}[{Month},: {nameof(Amount)}:{Amount}, {nameof(Valuation)}:{Valuation}, {nameof(Unity)}:{Unity}]";
        }
    }
}
