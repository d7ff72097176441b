/*
 * A per-employee entry valid From a date Till an optional end date, with a comment.
 */
using System;

namespace Payroll.Model
{
    public interface ISalaryCodeHistory
    {
        int Id { get; set; }
        int EmployeeId { get; set; }
        DateTime From { get; set; }
        DateTime? Till { get; set; }
        string Comment { get; set; }
    }
}
