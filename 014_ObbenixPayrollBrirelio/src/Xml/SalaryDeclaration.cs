/*
 * Root declaration data. The company and the general description are written in the salary
 * declaration schema namespace, and schemaVersion goes out as an attribute that defaults to "0.0"
 * unless it is set.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SalaryDeclaration
    {
        [XmlElement(Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
        public Company Company { get; set; }
        [XmlElement(Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
        public GeneralSalaryDeclarationDescription GeneralSalaryDeclarationDescription { get; set; }
        [XmlAttribute(AttributeName = "schemaVersion")]
        public string SchemaVersion { get; set; } = "0.0";
    }
}
