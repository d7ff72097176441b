using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents Employment History
    /// </summary>
    public class EmploymentHistory : IEmploymentHistory
    {
        public EmploymentHistory() { }

        /// <summary>Copy of another IEmploymentHistory (e.g. a row of the client database).</summary>
        public EmploymentHistory(IEmploymentHistory source)
        {
            this.SalaryCycle = source.SalaryCycle;
            this.Employment = source.Employment;
        }

        #region IHistory member

        public ISalaryCycle SalaryCycle { get; set; }

        #endregion IHistory member

        public IEmployment Employment { get; set; }

        #region object overrides

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("EmploymentHistory[SalaryCycle:{0}, Employment:{1}]",
                this.SalaryCycle, this.Employment);
        }

        #endregion object overrides
    }
}
