/*
 * Main job or side job, written as the member name, with mainJob as the default value.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum Employment
    {
        mainJob, sideJob
    }
}
