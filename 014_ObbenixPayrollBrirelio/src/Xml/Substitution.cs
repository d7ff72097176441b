/*
 * Holds a single string element, PredecessorDeclarationIDWithAcceptedState, which is written
 * whenever it is non-null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Substitution
    {
        public string PredecessorDeclarationIDWithAcceptedState { get; set; }
    }
}
