/*
 * An empty type: a non-null instance writes an element without content.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class FreeTransport
    {
    }
}
