/*
 * Holds the totals for one institution, named in an attribute. It contains the category totals
 * container followed by a single master total string, both under hyphenated names.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVGZ_LAAC_Totals
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        [XmlElement(ElementName = "UVGZ-LAAC-CategoryTotals")]
        public UVGZ_LAAC_CategoryTotals UVGZ_LAAC_CategoryTotals { get; set; }
        [XmlElement(ElementName = "UVGZ-LAAC-MasterTotal")]
        public string UVGZ_LAAC_MasterTotal { get; set; }
    }
}
