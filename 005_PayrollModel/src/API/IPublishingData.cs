/*
 * One employee's entry under an IPublishing: a published report key, a HasReportData flag, error
 * text and audit stamps, all read-only except Id.
 */
using System;

namespace Payroll.Model.API
{
    public interface IPublishingData : IModel<int>
    {
        IPublishing Publishing { get; }
        int FkMitarbeiter { get; }
        int FkPublishedReportId { get; }
        bool HasReportData { get; }
        string Errors { get; }
        DateTime CreatedOn { get; }
        DateTime? UpdatedOn { get; }
        int? CreatedBy { get; }
        int? UpdatedBy { get; }
    }
}
