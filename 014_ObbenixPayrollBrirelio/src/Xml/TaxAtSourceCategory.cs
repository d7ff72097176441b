/*
 * Identifies a tax-at-source category by code, by a predefined enum value or by free text. The
 * predefined value is written only when set, and then as its member name.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCategory
    {
        public string TaxAtSourceCode { get; set; }
        public CategoryPredefined? CategoryPredefined { get; set; }
        public bool ShouldSerializeCategoryPredefined()
        {
            return CategoryPredefined.HasValue;
        }
        public string CategoryOpen { get; set; }
    }
}
