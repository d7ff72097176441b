/*
 * Holds the file name template that the e-post channel turns into each employee's PDF name.
 */
using Payroll.LinkedService.API;

namespace Payroll.LinkedService.Impl.EPost
{
    public class EPostConfiguration: IReportLinkConfiguration
    {
        public string MailFileName { get; set; }
    }
}
