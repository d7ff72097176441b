/*
 * Holds the three correction deltas as strings. Nothing here derives them from the Old and New
 * parts, so whoever builds a TaxAtSourceCorrection must set them; each is written whenever
 * non-null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCorrectionDifference
    {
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
