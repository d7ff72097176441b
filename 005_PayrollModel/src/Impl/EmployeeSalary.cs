/*
 * Carries one numeric value for an employment, identified by EmploymentId and placed by Sortkey.
 * There is no logic beyond ToString, which prints all three fields.
 */
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents a single Salary Record within the EmployeeSalary
    /// </summary>
    public class EmployeeSalary : IEmployeeSalary
    {
        #region IEmployeeSalary Member

        /// <summary>
        /// Int_MA_Beschaeftigung_Id_fk
        /// </summary>
        public int EmploymentId { get; set; }

        /// <summary>
        /// Int_Position
        /// 1,410,51,77,79,800,820,83,84,85,87,86,
        /// 1,210,51,30,77,800,830,82,81,79,84,83,
        /// 1,530,51,77,800,820,89,87,86,85,83,84,
        /// </summary>
        public int Sortkey { get; set; }

        /// <summary>
        /// Flt_Feld
        /// </summary>
        public double Value { get; set; }

        #endregion IEmployeeSalary Member

        #region object overrides

        public override string ToString()
        {
            // Value is a double, so it prints in the current culture's number format, for example
            // with a comma as decimal separator under a Swiss German culture.
            return string.Format("EmployeeSalary[EmploymentId:{0},Sortkey:{1},Value:{2}]",
                this.EmploymentId, this.Sortkey, this.Value);
        }

        #endregion object overrides
    }
}
