/*
 * One sickness-insurance salary line for the institution named by the institutionIDRef attribute.
 * It holds the accounting period, a code, the reference AHV-AVS salary and the contributory
 * salary, all written as text except the period.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class KTG_AMC_Salary
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }
        public TimePeriod AccountingTime { get; set; }
        [XmlElement(ElementName = "KTG-AMC-Code")]
        public string KTG_AMC_Code { get; set; }
        [XmlElement(ElementName = "Reference-AHV-AVS-Salary")]
        public string Reference_AHV_AVS_Salary { get; set; }
        [XmlElement(ElementName = "KTG-AMC-ContributorySalary")]
        public string KTG_AMC_ContributorySalary { get; set; }
    }
}
