/*
 * Abstracts one SMTP send authenticated by an OAuth2 token; an error carries an unauthorized flag
 * that tells the caller whether renewing tokens could help.
 */
using System.Threading;
using System.Threading.Tasks;
using MailKit.Security;
using MimeKit;
using OperationResult;

namespace MailClientOauth2.API;
public interface ISmtpEmailSender
{
    Task<Status<(bool unauthorized, string errorMessage)>> SendEmailAsync(
        MimeMessage email,
        string userEmail,
        string accessToken,
        string host,
        int port,
        SecureSocketOptions secureSocketOptions,
        CancellationToken cancellationToken);
}
