/*
 * Stored outcome of one employee's report for a period: data bytes or error text.
 */
namespace Commons.API.Model
{
    public interface IReportState
    {
        int EmployeeId { get; }

        IReportPeriod ReportPeriod { get; }

        byte[] ReportData { get; }

        string Error { get; }
    }
}
