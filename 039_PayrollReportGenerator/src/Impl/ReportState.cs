/*
 * Holds one employee's report outcome for a period: the PDF bytes on success, or an error message.
 */
using Commons.API.Model;

namespace Payroll.ReportGenerator.Impl
{
    class ReportState : IReportState
    {
        public IReportPeriod ReportPeriod { get; set; }
        public int EmployeeId { get; set; }
        public byte[] ReportData { get; set; }
        public string Error { get; set; }
    }
}
