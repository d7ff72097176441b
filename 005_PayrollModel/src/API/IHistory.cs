/*
 * Base of the history records: each one ties its data to one ISalaryCycle.
 */
namespace Payroll.Model.API
{
    public interface IHistory
    {
        ISalaryCycle SalaryCycle { get; set; }
    }
}
