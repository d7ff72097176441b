/*
 * Summarises an employee's cumulative tax-at-source figures for a period and names the last
 * workplace in an attribute. The optional cumulative amounts are filtered only for null or empty
 * strings, so a zero such as "0.00" is still written, unlike fields elsewhere that go through
 * IsNumericNotNullAndNotZero. LastTax and the taxable-earning and tax cumulatives have no filter
 * and appear whenever non-null.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceRecapitulation
    {
        [XmlAttribute(AttributeName = "lastWorkplaceIDRef")]
        public string LastWorkplaceIDRef { get; set; }
        public TimePeriod Period { get; set; }
        public string LastTax { get; set; }
        public string TaxableEarningCumulative { get; set; }
        public string TaxAtSourceCumulative { get; set; }
        public string ChurchTaxCumulative { get; set; }
        /// <summary>
        /// The same rule covers all eight optional cumulatives: null or "" omits the element, and
        /// any other text, including "0", is written unchanged.
        /// </summary>
        public bool ShouldSerializeChurchTaxCumulative()
        {
            return !string.IsNullOrEmpty(ChurchTaxCumulative);
        }
        public string TerminationPayCumulative { get; set; }
        public bool ShouldSerializeTerminationPayCumulative()
        {
            return !string.IsNullOrEmpty(TerminationPayCumulative);
        }
        public string SporadicBenefitsCumulative { get; set; }
        public bool ShouldSerializeSporadicBenefitsCumulative()
        {
            return !string.IsNullOrEmpty(SporadicBenefitsCumulative);
        }
        public string OwnershipRightCumulative { get; set; }
        public bool ShouldSerializeOwnershipRightCumulative()
        {
            return !string.IsNullOrEmpty(OwnershipRightCumulative);
        }
        public string BoardOfDirectorsRemunerationCumulative { get; set; }
        public bool ShouldSerializeBoardOfDirectorsRemunerationCumulative()
        {
            return !string.IsNullOrEmpty(BoardOfDirectorsRemunerationCumulative);
        }
        public string FamilyIncomeCumulative { get; set; }
        public bool ShouldSerializeFamilyIncomeCumulative()
        {
            return !string.IsNullOrEmpty(FamilyIncomeCumulative);
        }
        public string ChargesEffectiveCumulative { get; set; }
        public bool ShouldSerializeChargesEffectiveCumulative()
        {
            return !string.IsNullOrEmpty(ChargesEffectiveCumulative);
        }
        public string ChargesLumpSumCumulative { get; set; }
        public bool ShouldSerializeChargesLumpSumCumulative()
        {
            return !string.IsNullOrEmpty(ChargesLumpSumCumulative);
        }

        public GrantTaxAtSourceCode GrantTaxAtSourceCode { get; set; }
        public int? WorkDaysCumulativeCH { get; set; }
        /// <summary>
        /// Work days are written only when positive: null or 0 omit the element, while 220 writes
        /// it.
        /// </summary>
        public bool ShouldSerializeWorkDaysCumulativeCH()
        {
            return WorkDaysCumulativeCH.HasValue && WorkDaysCumulativeCH.Value > 0;
        }
    }
}
