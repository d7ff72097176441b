/*
 * Adds no members to Controls, so its XML content is exactly what Controls defines.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Tax : Controls
    {

    }
}
