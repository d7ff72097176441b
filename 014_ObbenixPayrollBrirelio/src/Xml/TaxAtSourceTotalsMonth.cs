/*
 * Holds the totals of taxable earning, tax at source and commission for the current month, as
 * preformatted strings.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceTotalsMonth
    {
        public string CurrentMonth { get; set; }
        public string TotalTaxableEarning { get; set; }
        public string TotalTaxAtSource { get; set; }
        public string TotalCommission { get; set; }
    }
}
