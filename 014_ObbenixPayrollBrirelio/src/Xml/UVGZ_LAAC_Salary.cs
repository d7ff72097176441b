/*
 * Holds one employee's salary entry for one institution over an accounting period: a code, the
 * base salary and the contributory salary. The institution reference becomes an attribute and the
 * amounts become hyphenated elements. Every field is written whenever non-null, since none has a
 * filter.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVGZ_LAAC_Salary
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }
        public TimePeriod AccountingTime { get; set; }
        [XmlElement(ElementName = "UVGZ-LAAC-Code")]
        public string UVGZ_LAAC_Code { get; set; }
        [XmlElement(ElementName = "UVGZ-LAAC-BaseSalary")]
        public string UVGZ_LAAC_BaseSalary { get; set; }
        [XmlElement(ElementName = "UVGZ-LAAC-ContributorySalary")]
        public string UVGZ_LAAC_ContributorySalary { get; set; }
    }
}
