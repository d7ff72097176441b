/*
 * Holds a child's data for one salary cycle through IHistory; ChildId names the child and
 * EmployeeId names its employee.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface IEmployeeChildHistory : IHistory
    {
        int Id { get; set; }

        int ChildId { get; set; }

        int EmployeeId { get; set; }

        string LastName { get; set; }

        string FirstName { get; set; }

        DateTime BirthDate { get; set; }

        /// <summary>
        /// Get-only, unlike every other member here.
        /// </summary>
        DateTime? ChildAllowanceFrom { get; }

        DateTime? ChildAllowanceTill { get; set; }
    }
}
