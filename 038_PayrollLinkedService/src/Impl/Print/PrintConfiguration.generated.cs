using Payroll.LinkedService.API;

namespace Payroll.LinkedService.Impl.Print
{
    /// <summary>
    /// Print configuration for print linked service.
    /// </summary>
    public class PrintConfiguration : IReportLinkConfiguration
    {
        public string Printer { get; set; }
    }
}
