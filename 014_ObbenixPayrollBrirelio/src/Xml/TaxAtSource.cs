/*
 * Adds no members to Addressee, so all of its XML content comes from the base type.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSource : Addressee
    {

    }
}
