/*
 * Monthly work and pay figures in which every member is optional: XmlSerializer calls each public
 * ShouldSerialize method to decide whether the paired element is written. Integer counts are left
 * out when zero or negative, and amount strings are left out unless IsNumericNotNullAndNotZero
 * accepts them. Renaming a property without renaming its ShouldSerialize method silently makes
 * that element written whenever its value is non-null, zeros included.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class MonthValues
    {
        public int ActivityRate { get; set; }
        /// <summary>
        /// An int cannot be null, so 0 would otherwise be written as an element with content 0;
        /// with this check, 0 is omitted and 80 is written.
        /// </summary>
        public bool ShouldSerializeActivityRate() { return ActivityRate > 0; }
        public string TotalHoursOfWork { get; set; }
        public bool ShouldSerializeTotalHoursOfWork() { return TotalHoursOfWork.IsNumericNotNullAndNotZero(); }
        public int TotalLessonsOfWork { get; set; }
        public bool ShouldSerializeTotalLessonsOfWork() { return TotalLessonsOfWork > 0; }
        public string GrossEarnings { get; set; }
        public bool ShouldSerializeGrossEarnings() { return GrossEarnings.IsNumericNotNullAndNotZero(); }
        public string SocialContributions { get; set; }
        public bool ShouldSerializeSocialContributions() { return SocialContributions.IsNumericNotNullAndNotZero(); }
        public string Allowances { get; set; }
        public bool ShouldSerializeAllowances() { return Allowances.IsNumericNotNullAndNotZero(); }
        public string PaymentsByThird { get; set; }
        public bool ShouldSerializePaymentsByThird() { return PaymentsByThird.IsNumericNotNullAndNotZero(); }
        public string FamilyIncomeSupplement { get; set; }
        public bool ShouldSerializeFamilyIncomeSupplement() { return FamilyIncomeSupplement.IsNumericNotNullAndNotZero(); }

        [XmlElement(ElementName = "BVG-LPP-RegularContribution")]
        public string BVG_LPP_RegularContribution { get; set; }
        public bool ShouldSerializeBVG_LPP_RegularContribution() { return BVG_LPP_RegularContribution.IsNumericNotNullAndNotZero(); }
    }
}
