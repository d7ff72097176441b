/*
 * Pairs a time period with the tax-at-source category that applied during it.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceHistory
    {
        public TimePeriod Period { get; set; }
        public TaxAtSourceCategory TaxAtSourceCategory { get; set; }
    }
}
