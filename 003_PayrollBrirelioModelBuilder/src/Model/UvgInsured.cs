/*
 * Pairs an employee ID with a gender; the constructor sets both, and both stay writable
 * afterwards.
 */
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class UvgInsured
    {
        public UvgInsured(int employeeId, SexType gender)
        {
            this.EmployeeId = employeeId;
            this.Gender = gender;
        }

        public int EmployeeId { get; set; }
        public SexType Gender { get; set; }
    }
}
