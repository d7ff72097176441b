/*
 * Holds one employee's salary figures and job attributes for the statistics declaration, linked to
 * a workplace by the workplaceIDRef attribute. XmlSerializer writes the properties as child
 * elements in declaration order. Before writing a property X it calls the matching
 * ShouldSerializeX method, and the element is left out when that method returns false. String
 * amounts are kept only when IsNumericNotNullAndNotZero returns true, the lesson count must be
 * above zero, and the three enum attributes need only be assigned.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class StatisticSalary
    {
        /// <summary>
        /// Serialized as an attribute named workplaceIDRef on the salary element rather than as a
        /// child element.
        /// </summary>
        [XmlAttribute(AttributeName = "workplaceIDRef")]
        public string WorkplaceIDRef { get; set; }

        #region DATA SECTION

        /// <summary>
        /// October, Period and JobTitle have no ShouldSerialize method, so they follow the
        /// serializer's default handling and a null value writes no element.
        /// </summary>
        public MonthValues October { get; set; }
        public TimePeriod Period { get; set; }
        public string TotalHoursOfWork { get; set; }
        public bool ShouldSerializeTotalHoursOfWork()
        {
            return TotalHoursOfWork.IsNumericNotNullAndNotZero();
        }
        public int? TotalLessonsOfWork { get; set; }
        /// <summary>
        /// Only a positive count is written: null, 0 and a negative value such as -3 all leave the
        /// element out, while 12 produces it.
        /// </summary>
        public bool ShouldSerializeTotalLessonsOfWork()
        {
            return TotalLessonsOfWork.HasValue && TotalLessonsOfWork.Value > 0;
        }
        public string GrossEarnings { get; set; }
        public bool ShouldSerializeGrossEarnings()
        {
            return GrossEarnings.IsNumericNotNullAndNotZero();
        }

        public string SocialContributions { get; set; }
        public bool ShouldSerializeSocialContributions()
        {
            return SocialContributions.IsNumericNotNullAndNotZero();
        }

        public string Allowances { get; set; }
        public bool ShouldSerializeAllowances()
        {
            return Allowances.IsNumericNotNullAndNotZero();
        }

        public string Overtime { get; set; }
        public bool ShouldSerializeOvertime()
        {
            return Overtime.IsNumericNotNullAndNotZero();
        }

        public string Earnings13th { get; set; }
        public bool ShouldSerializeEarnings13th()
        {
            return Earnings13th.IsNumericNotNullAndNotZero();
        }

        public string SporadicBenefits { get; set; }
        public bool ShouldSerializeSporadicBenefits()
        {
            return SporadicBenefits.IsNumericNotNullAndNotZero();
        }

        public string PaymentsByThird { get; set; }
        public bool ShouldSerializePaymentsByThird()
        {
            return PaymentsByThird.IsNumericNotNullAndNotZero();
        }

        public string FamilyIncomeSupplement { get; set; }
        public bool ShouldSerializeFamilyIncomeSupplement()
        {
            return FamilyIncomeSupplement.IsNumericNotNullAndNotZero();
        }

        public string FringeBenefits { get; set; }
        public bool ShouldSerializeFringeBenefits()
        {
            return FringeBenefits.IsNumericNotNullAndNotZero();
        }

        public string CapitalPayment { get; set; }
        public bool ShouldSerializeCapitalPayment()
        {
            return CapitalPayment.IsNumericNotNullAndNotZero();
        }

        public string OtherBenefits { get; set; }
        public bool ShouldSerializeOtherBenefits()
        {
            return OtherBenefits.IsNumericNotNullAndNotZero();
        }

        /// <summary>
        /// The XML name contains hyphens, which a C# identifier cannot hold, so it is set here;
        /// renaming the property does not change the element name.
        /// </summary>
        [XmlElement(ElementName = "BVG-LPP-RegularContribution")]
        public string BVG_LPP_RegularContribution { get; set; }
        public bool ShouldSerializeBVG_LPP_RegularContribution()
        {
            return BVG_LPP_RegularContribution.IsNumericNotNullAndNotZero();
        }

        [XmlElement(ElementName = "BVG-LPP-PurchaseContribution")]
        public string BVG_LPP_PurchaseContribution { get; set; }
        public bool ShouldSerializeBVG_LPP_PurchaseContribution()
        {
            return BVG_LPP_PurchaseContribution.IsNumericNotNullAndNotZero();
        }

        #endregion DATA SECTION

        #region ATTRIBUTES SECTION

        /// <summary>
        /// Nullable so that an unset education writes no element at all; once assigned, it is
        /// written as the enum member name, for example universityMaster.
        /// </summary>
        public Education? Education { get; set; }
        public bool ShouldSerializeEducation()
        {
            return Education.HasValue;
        }

        public Position? Position { get; set; }
        public bool ShouldSerializePosition()
        {
            return Position.HasValue;
        }

        public EmploymentContract? Contract { get; set; }
        public bool ShouldSerializeContract()
        {
            return Contract.HasValue;
        }

        public string JobTitle { get; set; }

        #endregion ATTRIBUTES SECTION
    }
}
