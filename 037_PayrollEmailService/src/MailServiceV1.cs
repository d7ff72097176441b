/*
 * Sends a message through a System.Net.Mail.SmtpClient built afresh from the email configuration
 * on each call, and reports success or failure as a SendMailResult keyed by the given address. It
 * takes ownership of the message: the finally block disposes it whether sending worked or threw,
 * so callers must not reuse it.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Threading;
using NLog;
using Payroll.EmailService.API;
using Payroll.EmailService.Properties;

namespace Payroll.EmailService
{
    public class MailServiceV1
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IEmailConfig _smtpConfig;

        public MailServiceV1(IEmailConfig config)
        {
            _smtpConfig = config;
        }

        public SendMailResult Send(MailAddress mailTo, MailMessage mailMessage)
        {
            Logger.Debug($"Trying to send mail to {mailMessage.To} with subject {mailMessage.Subject}");

            try
            {
                var smtpClient = GetSmtpClient(_smtpConfig);
                smtpClient.Send(mailMessage);
                // SmtpClient.Send delivers to every recipient on the message, while the result is
                // recorded only under mailTo.
                return new SendMailResult().AddMessage(mailTo.ToString(), string.Format(Resources.MailServiceV1_Send_Email_to__0__successfully_sent, mailMessage.To));
            }
            catch (Exception ex)
            {
                // Where the exception wraps another, the inner exception's message is reported,
                // and the full exception goes to the log.
                var message = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                Logger.Error(ex);
                return new SendMailResult().AddError(mailTo.ToString(), string.Format(Resources.MailServiceV1_Send_Email_to__0__was_not_sent__1_, mailMessage.To, message));
            }
            finally
            {
                mailMessage.Dispose();
            }
        }

        private SmtpClient GetSmtpClient(IEmailConfig config)
        {
            // An unset Port falls back to 25 and an unset SendTimeout to 10000 milliseconds, that
            // is 10 seconds.
            var smtpClient = new SmtpClient(config.Host)
            {
                Port = config.Port.GetValueOrDefault(25),
                Timeout = config.SendTimeout.GetValueOrDefault(10000),
                EnableSsl = config.TlsEncEnabled
            };

            // Mono has no Windows logon credentials (its setter throws); there the mail goes out unauthenticated.
            if (!config.AuthEnabled && Type.GetType("Mono.Runtime") == null)
                smtpClient.UseDefaultCredentials = true;

            // With AuthEnabled the configured username and password are sent. Otherwise the
            // UseDefaultCredentials setting made above applies, except on Mono.
            if (config.AuthEnabled)
                smtpClient.Credentials = new NetworkCredential(config.Username, config.Password);

            Logger.Debug("SMTP Configuration:" + ToString(smtpClient));

            return smtpClient;
        }

        private string ToString(SmtpClient client)
        {
            // Only host, port and the default-credentials flag are logged, so no username or
            // password appears in the debug output.
            return $"SmtpClient[Host:{client.Host}, Port:{client.Port}, UseDefaultCredentials:{client.UseDefaultCredentials}]";
        }
    }
}
