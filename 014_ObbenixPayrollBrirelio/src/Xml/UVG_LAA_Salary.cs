/*
 * Holds one employee's salary entry for one institution over an accounting period: a code and the
 * gross, base and contributory salaries. Unlike the UVGZ-LAAC salary, it includes a gross salary.
 * None of the fields is filtered, so each non-null value is written as stored.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVG_LAA_Salary
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }
        public TimePeriod AccountingTime { get; set; }
        [XmlElement(ElementName = "UVG-LAA-Code")]
        public string UVG_LAA_Code { get; set; }
        [XmlElement(ElementName = "UVG-LAA-GrossSalary")]
        public string UVG_LAA_GrossSalary { get; set; }
        [XmlElement(ElementName = "UVG-LAA-BaseSalary")]
        public string UVG_LAA_BaseSalary { get; set; }
        [XmlElement(ElementName = "UVG-LAA-ContributorySalary")]
        public string UVG_LAA_ContributorySalary { get; set; }
    }
}
