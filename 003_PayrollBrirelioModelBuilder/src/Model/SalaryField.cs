/*
 * Holds one decimal value for an employment ID under a sort key.
 */
using NLog;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class SalaryField
    {
        public int EmploymentId { get; set; }
        public int SortKey { get; set; }
        public decimal Value { get; set; }
    }
}
