/*
 * Ties an IEmployment object to one salary cycle through IHistory.
 */
namespace Payroll.Model.API
{
    public interface IEmploymentHistory : IHistory
    {
        IEmployment Employment { get; set; }
    }
}
