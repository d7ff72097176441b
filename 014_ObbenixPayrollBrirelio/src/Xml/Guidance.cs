/*
 * No members; a non-null instance writes an empty element, and null writes none.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Guidance
    {
    }
}
