/*
 * Standard remarks attached to a salary declaration: text flags, relocation costs, grants and car
 * details. Object members are written whenever they are non-null, while the three string members
 * are filtered before writing.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class StandardRemark
    {
        public string StaffShareThirdCompany { get; set; }
        /// <summary>
        /// Text flags are dropped when null or empty, so an empty string writes nothing.
        /// </summary>
        public bool ShouldSerializeStaffShareThirdCompany() { return !string.IsNullOrEmpty(StaffShareThirdCompany); }
        [XmlElement(ElementName = "ChildAllowancePerAHV-AVS")]
        public ChildAllowancePerAHV_AVS ChildAllowancePerAHV_AVS { get; set; }
        public string RelocationCosts { get; set; }
        /// <summary>
        /// RelocationCosts is an amount, so it is filtered by IsNumericNotNullAndNotZero instead.
        /// </summary>
        public bool ShouldSerializeRelocationCosts() { return RelocationCosts.IsNumericNotNullAndNotZero(); }
        public Grant StaffShareMarketValue { get; set; }
        public string StaffShareWithoutTaxableIncome { get; set; }
        public bool ShouldSerializeStaffShareWithoutTaxableIncome() { return !string.IsNullOrEmpty(StaffShareWithoutTaxableIncome); }
        public Grant PrivatePartCompanyCar { get; set; }
        public CompanyCarClarify CompanyCarClarify { get; set; }
        public MinimalEmployeeCarPartPercentage MinimalEmployeeCarPartPercentage { get; set; }
        public TaxAtSourcePeriodForObjection TaxAtSourcePeriodForObjection { get; set; }
    }
}
