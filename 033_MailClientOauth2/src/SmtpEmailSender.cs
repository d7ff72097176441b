/*
 * Sends one MimeMessage over a new SMTP connection authenticated with an OAuth2 access token. It
 * reports whether a failure was an authentication rejection, so the caller can decide to renew
 * tokens.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MailClientOauth2.API;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using OperationResult;

namespace MailClientOauth2;

public class SmtpEmailSender : ISmtpEmailSender
{


    public async Task<Status<(bool unauthorized, string errorMessage)>> SendEmailAsync(
        MimeMessage email,
        string userEmail,
        string accessToken,
        string host,
        int port,
        SecureSocketOptions secureSocketOptions,
        CancellationToken cancellationToken)
    {
        try
        {
            // Clearing first keeps a single sender when the same message object is sent again on a
            // retry.
            email.From.Clear();
            email.From.Add(MailboxAddress.Parse(userEmail));

            using (var smtp = new SmtpClient())
            {
                await smtp.ConnectAsync(host, port, secureSocketOptions, cancellationToken);

                var oauth2 = new SaslMechanismOAuth2(userEmail, accessToken);
                await smtp.AuthenticateAsync(oauth2, cancellationToken);

                await smtp.SendAsync(email, cancellationToken);

                await smtp.DisconnectAsync(quit: true, cancellationToken);
            }

            return Helpers.Ok();
        }
        catch (OperationCanceledException)
        {
            throw; // nie ruszamy - propagujemy do callera
        }
        catch (AuthenticationException authError)
        {
            // Flagged unauthorized so BaseSmtpOauthClient tries a refresh or login; every other
            // exception is flagged false and ends that attempt.
            return Helpers.Error<(bool, string)>((true, authError.Message));
        }
        catch (Exception e)
        {
            return Helpers.Error<(bool, string)>((false, e.Message));
        }
    }
}
