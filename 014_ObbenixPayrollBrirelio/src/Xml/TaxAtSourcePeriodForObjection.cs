/*
 * Has no members, so a non-null instance serializes as an empty element.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourcePeriodForObjection
    {

    }
}
