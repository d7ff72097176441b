/*
 * One salary Amount per employee and employment at an accounting date. It also carries the
 * employment's optional entry and leave dates, its AccountingPeriod and its salary cycle.
 */
using System;

namespace Payroll.Model.API
{
    public interface ISalary
    {
        DateTime AccountingDate { get; }

        int EmployeeId { get; }

        int EmploymentId { get; }

        DateTime? EmploymentEntryDate { get; }

        DateTime? EmploymentLeaveDate { get; }

        AccountingPeriod AccountingPeriod { get; set; }

        ISalaryCycle SalaryCycle { get; set; }

        double Amount { get; }
    }
}
