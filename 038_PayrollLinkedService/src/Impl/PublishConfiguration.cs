/*
 * Holds one employee's report, period, report data and output settings; CreatePublishConfiguration
 * fills it and Publish consumes it, and which members get set depends on the subclass.
 */
using System.IO;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Payroll.LinkedService.API;
using Payroll.Model.API;

namespace Payroll.LinkedService.Impl
{
    /// <summary>
    /// Data needed to publish a single report.
    /// </summary>
    public class PublishConfiguration : IReportLinkConfiguration
    {
        public IEmployee Employee { get; set; }
        public IReport Report { get; set; }
        public IReportPeriod ReportPeriod { get; set; }
        /// <summary>
        /// Created anew from the stored bytes for each employee in BaseReportLinkedService.Start.
        /// </summary>
        public MemoryStream ReportData { get; set; }
        public string FileName { get; set; }
        public string FileDir { get; set; }
        public string FileRootDir { get; set; }
        public string Printer { get; set; }
        public string MailFileName { get; set; }
    }
}
