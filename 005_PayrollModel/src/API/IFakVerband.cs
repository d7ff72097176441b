/*
 * A keyed record with an IsActive flag, a salary cycle key as an int, and audit stamps.
 */
using System;

namespace Payroll.Model.API
{
    public interface IFakVerband : IModel<int>
    {
        bool IsActive { get; set; }

        int SalaryCycleId { get; set; }
        DateTime CreatedOn { get; set; }
        DateTime? UpdatedOn { get; set; }
        int? CreatedBy { get; set; }
        int? UpdatedBy { get; set; }
    }
}
