/*
 * A salary cycle given by Id, accounting date and an int SortKey.
 */
using System;

namespace Payroll.Model.API
{
    public interface ISalaryCycle
    {
        int Id { get; set; }

        DateTime AccountingDate { get; set; }

        int SortKey { get; set; }
    }
}
