/*
 * One employee in the declaration: particulars, work data and every salary block per insurer and
 * authority. Lists marked XmlArray get a plural wrapper element with one singular child per item,
 * while the BVG-LPP and tax salaries are single objects written directly. Null members are
 * omitted.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Person
    {
        public Particulars Particulars { get; set; }
        public Work Work { get; set; }
        /// <summary>
        /// An empty list still writes an empty AHV-AVS-Salaries wrapper; set the list to null to
        /// omit the block.
        /// </summary>
        [XmlArray(ElementName = "AHV-AVS-Salaries")]
        [XmlArrayItem(ElementName = "AHV-AVS-Salary")]
        public List<AHV_AVS_Salary> AHV_AVS_Salaries { get; set; }
        [XmlArray(ElementName = "UVG-LAA-Salaries")]
        [XmlArrayItem(ElementName = "UVG-LAA-Salary")]
        public List<UVG_LAA_Salary> UVG_LAA_Salaries { get; set; }
        [XmlArray(ElementName = "UVGZ-LAAC-Salaries")]
        [XmlArrayItem(ElementName = "UVGZ-LAAC-Salary")]
        public List<UVGZ_LAAC_Salary> UVGZ_LAAC_Salaries { get; set; }
        [XmlArray(ElementName = "KTG-AMC-Salaries")]
        [XmlArrayItem(ElementName = "KTG-AMC-Salary")]
        public List<KTG_AMC_Salary> KTG_AMC_Salaries { get; set; }
        /// <summary>
        /// Unlike the lists around it, this is a single object written as one element.
        /// </summary>
        [XmlElement(ElementName = "BVG-LPP-Salaries")]
        public BVG_LPP_Salaries BVG_LPP_Salaries { get; set; }
        [XmlArray(ElementName = "FAK-CAF-Salaries")]
        [XmlArrayItem(ElementName = "FAK-CAF-Salary")]
        public List<FAK_CAF_Salary> FAK_CAF_Salaries { get; set; }
        [XmlElement(ElementName = "TaxSalaries")]
        public TaxSalaries TaxSalaries { get; set; }
        [XmlArray(ElementName = "StatisticSalaries")]
        [XmlArrayItem(ElementName = "StatisticSalary")]
        public List<StatisticSalary> StatisticSalaries { get; set; }
        [XmlArray(ElementName = "TaxAtSourceSalaries")]
        [XmlArrayItem(ElementName = "TaxAtSourceSalary")]
        public List<TaxAtSourceSalary> TaxAtSourceSalaries { get; set; }
    }
}
