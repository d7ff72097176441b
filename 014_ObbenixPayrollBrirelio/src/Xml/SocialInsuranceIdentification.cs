/*
 * Holds an SV-AS-Number string and an element named unknown; null members are omitted.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SocialInsuranceIdentification
    {
        [XmlElement(ElementName = "SV-AS-Number")]
        public string SVASNumber { get; set; }
        public Unknown unknown { get; set; }
    }
}
