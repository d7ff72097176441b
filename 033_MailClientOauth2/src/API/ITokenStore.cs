/*
 * Persists a token together with its user email under a string key; a lookup reports whether that
 * key was found.
 */
using System.Threading;
using System.Threading.Tasks;

namespace MailClientOauth2.API;

public interface ITokenStore
{
    Task SaveTokenDataAsync(string tokenKey, string token, string userEmail, CancellationToken cancellationToken = default);

    Task<(bool tokenExists, string token, string userEmail)> GetTokenDataAsync(string tokenKey, CancellationToken cancellationToken = default);

}
