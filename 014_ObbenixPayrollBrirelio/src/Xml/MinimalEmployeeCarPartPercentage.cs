/*
 * Member-less type; serializes as an empty element when the reference is set.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class MinimalEmployeeCarPartPercentage
    {
    }
}
