/*
 * Copies a published report's payroll run, id, type and year into a UI object.
 */
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace SM2.UIModel
{
    internal class PublishedReportModel : Publishing
    {
        public PublishedReportModel(IPublishing report)
        {
            FkLohnlauf = report.FkLohnlauf;
            Id = report.Id;
            ReportType = report.ReportType;
            Year = report.Year;
        }
    
        public int Id { get;  }
    }
}
