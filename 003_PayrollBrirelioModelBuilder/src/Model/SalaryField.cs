using NLog;
using Payroll.DataAccess.API;
using SM.Biz;
using SM.Biz.Lib;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class SalaryField
    {
        public int EmploymentId { get; set; }
        public int SortKey { get; set; }
        public decimal Value { get; set; }
    }
}
