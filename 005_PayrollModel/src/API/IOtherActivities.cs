/*
 * Optional totals of activity rate and salary value per employee, salary cycle and int Type.
 */
namespace Payroll.Model.API
{
    public interface IOtherActivities
    {
        int EmployeeId { get; set; }

        ISalaryCycle SalaryCycle { get; set; }

        decimal? TotalActivityRate { get; set; }

        decimal? TotalSalaryValue { get; set; }

        int Type { get; set; }
    }
}
