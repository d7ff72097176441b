/*
 * Sends a test mail using a configuration supplied on each call. It builds a message addressed to
 * and from the test address, with a PDF attachment from the assembly's embedded resources. The
 * message goes through a MailService assembled from fresh V1 and V2 senders for that
 * configuration. For BriefButlerSMTP the subject is extended with the configured BriefButler
 * parameters, rendered with sample recipient data.
 */
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Commons;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using Payroll.EmailService.Properties;
using Payroll.EmailService.TemplateEngine;
using MailClientOauth2.API;
using Commons.API.Service;

namespace Payroll.EmailService.Test
{
    public class SendTestEmailService
    {
        private readonly ITokenStore _tokenStore;

        private readonly ISmtpEmailSender _smtpEmailSender;
        
        private readonly IAppInfoService _appInfoService;
        
        private readonly string _attachmentTestResourceFileName = "Payroll.EmailService.Test.Test_PDF.pdf";

        public SendTestEmailService(ITemplateServiceProvider provider, ITokenStore tokenStore, ISmtpEmailSender smtpEmailSender, IAppInfoService appInfoService)
        {
            _tokenStore = tokenStore;
            _smtpEmailSender = smtpEmailSender;
            _appInfoService = appInfoService;
        }       

        public Task<SendMailResult> SendTestEmailAsync(IEmailConfig testEmailConfig, string testEmailAddress, string testUser, CancellationToken cancellationToken)
        {
            var message = CreateTestMessage(testEmailConfig, testUser, testEmailAddress);
            // New senders are built per call so the test runs against testEmailConfig. Those
            // senders dispose the message, and with it the attachment stream, once sending is
            // attempted.
            var mailService = new MailService(testEmailConfig, new MailServiceV1(testEmailConfig), new MailServiceV2(testEmailConfig, _tokenStore, _smtpEmailSender, _appInfoService));
            return mailService.SendAsync(message, cancellationToken);
        }

        private MailMessage CreateTestMessage(IEmailConfig testEmailConfig, string testUser, string testEmailAddress)
        {
            // The manifest resource name also serves as the attachment's file name in the mail.
            var attachment = new Attachment(Assembly.GetExecutingAssembly().GetManifestResourceStream(_attachmentTestResourceFileName), _attachmentTestResourceFileName);

            // The same address is both sender and recipient, with testUser as its display name.
            var mailAddress = new System.Net.Mail.MailAddress(testEmailAddress, testUser);
            var message = new MailMessage(mailAddress, mailAddress)
            {
                Subject = InjectBriefButlerParamsIfNeeded(mailAddress.Address, "Test Email", testEmailConfig),
                Body = Resources.SendTestEmailService_CreateTestMessage_Mail_send_successful,
                Attachments = { attachment }
            };

            return message;
        }

        private string InjectBriefButlerParamsIfNeeded(string mailAddress, string subject, IEmailConfig testEmailConfig)
        {
            var result = subject;

            if (EmailServiceType.BriefButlerSMTP == testEmailConfig.EmailServiceType)
            {
                var model = new PayrollMailModel
                {
                    CultureInfo = CultureInfoProvider.Current,
                    Name = "Muster",
                    Vorname = "Hans",
                    Absender = mailAddress,
                    Firma = "ACME",
                    Geschlecht = Geschlecht.maennlich,
                    Date = System.DateTime.Now,
                    Mobile = "+41791234567",
                    Land = "ch",
                    Ortschaft = "Zürich",
                    Strasse = "Steinweg 4",
                    Postleitzahl = "8000"
                };

                var service = new SimpleTemplatesService();
                // Only the parameter string is parsed, with the sample model's Replacements as
                // values. MailMessageFactory, by contrast, parses the whole subject with the
                // caller's model.
                var briwButlerParams = service.Parse(testEmailConfig.BriefButlerParams, model.Replacements(), CultureInfoProvider.Current);
                result += $" {briwButlerParams}";
            }

            // Outside BriefButlerSMTP the subject stays "Test Email", apart from SecureTrim.
            return result.SecureTrim();
        }
    }
}
