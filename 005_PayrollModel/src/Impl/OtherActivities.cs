/*
 * Collects, per employee and salary cycle, a total activity rate and a total salary value, both
 * nullable decimals so a missing total stays distinct from zero, plus an integer type. Only
 * ToString has code, printing employee, cycle and rate.
 */
using System;
using System.Linq;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Provides some functionality to create other Activities from the employee salary data.
    /// </summary>
    public class OtherActivities : IOtherActivities
    {
        #region IOtherActivities Member

        public int EmployeeId
        {
            get;
            set;
        }

        public ISalaryCycle SalaryCycle
        {
            get;
            set;
        }

        public decimal? TotalActivityRate
        {
            get;
            set;
        }

        /// <summary>
        /// Not part of ToString, so logs do not show it.
        /// </summary>
        public decimal? TotalSalaryValue
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }

        #endregion

        #region object overrides
        public override string ToString()
        {
            return String.Format("OtherActivities[Employee:{0},SalaryCycle:{1},TotalActivityRate:{2}]",
                                    this.EmployeeId, this.SalaryCycle, this.TotalActivityRate);

        }
        #endregion
    }
}
