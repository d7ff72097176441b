/*
 * Holds no members; a set instance writes an empty element.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SingleParent
    {
    }
}
