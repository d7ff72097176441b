/*
 * Keeps OAuth tokens and their user email in a process-local dictionary keyed by token key, so
 * stored tokens last only as long as the process. Both operations finish synchronously and hand
 * back already completed tasks.
 */
using MailClientOauth2.API;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Payroll.EmailService
{
    internal class InMemoryTokenStore : ITokenStore
    {
        private Dictionary<string, TokenData> _tokens = new Dictionary<string, TokenData>();

        #region Implementation of ITokenStore

        public Task<(bool tokenExists, string token, string userEmail)> GetTokenDataAsync(string tokenKey, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A missing key yields (false, "", "") rather than null strings, so callers can test
            // the flag and still use the strings without null checks.
            var tokenExist = _tokens.TryGetValue(tokenKey, out var tokenData);
            if (!tokenExist)
                return Task.FromResult((tokenExist, string.Empty, string.Empty));

            return Task.FromResult((tokenExist, tokenData.Token, tokenData.UserEmail));
        }

        public Task SaveTokenDataAsync(string tokenKey, string token, string userEmail, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Removing first turns a save into an overwrite, since Dictionary.Add would throw on a
            // duplicate key.
            if (_tokens.ContainsKey(tokenKey))
                _tokens.Remove(tokenKey);

            _tokens.Add(tokenKey, new TokenData { Token = token, UserEmail = userEmail });

            return Task.CompletedTask;
        }

        #endregion

        private class TokenData
        {
            public string UserEmail { get; set; }

            public string Token { get; set; }
        }
    }
}
