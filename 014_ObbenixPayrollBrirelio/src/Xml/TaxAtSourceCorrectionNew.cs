/*
 * Holds the corrected state of a month: the declaration category, the tax-at-source category and
 * the three amounts. Unlike the old state, it also carries DeclarationCategory. Every property is
 * a reference type, so a null one is simply left out of the XML.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCorrectionNew
    {
        public DeclarationCategory DeclarationCategory { get; set; }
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
