/*
 * Output settings per report type and publishing type. Root directory, directory, file name and
 * printer are settable, while the types and audit stamps are read-only.
 */
using System;

namespace Payroll.Model.API
{
    public interface IPublishingProfile : IModel<int>
    {
        int ReportType { get; }
        int PublishingType { get; }
        string RootDir { get; set; }
        string Dir { get; set; }
        string FileName { get; set; }
        string Printer { get; set; }
        DateTime CreatedOn { get; }
        DateTime? UpdatedOn { get; }
        int? CreatedBy { get; }
        int? UpdatedBy { get; }
    }
}
