// Stand-in for the Microsoft sign-in client (WebView2 window): the sign-in service is not rebuilt, every sign-in ends with an error the callers show.
using System.Threading;
using System.Threading.Tasks;
using MailClientOauth2.Common;
using MailClientOauth2.Common.API;
using MailClientOauth2.Common.Enums;
using OperationResult;

namespace MailClientOauth2.WinForms.Oidc
{
    public class WinFormsWebViewMicrosoftOidcClient : IOidcClient
    {
        public const string NotAvailable = "Microsoft sign-in is not available in this build";

        private readonly string _clientId;
        private readonly string _tenantId;
        private readonly MicrosoftActiveDirectoryApplicationType _applicationType;

        public WinFormsWebViewMicrosoftOidcClient(string clientId, string tenantId, MicrosoftActiveDirectoryApplicationType applicationType, string appDataDir)
        {
            _clientId = clientId;
            _tenantId = tenantId;
            _applicationType = applicationType;
        }

        public Task<Result<AuthData, string>> LoginAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult<Result<AuthData, string>>(Helpers.Error(NotAvailable));
        }

        public Task<Result<AuthData, string>> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken = default)
        {
            return Task.FromResult<Result<AuthData, string>>(Helpers.Error(NotAvailable));
        }

        public string FormatTokenKey(TokenType tokenType)
        {
            return $"Microsoft-{_applicationType}-{_tenantId}-{_clientId}-{tokenType}";
        }
    }
}
