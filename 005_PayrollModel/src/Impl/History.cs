using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents History
    /// </summary>
    public class History : IHistory
    {
        public ISalaryCycle SalaryCycle { get; set; }

        #region object overrides

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("History[SalaryCycle:{0}]",
                this.SalaryCycle);
        }

        #endregion object overrides
    }
}
