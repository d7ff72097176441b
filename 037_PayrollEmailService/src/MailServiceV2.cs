/*
 * Sends a message through an OAuth-capable SMTP client from the MailClientOauth2 library, choosing
 * a Google or Microsoft client by EmailServiceType and converting the message into the library's
 * EmailData. Each send builds a new client but passes in the same token store and SMTP sender. The
 * browser timeout and redirect port for the Google login come from the configuration when set and
 * from Defaults otherwise. Every outcome, including an exception, comes back as a SendMailResult
 * keyed by the given address, and the message is disposed afterwards.
 */
using MailClientOauth2;
using MailClientOauth2.API;
using NLog;
using Commons.API.Service;
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Properties;

namespace Payroll.EmailService
{
    public class MailServiceV2
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly ISmtpEmailSender _smtpEmailSender;

        private readonly IAppInfoService _appInfoService;

        private readonly IEmailConfig _emailConfig;

        private readonly ITokenStore _tokenStore;

        /// <summary>
        /// Field initializers run before the constructor body, so these Defaults values hold unless
        /// the configuration supplies its own. For example, BrowserResponseTimeoutInSeconds 60
        /// gives a 60-second timeout, while a null value keeps 30.
        /// </summary>
        private readonly TimeSpan _browserTimeoutForGoogleAuth = TimeSpan.FromSeconds(Defaults.BrowserTimeoutForGoogleAuthInSeconds);

        private readonly int _browserRedirectPortForGoogleAuth = Defaults.BrowserRedirectPortForGoogleAuth;

        public MailServiceV2(IEmailConfig emailConfig, ITokenStore tokenStore, ISmtpEmailSender smtpEmailSender, IAppInfoService appInfoService)
        {
            _emailConfig = emailConfig;
            _tokenStore = tokenStore;
            _smtpEmailSender = smtpEmailSender;
            _appInfoService = appInfoService;
            if (_emailConfig.BrowserResponseTimeoutInSeconds.HasValue)
            {
                _browserTimeoutForGoogleAuth = TimeSpan.FromSeconds(_emailConfig.BrowserResponseTimeoutInSeconds.Value);
            }

            if (_emailConfig.BrowserRedirectPort.HasValue)
            {
                _browserRedirectPortForGoogleAuth = _emailConfig.BrowserRedirectPort.Value;
            }
        }

        public SendMailResult Send(MailAddress mailTo, MailMessage mailMessage)
        {
            // Blocks until SendAsync finishes, so the message is disposed by the time this
            // returns.
            return SendAsync(mailTo, mailMessage, CancellationToken.None).Result;
        }

        public async Task<SendMailResult> SendAsync(MailAddress mailTo, MailMessage mailMessage, CancellationToken cancellationToken)
        {
            try
            {
                BaseSmtpOauthClient smtpClient;
                switch (_emailConfig.EmailServiceType)
                {
                    case EmailServiceType.GoogleOAuthSMTP:
                        smtpClient = GetGmailSmtpClient();
                        break;
                    case EmailServiceType.MicrosoftOAuthSMTP:
                        smtpClient = GetMicrosoftSmtpCLient();
                        break;
                    default:
                        // Any non-OAuth type throws here, and the catch below turns that into an
                        // error result rather than letting it escape.
                        throw new NotSupportedException($"Classic SMTP client type is not supported by OAuth service");
                }

                // Select is lazy, so the wrappers are built when the client enumerates them. They
                // reuse each attachment's content stream, which must be read before the finally
                // block disposes the message.
                var attachments = mailMessage.Attachments.Select(x => (IEmailAttachment)new StreamEmailAttachment(x.Name, x.ContentStream, x.ContentType.MediaType));
                // The library receives mailTo as the sole recipient and From as the reply-to
                // address. A null From throws here, and the catch reports it as an error.
                var sendMailResult = await smtpClient.SendEmailAsync(new EmailData
                {
                    ReplyToAddress = mailMessage.From.ToString(),
                    ToAddresses = new[] { mailTo.ToString() },
                    Subject = mailMessage.Subject,
                    Body = mailMessage.Body,
                    Attachemnts = attachments
                }, cancellationToken).ConfigureAwait(false);
                // A send the library reports as failed (IsSuccess false) becomes an error entry
                // carrying the library's Error text.
                if (sendMailResult.IsSuccess)
                    return new SendMailResult().AddMessage(mailTo.ToString(), string.Format(Resources.MailServiceV2_SendAsync_Email_to__0__successfully_sent, mailMessage.To));

                return new SendMailResult().AddError(mailTo.ToString(), string.Format(Resources.MailServiceV2_SendAsync_Email_to__0__was_not_sent___1_, mailMessage.To, sendMailResult.Error));

            }
            catch (Exception ex)
            {
                // Because this catches every exception, a cancelled token also ends as an error
                // result instead of an OperationCanceledException.
                var message = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                Logger.Error(ex);
                return new SendMailResult().AddError(mailTo.ToString(), string.Format(Resources.MailServiceV2_SendAsync_Email_to__0__was_not_sent___1_, mailMessage.To, message));
            }
            finally
            {
                mailMessage.Dispose();
            }
        }

        private GmailSmtpClient GetGmailSmtpClient()
        {
            // The Google login client gets the client id and secret, the effective timeout and
            // redirect port, and the resource text shown in the browser once authorisation
            // completes.
            return new GmailSmtpClient(new MailClientOauth2.Windows.Oidc.WindowsBrowserGoogleOidcClient(_emailConfig.GoogleClientId, _emailConfig.GoogleClientSecret, _browserTimeoutForGoogleAuth, _browserRedirectPortForGoogleAuth)
            {
                BrowserHtmlResponseMessage = Resources.Mail_BrowserAuthorisation_Successful
            }, _tokenStore, _smtpEmailSender);
        }

        private MicrosoftSmtpClient GetMicrosoftSmtpCLient()
        {
            // The Microsoft login client gets the client id, tenant id, application type and the
            // application data folder from the app info service.
            return new MicrosoftSmtpClient(new MailClientOauth2.WinForms.Oidc.WinFormsWebViewMicrosoftOidcClient(_emailConfig.MicrosoftClientId, _emailConfig.MicrosoftTenantId, _emailConfig.MicrosoftActiveDirectoryApplicationType, _appInfoService.AppDataDir), _tokenStore, _smtpEmailSender);
        }
    }
}
