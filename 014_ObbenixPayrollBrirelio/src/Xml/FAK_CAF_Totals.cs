/*
 * Holds per-canton family-allowance totals for one institution reference, which is written as an
 * attribute; the list items become repeated sibling elements with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class FAK_CAF_Totals
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }
        [XmlElement(ElementName = "Total-FAK-CAF-PerCanton")]
        public List<Total_FAK_CAF_PerCanton> Total_FAK_CAF_PerCanton { get; set; }
    }
}
