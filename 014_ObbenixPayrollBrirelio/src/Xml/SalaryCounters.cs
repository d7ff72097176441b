/*
 * Counts of salary tags per block, each held as a nullable int. XmlSerializer would write a null
 * int? as an xsi:nil element, so every counter has a ShouldSerialize method that drops it when
 * null. A value of 0 is still written, so leave a counter null to omit it and set it to 0 to
 * report an empty block. This differs from MonthValues, which drops zeros.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SalaryCounters
    {
        /// <summary>
        /// The hyphenated element names need explicit XmlElement names because C# identifiers
        /// cannot hold hyphens.
        /// </summary>
        [XmlElement(ElementName = "NumberOf-AHV-AVS-Salary-Tags")]
        public int? NumberOf_AHV_AVS_Salary_Tags { get; set; }
        /// <summary>
        /// HasValue is the only test: null omits NumberOf-AHV-AVS-Salary-Tags, 0 writes it as 0,
        /// and 3 writes 3.
        /// </summary>
        public bool ShouldSerializeNumberOf_AHV_AVS_Salary_Tags() { return NumberOf_AHV_AVS_Salary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-UVG-LAA-Salary-Tags")]
        public int? NumberOf_UVG_LAA_Salary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_UVG_LAA_Salary_Tags() { return NumberOf_UVG_LAA_Salary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-UVGZ-LAAC-Salary-Tags")]
        public int? NumberOf_UVGZ_LAAC_Salary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_UVGZ_LAAC_Salary_Tags() { return NumberOf_UVGZ_LAAC_Salary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-KTG-AMC-Salary-Tags")]
        public int? NumberOf_KTG_AMC_Salary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_KTG_AMC_Salary_Tags() { return NumberOf_KTG_AMC_Salary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-BVG-LPP-Salary-Tags")]
        public int? NumberOf_BVG_LPP_Salary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_BVG_LPP_Salary_Tags() { return NumberOf_BVG_LPP_Salary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-FAK-CAF-Salary-Tags")]
        public int? NumberOf_FAK_CAF_Salary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_FAK_CAF_Salary_Tags() { return NumberOf_FAK_CAF_Salary_Tags.HasValue; }

        /// <summary>
        /// The remaining counters follow the same pattern; a new counter needs both the property
        /// and a ShouldSerialize method named exactly after it.
        /// </summary>
        [XmlElement(ElementName = "NumberOf-TaxAnnuity-Tags")]
        public int? NumberOf_TaxAnnuity_Tags { get; set; }
        public bool ShouldSerializeNumberOf_TaxAnnuity_Tags() { return NumberOf_TaxAnnuity_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-TaxSalary-Tags")]
        public int? NumberOf_TaxSalary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_TaxSalary_Tags() { return NumberOf_TaxSalary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-StatisticSalary-Tags")]
        public int? NumberOf_StatisticSalary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_StatisticSalary_Tags() { return NumberOf_StatisticSalary_Tags.HasValue; }

        [XmlElement(ElementName = "NumberOf-TaxAtSourceSalary-Tags")]
        public int? NumberOf_TaxAtSourceSalary_Tags { get; set; }
        public bool ShouldSerializeNumberOf_TaxAtSourceSalary_Tags() { return NumberOf_TaxAtSourceSalary_Tags.HasValue; }
    }
}
