/*
 * Outcome of publishing one IPublishingData by a publishing type: a Published flag, an EPostId,
 * error text and read-only audit stamps.
 */
using System;

namespace Payroll.Model.API
{
    public interface IPublishingStatus : IModel<int>
    {
        IPublishingData PublishingData { get; }
        bool Published { get; }
        int PublishingType { get; }
        string EPostId { get; }
        string Errors { get; }
        DateTime CreatedOn { get; }
        DateTime? UpdatedOn { get; }
        int? CreatedBy { get; }
        int? UpdatedBy { get; }
    }
}
