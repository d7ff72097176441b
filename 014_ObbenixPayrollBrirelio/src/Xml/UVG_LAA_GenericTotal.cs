/*
 * Holds the two total amounts used for each gender, written under hyphenated element names
 * supplied by the attributes.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVG_LAA_GenericTotal
    {
        [XmlElement(ElementName = "NBU-BU-ANP-AP-Total")]
        public string NBU_BU_ANP_AP_Total { get; set; }
        [XmlElement(ElementName = "BU-AP-Total")]
        public string BU_AP_Total { get; set; }
    }
}
