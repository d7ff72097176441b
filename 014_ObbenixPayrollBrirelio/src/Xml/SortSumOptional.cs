/*
 * Like SortSum, but Sum is written only when IsNumericNotNullAndNotZero accepts it.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SortSumOptional
    {
        public string Text { get; set; }
        public string Sum { get; set; }
        public bool ShouldSerializeSum() { return Sum.IsNumericNotNullAndNotZero(); }
    }
}
