/*
 * Delivers payroll reports through an e-post service, one employee at a time. It overrides two
 * hooks of the shared base class. CreatePublishConfiguration packs the employee, report, period
 * and PDF stream into a PublishConfiguration, with a token-expanded file name that always ends in
 * ".pdf". Publish turns that configuration into a MailMessage through an injected resolver, then
 * checks the employee's e-mail. It then sends through IEPostService and reports the outcome as a
 * PublishingStatus tagged LinkServiceType.EPost. Any exception in Publish becomes a failed status
 * rather than escaping to the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Payroll.EmailService.API;
using Payroll.EPostService.API;
using Payroll.EPostService.Model;
using Payroll.LinkedService.Impl.Print;
using Payroll.LinkedService.Properties;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.LinkedService.Impl.EPost
{
    public class EPostReportService : BaseReportLinkedService<EPostConfiguration>
    {
        /// <summary>
        /// Transport that does the actual e-post delivery and returns a DeliveryResponse whose Id
        /// is stored on success.
        /// </summary>
        private readonly IEPostService _service;
        /// <summary>
        /// Builds the outgoing message from the publish data and the mail settings, so this class
        /// never assembles recipients or attachments itself.
        /// </summary>
        private readonly Func<PublishConfiguration, IEmailConfig, MailMessage> _mailResolver;
        /// <summary>
        /// Shared mail settings, passed to the resolver and read by ValidateMail for the delivery
        /// channel preferences.
        /// </summary>
        private readonly IEmailConfig _emailConfig;

        public EPostReportService(LinkServiceConfiguration<EPostConfiguration> configuration, IEPostService service, IEmailConfig emailConfig, Func<PublishConfiguration, IEmailConfig, System.Net.Mail.MailMessage> mailResolver) : base(configuration)
        {
            _mailResolver = mailResolver;
            _emailConfig = emailConfig;
            _service = service;
        }
        
        /// <summary>
        /// Expands tokens in the configured MailFileName with the per-employee parser, so each
        /// employee gets their own file name.
        /// </summary>
        protected override PublishConfiguration CreatePublishConfiguration(IEmployee employee, IReport report, IReportPeriod period, MemoryStream reportData, EPostConfiguration configuration, LinkedServiceTokens parser)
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
        /// The check ignores case, so "Lohn.PDF" is kept unchanged, while "Lohn" becomes
        /// "Lohn.pdf".
        /// </summary>
        private string AddFileEndingIfNeeded(string filename)
        {
            if (filename.ToLowerInvariant().EndsWith(".pdf"))
            {
                return filename;
            }
            return filename+".pdf";
        }

        protected override async Task<IPublishingStatus> Publish(PublishConfiguration publishConfiguration)
        {
            
            try
            {
                // The message is resolved before validation, so a resolver exception is caught
                // below and reported as a failed status too.
                MailMessage mail =  _mailResolver.Invoke(publishConfiguration, _emailConfig);
                // On a validation failure nothing is sent, and the status carries the error text
                // from the ErrorLog.
                if (!ValidateMail(publishConfiguration.Employee, out var error))
                {
                    return new PublishingStatus
                    {
                        Published = false,
                        PublishingData = new PublishingData()
                        {
                            FkMitarbeiter = publishConfiguration.Employee.Id,
                        },
                        PublishingType = (int) LinkServiceType.EPost,
                        Errors = error.Error
                    };
                }
                // Only a completed send reaches the success status; a send that throws falls into
                // the catch block.
                DeliveryResponse response = await _service.SendAsync(publishConfiguration.Employee, mail);
                
                // EPostId keeps the service's delivery id so this publication can be matched to
                // the e-post record later.
                return new PublishingStatus()
                {
                    Published = true,
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.EPost,
                    EPostId = response.Id
                };
            }
            catch (Exception e)
            {
                
                // Exceptions are flattened to their message; the status still names the employee
                // through FkMitarbeiter.
                return new PublishingStatus()
                {
                    Published = false,
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.EPost,
                    Errors = e.Message
                };
            }
        }

        /// <summary>
        /// An e-mail address is needed only when some delivery channel preference is not the e-post
        /// mailbox.
        /// </summary>
        private bool ValidateMail(IEmployee employee, out IErrorLog error)
        {
            error = null;
            // Enumerable.All returns true on an empty collection, so an empty preference list also
            // skips the e-mail requirement.
            var isEpostNotification = _emailConfig.DeliveryChannelPreferences.All(x => x == DeliveryChannel.ePostMailBox);
            if (isEpostNotification || !employee.Email.IsNullOrEmpty())
            {
                return true;
            }
            // Source names the person by number and name so the error can be traced back to an
            // employee.
            error = new ErrorLog()
            {
                Source = string.Format(Resources.MailReportService_ValidateMail_Person__0___1____2_, employee.PersNr, employee.LastName, employee.FirstName),
                Error = Resources.MailReportService_ValidateMail_kein_E_Mail_gesetzt,
            };
            return false;
        }
    }
}
