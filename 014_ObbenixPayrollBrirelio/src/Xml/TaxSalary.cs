/*
 * Holds one salary-certificate record for a period: benefits in kind, income, benefit sums,
 * contributions, net income, charges, remarks and ownership-right details. Optional string amounts
 * use two different filters. Most go through IsNumericNotNullAndNotZero, while OtherFringeBenefits
 * and Remark are dropped only when null or empty. Income, GrossIncome and NetIncome have no filter
 * and appear whenever non-null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxSalary
    {
        public TimePeriod Period { get; set; }
        public FreeTransport FreeTransport { get; set; }
        public CanteenLunchCheck CanteenLunchCheck { get; set; }
        /// <summary>
        /// Income
        /// </summary>
        public string Income { get; set; }
        /// <summary>
        /// Fringe benefits (excluding free transport and services)
        /// </summary>
        public FringeBenefits FringeBenefits { get; set; }
        /// <summary>
        /// Sporadic benefits
        /// </summary>
        public SortSum SporadicBenefits { get; set; }
        /// <summary>
        /// Capital benefits
        /// </summary>
        public SortSum CapitalPayment { get; set; }
        public string OwnershipRight { get; set; }
        public bool ShouldSerializeOwnershipRight()
        {
            return OwnershipRight.IsNumericNotNullAndNotZero();
        }
        public string BoardOfDirectorsRemuneration { get; set; }
        public bool ShouldSerializeBoardOfDirectorsRemuneration()
        {
            return BoardOfDirectorsRemuneration.IsNumericNotNullAndNotZero();
        }

        public SortSum OtherBenefits { get; set; }
        public string GrossIncome { get; set; }
        /// <summary>
        /// The hyphenated element name cannot be a C# identifier, so it is set here, and the
        /// property name never reaches the XML.
        /// </summary>
        [XmlElement(ElementName = "AHV-ALV-NBUV-AVS-AC-AANP-Contribution")]
        public string AHV_ALV_NBUV_AVS_AC_AANP_Contribution { get; set; }
        public bool ShouldSerializeAHV_ALV_NBUV_AVS_AC_AANP_Contribution()
        {
            return AHV_ALV_NBUV_AVS_AC_AANP_Contribution.IsNumericNotNullAndNotZero();
        }
        /// <summary>
        /// This element has no filter of its own. Its Regular and Purchase children each have their
        /// own filter, so a non-null object whose children are both filtered out still writes an
        /// empty BVG-LPP-Contribution element.
        /// </summary>
        [XmlElement(ElementName = "BVG-LPP-Contribution")]
        public Tax_BVG_LPP_Contribution BVG_LPP_Contribution { get; set; }
        public string NetIncome { get; set; }
        public string DeductionAtSource { get; set; }
        public bool ShouldSerializeDeductionAtSource()
        {
            return DeductionAtSource.IsNumericNotNullAndNotZero();
        }
        public ChargesRule ChargesRule { get; set; }
        public Charges Charges { get; set; }

        public string OtherFringeBenefits { get; set; }
        public bool ShouldSerializeOtherFringeBenefits()
        {
            // Only null and "" are filtered here, so text such as "0" is still written as given.
            return !string.IsNullOrEmpty(OtherFringeBenefits);
        }

        public StandardRemark StandardRemark { get; set; }
        public string Remark { get; set; }
        public bool ShouldSerializeRemark()
        {
            return !string.IsNullOrEmpty(Remark);
        }
        /// <summary>
        /// Written as an OwnershipRightDetails wrapper holding one OwnershipRightDetail element per
        /// entry. A null list writes no wrapper, and an empty list writes an empty wrapper.
        /// </summary>
        [XmlArray("OwnershipRightDetails"), XmlArrayItem("OwnershipRightDetail")]
        public List<OwnershipRightDetail> OwnershipRightDetails { get; set; }
        public Contact Contact { get; set; }
    }
}
