/*
 * A report's period: its service type plus a salary cycle or a year, both nullable.
 */
namespace Commons.API.Model
{
    public interface IReportPeriod
    {
        ReportLinkedServiceType Type { get; }

        int? SalaryCycle { get; }

        int? Year { get; }
    }
}
