/*
 * Sends mails through the email service code to the local SMTP server and checks what arrives. The
 * cases are a payslip from a template with a PDF attachment, a send to a closed port, the options
 * screen's test mail and its connection test. Each test that expects a delivery looks the message
 * up in the Maildir by subject text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Threading;
using Commons;
using MimeKit;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using Payroll.EmailService.TemplateEngine;
using Payroll.EmailService.Test;
using Xunit;

namespace Payroll.EmailService.Tests
{
    public class MailServiceTests
    {
        /// <summary>
        /// Builds a MailService from one config with both sender versions; the V2 sender gets null
        /// for its three other constructor arguments.
        /// </summary>
        private static MailService Service(EmailConfig config) =>
            new MailService(config, new MailServiceV1(config), new MailServiceV2(config, null, null, null));

        [Fact]
        public void Payslip_mail_from_template_with_pdf_reaches_the_smtp_server()
        {
            var config = LocalSmtp.Config(LocalSmtp.Port);
            // The 'N' format gives 32 hex digits without dashes, which makes the subject unique
            // and easy to search for.
            var id = Guid.NewGuid().ToString("N");
            var ci = CultureInfoProvider.CultureInfoByLanguage(Language.DE);
            var model = new PayrollMailModel { CultureInfo = ci, Name = "Muster", Vorname = "Anna", Firma = "ACME", Geschlecht = Geschlecht.Weiblich, Date = new DateTime(2024, 3, 1) };
            // The PDF bytes carry the id as well, so the byte comparison at the end proves that
            // the decoded attachment belongs to this test.
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4 payslip " + id);

            // Placeholders are filled from model.Replacements(). The assertions expect {$9} to
            // become month and year of Date, {$4} and {$3} the first and last name, and {$5} a
            // German salutation chosen from Geschlecht.
            var message = new MailMessageFactory(new TemplateServiceProvider())
                .Start(ci, TemplateType.Simple, config)
                .From("payroll@example.org")
                .To("anna.muster@example.org")
                .Subject("Lohnblatt {$9} {$4} {$3} " + id, model.Replacements())
                .Body("{$5} {$3}, anbei Ihr Lohnblatt ({$8})", model.Replacements())
                .Attachment(new Attachment(new MemoryStream(pdf), "Lohnblatt.pdf", "application/pdf"))
                .End();

            // Blocks on the async send so the outcome can be asserted directly.
            var result = Service(config).SendAsync(message, CancellationToken.None).Result;

            // ErrorMessages is shown only when the send failed.
            Assert.True(result.Successful, result.ErrorMessages);
            var arrived = LocalSmtp.WaitForMessage(id);
            Assert.NotNull(arrived);
            Assert.Equal("Lohnblatt 03.2024 Anna Muster " + id, arrived.Subject);
            Assert.Contains("Sehr geehrte Frau Muster", arrived.TextBody);
            // Exactly one MimePart attachment is expected; DecodeTo undoes the transfer encoding
            // so the raw bytes can be compared with the original.
            var attachment = arrived.Attachments.OfType<MimePart>().Single();
            Assert.Equal("Lohnblatt.pdf", attachment.FileName);
            var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal(pdf, content.ToArray());
        }

        [Fact]
        public void Wrong_smtp_port_gives_a_not_sent_error()
        {
            // A refused connection fails the send straight away instead of running into the 10
            // second timeouts.
            var config = LocalSmtp.Config(LocalSmtp.ClosedPort());
            var message = new MailMessage("payroll@example.org", "anna.muster@example.org", "Lohnblatt", "Text");

            var result = Service(config).SendAsync(message, CancellationToken.None).Result;

            Assert.False(result.Successful);
            // The error text is expected to name the recipient the mail did not reach.
            Assert.Contains("anna.muster@example.org was not sent", result.ErrorMessages);
        }

        [Fact]
        public void Test_mail_of_the_options_screen_arrives_with_the_test_pdf()
        {
            var config = LocalSmtp.Config(LocalSmtp.Port);
            var user = "Tester " + Guid.NewGuid().ToString("N");

            // Only the template provider is supplied; the three other dependencies are null.
            var result = new SendTestEmailService(new TemplateServiceProvider(), null, null, null)
                .SendTestEmailAsync(config, "tester@example.org", user, CancellationToken.None).Result;

            Assert.True(result.Successful, result.ErrorMessages);
            var arrived = LocalSmtp.WaitForMessage("Test Email");
            Assert.NotNull(arrived);
            // The PDF is picked by a file name ending in 'Test_PDF.pdf' and checked only for the
            // '%PDF' signature in its first four bytes.
            var pdf = arrived.Attachments.OfType<MimePart>().Single(a => a.FileName.EndsWith("Test_PDF.pdf"));
            var content = new MemoryStream();
            pdf.Content.DecodeTo(content);
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(content.ToArray(), 0, 4));
        }

        [Fact]
        public void Connection_test_of_the_options_screen_accepts_the_smtp_banner_and_reports_a_closed_port()
        {
            var service = new EmailConnectionTestService(null);

            // One service instance checks a listening port and a closed port, and only IsSuccess
            // is compared.
            var ok = service.CheckConnectionAsync(LocalSmtp.Config(LocalSmtp.Port), CancellationToken.None).Result;
            var closed = service.CheckConnectionAsync(LocalSmtp.Config(LocalSmtp.ClosedPort()), CancellationToken.None).Result;

            Assert.True(ok.IsSuccess);
            Assert.False(closed.IsSuccess);
        }
    }
}
