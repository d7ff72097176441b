/*
 * Holds one child of an employee: names, birth date, and allowance and training-allowance end and
 * start dates. The copy constructor takes each stored field from any IEmployeeChild, while
 * ChildAllowanceFrom is not stored but computed from BirthDate.
 */
using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    public class EmployeeChild : IEmployeeChild
    {
        public EmployeeChild() { }

        /// <summary>Copy of another IEmployeeChild (e.g. a row of the client database).</summary>
        public EmployeeChild(IEmployeeChild source)
        {
            // ChildAllowanceFrom needs no copy because it follows from BirthDate; a null source
            // throws NullReferenceException here.
            this.Id = source.Id;
            this.EmployeeId = source.EmployeeId;
            this.LastName = source.LastName;
            this.FirstName = source.FirstName;
            this.BirthDate = source.BirthDate;
            this.ChildAllowanceTill = source.ChildAllowanceTill;
            this.TasFrom = source.TasFrom;
            this.TasTill = source.TasTill;
        }

        public int Id { get; set; }

        public int EmployeeId { get; set; }

        /// <summary>
        /// Str_Kind_Nachname2
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Str_Kind_Name2
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Dt_Kind_Geburt2
        /// </summary>
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// Dt_Kinderzulaufhoerenauf
        /// </summary>
        public DateTime? ChildAllowanceTill { get; set; }

        public DateTime? ChildAllowanceFrom
        {
            get
            {
                // Takes the first day of the birth month and adds one month: born on the 15th of
                // March gives the 1st of April, and born on the 1st of March gives the same.
                // Despite the nullable type the result is never null; an unset BirthDate
                // (DateTime.MinValue) gives the 1st of February of year 1.
                return new DateTime(this.BirthDate.Year, this.BirthDate.Month, 1).AddMonths(1);
            }
        }

        /// <summary>
        /// Dt_Kinderausbildungsz_von1
        /// </summary>
        public DateTime? TasFrom { get; set; }

        /// <summary>
        /// Dt_Kinderausbildungszulage_bis
        /// </summary>
        public DateTime? TasTill { get; set; }

        #region object overrides

        public override string ToString()
        {
            return string.Format("EmployeeChild[Id:{0}, LastName:{1},FirstName:{2}, EmployeeId:{3}]",
                Id, LastName, FirstName, EmployeeId);
        }

        #endregion object overrides
    }
}
