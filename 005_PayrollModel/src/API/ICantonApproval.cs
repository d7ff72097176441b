/*
 * Pairs an optional Canton with a Date; SalaryStatement and IFieldServiceShare hold such
 * approvals.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface ICantonApproval
    {
        Canton? Canton { get; set; }

        DateTime Date { get; set; }
    }
}
