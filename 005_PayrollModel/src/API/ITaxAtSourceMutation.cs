/*
 * Records one tax-at-source mutation for an employee in a salary cycle, with locality, reason,
 * type, start date, canton and sent flag.
 */
using Commons;
using System;

namespace Payroll.Model.API
{
    public interface ITaxAtSourceMutation
    {
        int EmployeeId { get; set; }
        int Id { get; set; }

        ISalaryCycle SalaryCycle { get; set; }

        ILocality Locality { get; set; }

        QSTMutationsGrund Reason { get; set; }

        QSTMutationTyp Type { get; set; }

        DateTime ValidFrom { get; set; }

        Canton? Canton { get; set; }

        bool Sent { get; set; }
    }
}
