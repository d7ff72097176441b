/*
 * Holds the totals of taxable earning, tax at source and commission for one corrected month, all
 * as strings written whenever non-null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceTotalsCorrectionMonth
    {
        public string Month { get; set; }
        public string TotalTaxableEarning { get; set; }
        public string TotalTaxAtSource { get; set; }
        public string TotalCommission { get; set; }
    }
}
