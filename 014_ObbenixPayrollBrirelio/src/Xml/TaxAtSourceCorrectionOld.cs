/*
 * Holds the previously declared state of a corrected month. It has the same category and three
 * amounts as the new state but no declaration category, and each amount string is written as given
 * whenever non-null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCorrectionOld
    {
        public TaxAtSourceCategory TaxAtSourceCategory { get; set; }
        /// <summary>
        /// Taxable earning
        /// </summary>
        public string TaxableEarning { get; set; }
        /// <summary>
        /// Ascertained taxable earning
        /// </summary>
        public string AscertainedTaxableEarning { get; set; }
        /// <summary>
        /// Tax at source
        /// </summary>
        public string TaxAtSource { get; set; }
    }
}
