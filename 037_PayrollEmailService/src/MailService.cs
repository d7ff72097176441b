/*
 * Checks a message before sending and routes it to the classic SMTP sender or the OAuth sender
 * according to the configured EmailServiceType. The sender's outcome is merged into a fresh
 * SendMailResult keyed by the first To address. Early rejections return before either sender runs,
 * and only those senders dispose the message.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Properties;

namespace Payroll.EmailService
{
    public class MailService : IMailService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IEmailConfig _smtpConfig;

        private readonly MailServiceV1 _mailServiceV1;

        private readonly MailServiceV2 _mailServiceV2;

        public MailService(IEmailConfig config, MailServiceV1 mailServiceV1, MailServiceV2 mailServiceV2)
        {
            _smtpConfig = config;
            _mailServiceV1 = mailServiceV1;
            _mailServiceV2 = mailServiceV2;
        }

        public SendMailResult Send(MailMessage mailMessage)
        {
            // Blocks the calling thread until SendAsync completes, and any fault surfaces through
            // Result wrapped in an AggregateException.
            return SendAsync(mailMessage, CancellationToken.None).Result;
        }

        public async Task<SendMailResult> SendAsync(MailMessage mailMessage, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = new SendMailResult();

            MailAddress emailTo = mailMessage.To.FirstOrDefault();

            // Without a To address there is no address to report under, so the error is stored
            // under a resource text instead.
            if (emailTo == null)
            {
                response.AddError(Resources.MailService_SendAsync__leer_, Resources.MailService_SendAsync_Keine_E_Mail_Adresse_vorhanden);
                return response;
            }

            if (!_smtpConfig.IsActive)
            {
                response.AddError(emailTo.ToString(), Resources.MailService_SendAsync_Die_Mail_Konfiguration_hat_keine_aktive_Verbindung_gesetzt_);
                return response;
            }

            Logger.Debug($"Trying to send mail to {mailMessage.To} with subject {mailMessage.Subject}");

            SendMailResult sendMailResult;
            // ClassicSMTP and BriefButlerSMTP share the SmtpClient path and the two OAuth types
            // share the OAuth path. Any other value throws instead of producing an error result.
            switch (_smtpConfig.EmailServiceType)
            {
                case EmailServiceType.ClassicSMTP:
                case EmailServiceType.BriefButlerSMTP:
                    sendMailResult = _mailServiceV1.Send(emailTo, mailMessage);
                    break;
                case EmailServiceType.GoogleOAuthSMTP:
                case EmailServiceType.MicrosoftOAuthSMTP:
                    sendMailResult = await _mailServiceV2.SendAsync(emailTo, mailMessage, cancellationToken);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            response.AddResponse(sendMailResult);
            return response;
        }
    }
}
