using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents Employee History
    /// </summary>
    public class EmployeeHistory : IEmployeeHistory
    {
        public EmployeeHistory() { }

        /// <summary>Copy of another IEmployeeHistory (e.g. a row of the client database).</summary>
        public EmployeeHistory(IEmployeeHistory source)
        {
            this.SalaryCycle = source.SalaryCycle;
            this.Employee = source.Employee;
        }

        #region IHistory member

        public ISalaryCycle SalaryCycle { get; set; }

        #endregion IHistory member

        public IEmployee Employee { get; set; }

        #region object overrides

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("EmployeeHistory[SalaryCycle:{0}, Employee:{1}]",
                this.SalaryCycle, this.Employee);
        }

        #endregion object overrides
    }
}
