using Commons;
using Commons.API;

namespace CommonsUI.UserControls;

/// <summary>
/// Data of the ReporFilterStorageControl events: the report type, the stored filter's name and, when saving, the
/// report parameters to store.
/// </summary>
public class ReportFilterEventArgs
{
    public ReportDataType ReportType { get; set; }
    public string ReportName { get; set; }
    public IReportParams ReportParams { get; set; }
}
