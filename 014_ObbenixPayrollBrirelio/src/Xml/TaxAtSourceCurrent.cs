/*
 * Holds the current month's tax-at-source data for one workplace: the declaration category,
 * residence, tax category and the three amounts. The workplace reference is written as an
 * attribute. The other properties become child elements in declaration order, and no element is
 * written for a null one. The amounts are strings that are emitted exactly as stored, with no
 * formatting or checks here.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCurrent
    {
        [XmlAttribute(AttributeName = "workplaceIDRef")]
        public string WorkplaceIDRef { get; set; }
        public DeclarationCategory DeclarationCategory { get; set; }
        public TaxAtSourceResidence Residence { get; set; }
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
