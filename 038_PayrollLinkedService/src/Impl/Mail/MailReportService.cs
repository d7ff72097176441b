/*
 * Sends each employee's payroll report by e-mail through IMailService. CreatePublishConfiguration
 * packs the employee, report, period and PDF stream into a PublishConfiguration, with a
 * token-expanded file name that always ends in ".pdf". Publish gets the MailMessage from an
 * injected resolver and requires the employee to have an e-mail address. It then sends the message
 * and maps the send result onto a PublishingStatus tagged LinkServiceType.Mail. After a send
 * attempt or an exception, the status is also passed to RefreshAction, if one is set.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Threading.Tasks;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.OperationResult;
using Payroll.EmailService;
using Payroll.EmailService.API;
using Payroll.EmailService.Test;
using Payroll.LinkedService.Properties;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.LinkedService.Impl.Mail
{
    public class MailReportService : BaseReportLinkedService<MailConfiguration>
    {
        /// <summary>
        /// Transport that sends the resolved message and returns a SendMailResult with a success
        /// flag and error messages.
        /// </summary>
        private readonly IMailService _mailservice;
        /// <summary>
        /// Builds the outgoing message from the publish data and the mail settings.
        /// </summary>
        private readonly Func<PublishConfiguration, IEmailConfig, System.Net.Mail.MailMessage> _mailResolver;
        private readonly EmailConnectionTestService _emailConnectionTestService;
        /// <summary>
        /// Mail settings handed to the resolver together with each publish configuration.
        /// </summary>
        private readonly IEmailConfig _emailConfig;

        public MailReportService(LinkServiceConfiguration<MailConfiguration> configuration, IMailService mailservice,
            EmailConnectionTestService emailConnectionTestService, IEmailConfig emailConfig,
            Func<PublishConfiguration, IEmailConfig, MailMessage> mailResolver) : base(configuration)
        {
            _mailservice = mailservice;
            _mailResolver = mailResolver;
            _emailConnectionTestService = emailConnectionTestService;
            _emailConfig = emailConfig;
        }

        /// <summary>
        /// Expands tokens in the configured MailFileName with the per-employee parser.
        /// </summary>
        protected override PublishConfiguration CreatePublishConfiguration(IEmployee employee, IReport report, IReportPeriod period, MemoryStream reportData, MailConfiguration configuration, LinkedServiceTokens parser)
        {
#pragma warning disable 612
            return new PublishConfiguration()
#pragma warning restore 612
            {
                Employee = employee,
                ReportData = reportData,
                Report = report,
                ReportPeriod = period,

                #pragma warning disable 612
                MailFileName = AddFileEndingIfNeeded(parser.Parse(configuration.MailFileName))
                #pragma warning restore 612
            };
        }

        /// <summary>
        /// The check ignores case, so "Report.PDF" is kept, while "Report" becomes "Report.pdf".
        /// </summary>
        private string AddFileEndingIfNeeded(string filename)
        {
            if (filename.ToLowerInvariant().EndsWith(".pdf"))
            {
                return filename;
            }
            return filename+".pdf";
        }

        /// <summary>
        /// The error stays null when the employee has an e-mail address, and the result is simply
        /// whether an error was built.
        /// </summary>
        private bool ValidateMail(IEmployee employee, out IErrorLog error)
        {
            error = null;
            // Unlike the e-post channel, delivery preferences don't matter here: a missing address
            // always fails.
            if (employee.Email.IsNullOrEmpty())
            {
                error = new ErrorLog()
                {
                    Source = string.Format(Resources.MailReportService_ValidateMail_Person__0___1____2_, employee.PersNr, employee.LastName, employee.FirstName),
                    Error = Resources.MailReportService_ValidateMail_kein_E_Mail_gesetzt,
                };
            }
            return error == null;
        }


        protected override async Task<IPublishingStatus> Publish(PublishConfiguration publishConfiguration)
        {

            try
            {
                // The message is built before validation, so an exception in the resolver is
                // caught and reported as a failed status.
                MailMessage mail = _mailResolver.Invoke(publishConfiguration, _emailConfig);
                if (!ValidateMail(publishConfiguration.Employee, out var error))
                {
                    // This early return skips RefreshAction, unlike the send and exception paths
                    // below.
                    return new PublishingStatus
                    {
                        PublishingData = new PublishingData()
                        {
                            FkMitarbeiter = publishConfiguration.Employee.Id,
                        },
                        PublishingType = (int) LinkServiceType.Mail,
                        Published = false,
                        Errors = error?.Error
                    };
                }
                // A send that completes but fails is not an exception; its outcome comes back
                // through SendMailResult.
                SendMailResult sendresult = await _mailservice.SendAsync(mail);

                // Published and Errors come straight from the send result, so a failed send is
                // reported without any exception being thrown.
                var pubstatus = new PublishingStatus()
                {
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.Mail,
                    Published = sendresult.Successful,
                    Errors = sendresult.ErrorMessages
                };
                // Lets a listener see each status as soon as it is produced.
                RefreshAction?.Invoke(pubstatus);
                return pubstatus;
            }
            catch (Exception e)
            {
                // Exceptions from the resolver or the send become a failed status that holds the
                // exception message.
                var stat = new PublishingStatus()
                {
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.Mail,
                    Published = false,
                    Errors = e.Message
                };
                // The failure status reaches RefreshAction too, so the listener also sees errors.
                RefreshAction?.Invoke(stat);
                return stat;
            }
        }
    }
}
