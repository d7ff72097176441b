/*
 * Holds the file name template that the mail channel turns into each employee's PDF name.
 */
using Payroll.LinkedService.API;

namespace Payroll.LinkedService.Impl.Mail
{
    public class MailConfiguration: IReportLinkConfiguration
    {
        public string MailFileName { get; set; }
    }
}
