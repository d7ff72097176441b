/*
 * Fixes the base client to smtp.gmail.com on port 587 with STARTTLS; token handling and retries
 * come unchanged from BaseSmtpOauthClient.
 */
using MailClientOauth2.API;
using MailClientOauth2.Common.API;
using MailKit.Security;

namespace MailClientOauth2;

public class GmailSmtpClient : BaseSmtpOauthClient
{
    public GmailSmtpClient(IOidcClient oidcClient, ITokenStore tokenStore, ISmtpEmailSender smtpEmailSender)
        : base("smtp.gmail.com", 587, SecureSocketOptions.StartTls, oidcClient, tokenStore, smtpEmailSender)
    {
    }
}
