/*
 * Sickness-insurance totals for one institution reference: a single CategoryTotals element
 * wrapping per-category items, followed by the master total, both under hyphenated names.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class KTG_AMC_Totals
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }
        [XmlElement(ElementName = "KTG-AMC-CategoryTotals")]
        public KTG_AMC_CategoryTotals KTG_AMC_CategoryTotals { get; set; }
        [XmlElement(ElementName = "KTG-AMC-MasterTotal")]
        public string KTG_AMC_MasterTotal { get; set; }
    }
}
