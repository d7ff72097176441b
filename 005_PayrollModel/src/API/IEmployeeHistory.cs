/*
 * Ties a whole IEmployee object to one salary cycle through IHistory.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface IEmployeeHistory : IHistory
    {
        IEmployee Employee { get; set; }
    }
}
