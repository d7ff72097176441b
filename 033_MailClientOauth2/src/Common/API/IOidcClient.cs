using System.Threading;
using System.Threading.Tasks;
using MailClientOauth2.Common.Enums;
using OperationResult;

namespace MailClientOauth2.Common.API;

/// <summary>
/// Signs the user in with an OpenID Connect provider and hands back the tokens for SMTP XOAUTH2.
/// </summary>
public interface IOidcClient
{
    Task<Result<AuthData, string>> LoginAsync(CancellationToken cancellationToken = default);

    Task<Result<AuthData, string>> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken = default);

    /// <summary>
    /// Key under which the token store keeps this client's token of the given type.
    /// </summary>
    string FormatTokenKey(TokenType tokenType);
}
