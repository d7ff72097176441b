/*
 * A three-way yes, no or unknown flag, written as the member name.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum Concubinage
    {
        yes, no, unknown
    }
}
