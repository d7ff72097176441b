/*
 * Gives the email tests a local SMTP endpoint. The port and the Maildir folder come from
 * environment variables, and Config builds a plain SMTP configuration for a given port.
 * WaitForMessage polls the Maildir 'new' folder until a message with a matching subject shows up,
 * and ClosedPort yields a port with no listener for failure tests. EmailConfig is a settable
 * IEmailConfig, so tests fill in only what a send needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MailClientOauth2.Common.Enums;
using MimeKit;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;

namespace Payroll.EmailService.Tests
{
    // The SMTP server .ci/run starts on this machine (aiosmtpd, Maildir handler): its port and mail folder.
    internal static class LocalSmtp
    {
        /// <summary>
        /// Falls back to 2525 when PAYROLL_SMTP_PORT is unset; a value that is not a number makes
        /// int.Parse throw.
        /// </summary>
        public static int Port => int.Parse(Environment.GetEnvironmentVariable("PAYROLL_SMTP_PORT") ?? "2525");

        /// <summary>
        /// Has no default, so reading it without the variable throws with the message below instead
        /// of searching some other folder.
        /// </summary>
        public static string MailDir => Environment.GetEnvironmentVariable("PAYROLL_SMTP_MAILDIR")
                                        ?? throw new InvalidOperationException("PAYROLL_SMTP_MAILDIR is not set (start the SMTP server as .ci/run does)");

        /// <summary>
        /// Port 0 makes the OS pick a free loopback port, and stopping the listener at once leaves
        /// that port with nothing listening, so a connect to it is refused.
        /// </summary>
        public static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static EmailConfig Config(int port) => new EmailConfig
        {
            IsActive = true, EmailServiceType = EmailServiceType.ClassicSMTP, Host = "127.0.0.1", Port = port,
            SendTimeout = 10000, ReceiveTimeout = 10000
        };

        // The message whose subject holds the given text, once the server has written it.
        public static MimeMessage WaitForMessage(string subjectPart)
        {
            // 50 tries with a 100 ms sleep after each give the server about five seconds to write
            // the message before null is returned.
            for (var i = 0; i < 50; i++)
            {
                // Maildir moves finished messages into 'new', and that folder may not exist before
                // the first delivery.
                var dir = Path.Combine(MailDir, "new");
                if (Directory.Exists(dir))
                {
                    // Every file is parsed again on each try; a unique subject part keeps messages
                    // of other tests and earlier runs from being picked.
                    var found = Directory.GetFiles(dir).Select(f => MimeMessage.Load(f)).FirstOrDefault(m => m.Subject != null && m.Subject.Contains(subjectPart));
                    if (found != null)
                        return found;
                }
                Thread.Sleep(100);
            }
            return null;
        }
    }

    /// <summary>
    /// Plain property bag: the fields Config does not set keep their defaults of null, false or the
    /// enum's zero value.
    /// </summary>
    internal class EmailConfig : IEmailConfig
    {
        public bool IsActive { get; set; }
        public EmailServiceType EmailServiceType { get; set; }
        public string Host { get; set; }
        public int? Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool AuthEnabled { get; set; }
        public bool TlsEncEnabled { get; set; }
        public int? SendTimeout { get; set; }
        public int? ReceiveTimeout { get; set; }
        public string GoogleClientId { get; set; }
        public string GoogleClientSecret { get; set; }
        public int? BrowserResponseTimeoutInSeconds { get; set; }
        public int? BrowserRedirectPort { get; set; }
        public string MicrosoftClientId { get; set; }
        public string MicrosoftTenantId { get; set; }
        public MicrosoftActiveDirectoryApplicationType MicrosoftActiveDirectoryApplicationType { get; set; }
        public string BriefButlerParams { get; set; }
        public string BriefButlerHost { get; set; }
        public int? BriefButlerPort { get; set; }
        public string BriefButlerUsername { get; set; }
        public string BriefButlerPassword { get; set; }
        public bool BriefButlerAuthEnabled { get; set; }
        public bool BriefButlerTlsEncEnabled { get; set; }
        public int? BriefButlerSendTimeout { get; set; }
        public int? BriefButlerReceiveTimeout { get; set; }
        public List<int> DeliveryChannelPreferences { get; set; }
    }
}
