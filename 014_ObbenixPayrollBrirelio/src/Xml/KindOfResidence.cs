/*
 * Holds Daily details and a Weekly address; a null one writes no element.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class KindOfResidence
    {
        public Daily Daily { get; set; }

        [XmlElement("Weekly")]
        public Address Weekly { get; set; }
    }
}
