/*
 * Splits pension contributions into regular and purchase amounts. Each element appears only when
 * IsNumericNotNullAndNotZero accepts its string.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Tax_BVG_LPP_Contribution
    {
        public string Regular { get; set; }
        public bool ShouldSerializeRegular()
        {
            return Regular.IsNumericNotNullAndNotZero();
        }
        public string Purchase { get; set; }
        public bool ShouldSerializePurchase()
        {
            return Purchase.IsNumericNotNullAndNotZero();
        }
    }
}
