/*
 * Salary code line that belongs to one employee and points back to it through Employee.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model
{
    public class SalaryCodeItem : SalaryCode
    {
        public SalaryCodeItem()
        {
        }

        public SalaryCodeItem(SalaryCodeItem source) : base(source)
        {
            // The copy points to the same Employee object as the source; the employee is not
            // cloned.
            Employee = source.Employee;
        }

        public Employee Employee { get; set; }

        public override string ToString()
        {
            return $"SalaryCodeItem[{Id}, Lohncode:{InsuranceCode}, Gender:{Gender}, Lohnart:{Code}]";
        }
    }
}
