/*
 * Classifies an ownership right by a predefined enum member, which is always written, or by free
 * text in CategoryOpen.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TypeOfOwnership
    {
        public CategoryPredifiendTax CategoryPredefined { get; set; }
        public string CategoryOpen { get; set; }
    }
}
