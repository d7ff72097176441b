/*
 * Adds nothing to Addressee, so it carries only inherited members.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class KTG_AMC : Addressee
    {
    }
}
