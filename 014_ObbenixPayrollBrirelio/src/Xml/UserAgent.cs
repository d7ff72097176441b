/*
 * Describes the producing software by producer, name, version and certificate. It also holds the
 * salary standard version, written under the hyphenated element ELM-SalaryStandardVersion.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UserAgent
    {
        public string Producer { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string Certificate { get; set; }
        [XmlElementAttribute(ElementName = "ELM-SalaryStandardVersion")]
        public string ELMSalaryStandardVersion { get; set; }
    }
}
