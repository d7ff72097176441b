/*
 * Assigns an IAddress to an employee by key, with a flag for use on the payroll sheet.
 */
namespace Payroll.Model.API
{
    public interface IEmployeeAddress
    {
        int Id { get; set; }

        int EmployeeId { get; set; }

        IAddress Address { get; set; }

        bool IsPayrollSheetAddress { get; set; }
    }
}
