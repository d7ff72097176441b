namespace Payroll.LinkedService.API
{
    /// <summary>
    /// Settings of one publishing channel (file, printer, mail, e-post, REST) that a linked service is started with.
    /// </summary>
    public interface IReportLinkConfiguration
    {
    }
}
