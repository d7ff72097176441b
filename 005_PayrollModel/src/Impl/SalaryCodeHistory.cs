/*
 * Marks a period for an employee, from From to an optional Till, with a free comment; only
 * ToString has code.
 */
using System;

namespace Payroll.Model.Impl
{
    public class SalaryCodeHistory : ISalaryCodeHistory
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public DateTime From { get; set; }

        public Nullable<DateTime> Till { get; set; }

        public string Comment { get; set; }

        #region object overrides

        public override string ToString()
        {
            // Both dates print as dd.MM.yyyy; a null Till prints as empty text.
            return string.Format("SalaryCodeHistory[Id:{0},EmployeeId:{1},From:{2:dd.MM.yyyy},Till:{3:dd.MM.yyyy}]",
                Id, EmployeeId, From, Till);
        }

        #endregion object overrides
    }
}
