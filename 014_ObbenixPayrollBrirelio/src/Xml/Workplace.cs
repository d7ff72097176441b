/*
 * Describes one workplace, identified by the workplaceID attribute. It holds a hyphenated
 * BUR-REE-Number element, an in-house ID, an extended address and the company working time.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Workplace
    {
        [XmlAttribute(AttributeName = "workplaceID")]
        public string WorkplaceID { get; set; }
        [XmlElement(ElementName = "BUR-REE-Number")]
        public string BUR_REE_Number { get; set; }
        public string InHouseID { get; set; }
        public AddressExtension AddressExtended { get; set; }
        public CompanyWorkingTime CompanyWorkingTime { get; set; }
    }
}
