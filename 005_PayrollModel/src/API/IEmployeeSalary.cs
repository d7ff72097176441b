/*
 * Holds one double Value for an employment under an int Sortkey.
 */
namespace Payroll.Model.API
{
    public interface IEmployeeSalary
    {
        int EmploymentId { get; set; }

        int Sortkey { get; set; }

        double Value { get; set; }
    }
}
