/*
 * Tests an email configuration without sending mail. The plain SMTP types get a TCP connection to
 * the server and a check of its greeting line, and the OAuth types run the Google or Microsoft
 * login flow. Every outcome is a Result: ordinary exceptions become failures carrying their
 * message, while cancellation is rethrown so callers can tell an aborted test from a failed one.
 * The configuration under test is passed in on each call, not taken from the constructor.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Commons;
using Commons.API.Service;
using Commons.OperationResult;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Properties;

namespace Payroll.EmailService.Test
{
    public class EmailConnectionTestService
    {
        private readonly IAppInfoService _appInfoService;

        public EmailConnectionTestService(IAppInfoService appInfoService)
        {
            _appInfoService = appInfoService;

        }

        public async Task<Result> CheckConnectionAsync(IEmailConfig testEmailConfig, CancellationToken cancellationToken)
        {
            try
            {
                // An unknown service type throws ArgumentOutOfRangeException, which the general
                // catch below turns into a failure Result.
                switch (testEmailConfig.EmailServiceType)
                {
                    case EmailServiceType.ClassicSMTP:
                    case EmailServiceType.BriefButlerSMTP:
                        return await CheckSMTPConnectionAsync(testEmailConfig, cancellationToken);
                    case EmailServiceType.GoogleOAuthSMTP:
                        return await CheckGooglAuthorisationFlowAsync(testEmailConfig, cancellationToken);
                    case EmailServiceType.MicrosoftOAuthSMTP:
                        return await CheckMicrosoftAuthorisationFlowAsync(testEmailConfig, cancellationToken);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (OperationCanceledException)
            {
                // Rethrown unchanged so that cancellation is not reported as a failed connection.
                throw;
            }
            catch (Exception ex)
            {
                return Result.CreateFailure(ex.Message);
            }
        }

        private async Task<Result> CheckSMTPConnectionAsync(IEmailConfig testEmailConfig, CancellationToken cancellationToken)
        {
            using (var smtpTest = new TcpClient())
            {
                try
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // ReceiveTimeout and Port are read with .Value, so a configuration lacking
                    // either throws InvalidOperationException, which the catch below reports as an
                    // SMTP server error.
                    smtpTest.ReceiveTimeout = testEmailConfig.ReceiveTimeout.Value;

                    // ConnectAsync is given no cancellation token, so the token is checked before
                    // and after the connect instead.
                    await smtpTest.ConnectAsync(testEmailConfig.Host, testEmailConfig.Port.Value);

                    cancellationToken.ThrowIfCancellationRequested();

                    if (!smtpTest.Connected)
                        return Result.CreateFailure(Resources.EmailConnectionTestService_CheckSMTPConnectionAsync_Keine_Verbindung_zum_SMTP_Server);

                    // Disposing the StreamReader also closes the underlying network stream, and
                    // the outer using disposes the TcpClient itself.
                    using (var stream = new StreamReader(smtpTest.GetStream()))
                    {
                        var response = await stream.ReadLineAsync();
                        // An SMTP server opens with a 220 greeting. A closed connection yields
                        // null, and any line without "220" anywhere in it is reported as a server
                        // error quoting that line.
                        if (response == null || !response.Contains("220"))
                            return Result.CreateFailure(string.Format(Resources.EmailConnectionTestService_CheckSMTPConnectionAsync_SMTP_Server_Fehler___0_, response));
                    }
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    return Result.CreateFailure(string.Format(Resources.EmailConnectionTestService_CheckSMTPConnectionAsync_SMTP_Server_Fehler___0_, ex.Message));
                }
            }

            // Success is reached only after the greeting check passes, and nothing is ever sent to
            // the server.
            return Result.CreateSuccess();
        }        

        private async Task<Result> CheckMicrosoftAuthorisationFlowAsync(IEmailConfig testEmailConfig, CancellationToken cancellationToken)
        {
            var microsoftOidcClient = new MailClientOauth2.WinForms.Oidc.WinFormsWebViewMicrosoftOidcClient(testEmailConfig.MicrosoftClientId, testEmailConfig.MicrosoftTenantId, testEmailConfig.MicrosoftActiveDirectoryApplicationType, _appInfoService.AppDataDir);
            // A successful login is the whole test, and no message is sent.
            var loginResult = await microsoftOidcClient.LoginAsync(cancellationToken);
            return loginResult.IsSuccess ? Result.CreateSuccess() : Result.CreateFailure(loginResult.Error);
        }

        private async Task<Result> CheckGooglAuthorisationFlowAsync(IEmailConfig testEmailConfig, CancellationToken cancellationToken)
        {
            // Same precedence as MailServiceV2: configuration values win and Defaults fill the
            // gaps. For example, an unset timeout and port give 30 seconds and port 8888.
            var browserTimeoutForGoogleAuth = TimeSpan.FromSeconds(testEmailConfig.BrowserResponseTimeoutInSeconds ?? Defaults.BrowserTimeoutForGoogleAuthInSeconds);
            var browserRedirectPortForGoogleAuth = testEmailConfig.BrowserRedirectPort ?? Defaults.BrowserRedirectPortForGoogleAuth;

            var googleOidcClient = new MailClientOauth2.Windows.Oidc.WindowsBrowserGoogleOidcClient(testEmailConfig.GoogleClientId, testEmailConfig.GoogleClientSecret, browserTimeoutForGoogleAuth, browserRedirectPortForGoogleAuth)
            {
                BrowserHtmlResponseMessage = Resources.Mail_BrowserAuthorisation_Successful
            };

            var loginResult = await googleOidcClient.LoginAsync(cancellationToken);
            return loginResult.IsSuccess ? Result.CreateSuccess() : Result.CreateFailure(loginResult.Error);
        }
    }
}
