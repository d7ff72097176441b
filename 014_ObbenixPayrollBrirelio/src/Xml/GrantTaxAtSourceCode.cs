/*
 * Has no members, so an instance serializes as an empty element.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class GrantTaxAtSourceCode
    {
    }
}
