/*
 * Tests the OAuth SMTP clients against three in-memory fakes: a sender that records each message
 * instead of sending and reports "unauthorized" for chosen tokens, a token store backed by a
 * dictionary, and an OIDC client whose refresh derives the new access token from the refresh
 * token. Each test builds a client from these fakes, calls SendEmailAsync, and then checks what
 * the sender recorded and what the store holds. The store keys come from FormatTokenKey, so the
 * entries seeded as "test-Access" and "test-Refresh" are the ones a client finds when it formats
 * the enum members with those names.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MailClientOauth2;
using MailClientOauth2.API;
using MailClientOauth2.Common;
using MailClientOauth2.Common.API;
using MailClientOauth2.Common.Enums;
using MailKit.Security;
using MimeKit;
using OperationResult;
using Xunit;

namespace MailClientOauth2.Tests
{
    public class SmtpOauthClientTests
    {
        // Records what would be sent; answers "unauthorized" for the tokens listed in Rejected.
        private class RecordingSender : ISmtpEmailSender
        {
            /// <summary>
            /// Each accepted call appends one tuple, so a count of one proves that exactly one send
            /// got through.
            /// </summary>
            public readonly List<(MimeMessage email, string user, string token, string host, int port)> Sent = new();
            /// <summary>
            /// Any token in this set makes SendEmailAsync return an error whose value flags the
            /// failure as unauthorized, which is the case the refresh test drives.
            /// </summary>
            public readonly HashSet<string> Rejected = new();

            public Task<Status<(bool unauthorized, string errorMessage)>> SendEmailAsync(MimeMessage email, string userEmail, string accessToken,
                string host, int port, SecureSocketOptions secureSocketOptions, CancellationToken cancellationToken)
            {
                // The check runs before recording, so a rejected attempt never appears in Sent and
                // only the retry with a new token is counted.
                if (Rejected.Contains(accessToken))
                    return Task.FromResult<Status<(bool, string)>>(Helpers.Error<(bool, string)>((true, "535 auth failed")));
                Sent.Add((email, userEmail, accessToken, host, port));
                return Task.FromResult<Status<(bool, string)>>(Helpers.Ok());
            }
        }

        private class MemoryTokenStore : ITokenStore
        {
            /// <summary>
            /// Keyed by the string FormatTokenKey builds; a save replaces any entry under the same
            /// key, which lets the refresh test see the new access token overwrite the old one.
            /// </summary>
            public readonly Dictionary<string, (string token, string user)> Tokens = new();

            public Task SaveTokenDataAsync(string tokenKey, string token, string userEmail, CancellationToken cancellationToken = default)
            {
                Tokens[tokenKey] = (token, userEmail);
                return Task.CompletedTask;
            }

            public Task<(bool tokenExists, string token, string userEmail)> GetTokenDataAsync(string tokenKey, CancellationToken cancellationToken = default)
            {
                // A missing key yields (false, null, null) rather than throwing.
                return Task.FromResult(Tokens.TryGetValue(tokenKey, out var t) ? (true, t.token, t.user) : (false, null, null));
            }
        }

        private class RefreshingOidc : IOidcClient
        {
            /// <summary>
            /// Interactive login always fails, so a test can pass only if the client finds a usable
            /// token in the store or gets one by refreshing.
            /// </summary>
            public Task<Result<AuthData, string>> LoginAsync(CancellationToken cancellationToken = default)
                => Task.FromResult<Result<AuthData, string>>(Helpers.Error("no browser"));

            /// <summary>
            /// The new access token is "new-" followed by the refresh token: for example, refresh
            /// token r1 gives new-r1, which the refresh test looks for in both the sender and the
            /// store.
            /// </summary>
            public Task<Result<AuthData, string>> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken = default)
                => Task.FromResult<Result<AuthData, string>>(new AuthData { AccessToken = "new-" + refreshToken, UserEmailAddress = "hr@firma.ch" });

            public string FormatTokenKey(TokenType tokenType) => "test-" + tokenType;
        }

        [Fact]
        public async Task SendEmail_SendsMimeMessageWithAttachment()
        {
            var sender = new RecordingSender();
            var store = new MemoryTokenStore();
            // Seeding the access-token entry lets the client send without calling the OIDC client
            // at all.
            store.Tokens["test-Access"] = ("token-1", "hr@firma.ch");
            var data = new EmailData
            {
                Subject = "Lohnabrechnung 03/2026",
                Body = "<p>Ihre Abrechnung</p>",
                IsBodyHtml = true,
                ToAddresses = new[] { "anna.muster@example.ch" },
                ReplyToAddress = "lohn@firma.ch",
                Attachemnts = new IEmailAttachment[] { new StreamEmailAttachment("Lohn.pdf", new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4")), "application/pdf") }
            };

            var status = await new GmailSmtpClient(new RefreshingOidc(), store, sender).SendEmailAsync(data);

            Assert.True(status.IsSuccess, status.Error);
            var sent = Assert.Single(sender.Sent);
            // The Gmail client is expected to use the user and token from the store and port 587
            // on the Gmail SMTP host.
            Assert.Equal(("hr@firma.ch", "token-1", "smtp.gmail.com", 587), (sent.user, sent.token, sent.host, sent.port));
            Assert.Equal("anna.muster@example.ch", sent.email.To.Mailboxes.Single().Address);
            Assert.Equal("lohn@firma.ch", sent.email.ReplyTo.Mailboxes.Single().Address);
            Assert.Equal("Lohnabrechnung 03/2026", sent.email.Subject);
            Assert.Equal("<p>Ihre Abrechnung</p>", sent.email.HtmlBody);
            // The attachment must arrive as a MimePart that keeps the file name and MIME type, and
            // decoding its content must give back the original bytes.
            var part = Assert.IsType<MimePart>(Assert.Single(sent.email.Attachments));
            Assert.Equal("Lohn.pdf", part.FileName);
            Assert.Equal("application/pdf", part.ContentType.MimeType);
            var content = new MemoryStream();
            part.Content.DecodeTo(content);
            Assert.Equal("%PDF-1.4", Encoding.ASCII.GetString(content.ToArray()));
        }

        [Fact]
        public async Task SendEmail_RejectedToken_RefreshesAndRetries()
        {
            var sender = new RecordingSender();
            // The stored access token "old" is rejected, so the first send fails as unauthorized
            // and the client must refresh with r1 and retry.
            sender.Rejected.Add("old");
            var store = new MemoryTokenStore();
            store.Tokens["test-Access"] = ("old", "hr@firma.ch");
            store.Tokens["test-Refresh"] = ("r1", "hr@firma.ch");
            var data = new EmailData { Subject = "s", Body = "b", ToAddresses = new[] { "a@example.ch" } };

            var status = await new MicrosoftSmtpClient(new RefreshingOidc(), store, sender).SendEmailAsync(data);

            Assert.True(status.IsSuccess, status.Error);
            // Only the retry is recorded, and the refreshed token must also have been saved under
            // the access key.
            Assert.Equal("new-r1", Assert.Single(sender.Sent).token);
            Assert.Equal("new-r1", store.Tokens["test-Access"].token);
        }

        [Fact]
        public async Task SendEmail_InvalidAddress_ReturnsErrorWithoutSending()
        {
            var sender = new RecordingSender();
            // The store is empty and the recipient is not a valid address; the error must contain
            // that address, and the sender must not be called.
            var data = new EmailData { Subject = "s", Body = "b", ToAddresses = new[] { "not an address" } };

            var status = await new GmailSmtpClient(new RefreshingOidc(), new MemoryTokenStore(), sender).SendEmailAsync(data);

            Assert.True(status.IsError);
            Assert.Contains("not an address", status.Error);
            Assert.Empty(sender.Sent);
        }
    }
}
