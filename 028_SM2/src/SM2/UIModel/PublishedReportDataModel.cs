/*
 * Adapts published report data for the UI, copying the report's fields and attaching the employee
 * and publishing status.
 */
using Payroll.Model.API;

namespace SM2.UIModel
{
    internal class PublishedReportDataModel : Payroll.Model.Impl.PublishingData
    {
        public PublishedReportDataModel(IPublishingData report, IEmployee employee, IPublishingStatus status)
        {
            FkPublishedReportId = report.FkPublishedReportId;
            CreatedBy = report.CreatedBy;
            CreatedOn = report.CreatedOn;
            HasReportData = report.HasReportData;
            Id = report.Id;
            UpdatedBy = report.UpdatedBy;
            // DateTime.MinValue marks a record that was never updated and is stored as null, so
            // the UI shows no date.
            UpdatedOn = report.UpdatedOn == System.DateTime.MinValue ? null : report.UpdatedOn;
            // The employee key comes from the employee passed in, not from the report data.
            FkMitarbeiter = employee.Id;
            Employee = employee;
            Status = status;
        }

        public  int Id { get; }
        public IEmployee Employee { get; }
        public IPublishingStatus Status { get; set; }
    }
}
