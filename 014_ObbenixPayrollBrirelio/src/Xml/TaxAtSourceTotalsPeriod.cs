/*
 * Holds the same three totals as the monthly types, but tied to a time period rather than a single
 * month.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceTotalsPeriod
    {
        public TimePeriod Period { get; set; }
        public string TotalTaxableEarning { get; set; }
        public string TotalTaxAtSource { get; set; }
        public string TotalCommission { get; set; }
    }
}
