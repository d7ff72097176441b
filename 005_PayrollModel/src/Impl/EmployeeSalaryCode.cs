using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Border employee salary code
    /// </summary>
    public class EmployeeSalaryCode : IEmployeeSalaryCode
    {
        public int EmployeeId { get; set; }

        public int EmploymentId { get; set; }

        /// <summary>
        /// Index 1 to 20
        /// </summary>
        public int Number { get; set; }

        public int Value { get; set; }
    }
}
