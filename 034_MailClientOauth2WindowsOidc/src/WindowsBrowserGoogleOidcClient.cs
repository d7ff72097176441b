/*
 * Signs a user in to Google through the system browser and returns the tokens plus the user's
 * email address, or refreshes those tokens later. LoginAsync opens a loopback HTTP listener on the
 * configured port and lets the OIDC library build the authorization URL. It then launches the
 * browser and waits for Google to redirect back with a code. After matching the returned state, it
 * exchanges the code at Google's token endpoint, answers the browser and wraps the tokens in a
 * Result. LoginAsync and RefreshTokenAsync both build their settings with
 * PrepareOidcGoogleOptions, so they share the authority, scopes and redirect URI.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Duende.IdentityModel.Client;
using Duende.IdentityModel.OidcClient;
using MailClientOauth2.Common;
using MailClientOauth2.Common.API;
using MailClientOauth2.Common.Enums;
using NLog;
using OperationResult;

namespace MailClientOauth2.Windows.Oidc
{
    /// <summary>
    /// Failures other than cancellation come back as error strings inside the Result rather than as
    /// exceptions.
    /// </summary>
    public class WindowsBrowserGoogleOidcClient : IOidcClient
    {
        private readonly string _clientId;
        private readonly string _clientSecret;
        /// <summary>
        /// How long LoginAsync waits for the browser redirect before returning a timeout error.
        /// </summary>
        private TimeSpan _timeout;
        /// <summary>
        /// Loopback port for the redirect URI; LoginAsync binds the listener to it, so it has to be
        /// free at that moment.
        /// </summary>
        private readonly int _port;

        private string
            _browserHtmlResponseMessage =
                "<html><head></head><body>Please return to the app.</body></html>"; // returned to browser on success.

        public WindowsBrowserGoogleOidcClient(string clientId, string clientSecret, TimeSpan browserTimeout, int port)
        {
            _clientId = clientId;
            _clientSecret = clientSecret;
            _timeout = browserTimeout;
            _port = port;
            // This assignment replaces the field initializer, so by default the browser receives
            // this plain text instead of the HTML page.
            _browserHtmlResponseMessage = "Authorization succes. You can go back to the app";
        }

        public string BrowserHtmlResponseMessage
        {
            get => _browserHtmlResponseMessage;
            set => _browserHtmlResponseMessage = value;
        }

        public async Task<Result<AuthData, string>> LoginAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                using var httpListener = new HttpListener();
                var redirectUri = $"http://{IPAddress.Loopback}:{_port}/";
                httpListener.Prefixes.Add(redirectUri);
                httpListener.Start();

                var oidcClient = new OidcClient(PrepareOidcGoogleOptions(redirectUri));
                // PrepareLoginAsync generates the state and the PKCE code verifier, which are
                // checked and sent further down.
                var prepareLogin =
                    await oidcClient.PrepareLoginAsync(new Parameters()); //Prepare login with addition parameters if needed

                Process.Start(prepareLogin.StartUrl); //Start internet browser with google page.

                // The first request that reaches the listener is treated as the redirect.
                var getContextTask = httpListener.GetContextAsync();
                HttpListenerContext context;
                // Task.Delay finishes either when the timeout elapses or, cancelled, when the
                // token fires; either way WhenAny then returns the delay task.
                if (await Task.WhenAny(getContextTask, Task.Delay(_timeout, cancellationToken)) == getContextTask)
                {
                    context = getContextTask.Result;
                }
                else
                {
                    // The delay won, so cancellation is rethrown here; otherwise it was a plain
                    // timeout.
                    cancellationToken.ThrowIfCancellationRequested();
                    return Helpers.Error("Timeout while performing authorization inside browser");
                }

                var code = context.Request.QueryString.Get("code");
                var state = context.Request.QueryString.Get("state");
                // An ordinal match against the generated state; a redirect without a state gives
                // null and fails, and the browser connection is closed with no body.
                if (!string.Equals(state, prepareLogin.State, StringComparison.Ordinal))
                {
                    context.Response.Close();
                    return Helpers.Error("Invalid state in authorization response");
                }

                var httpClient = new HttpClient();
                // The code verifier completes PKCE, and RedirectUri has to equal the one used in
                // the authorization request.
                var codeToken = new AuthorizationCodeTokenRequest
                {
                    Address = "https://www.googleapis.com/oauth2/v4/token",
                    ClientId = _clientId,
                    ClientSecret = _clientSecret,
                    Code = code,
                    RedirectUri = redirectUri,
                    CodeVerifier = prepareLogin.CodeVerifier
                };
                var tokenResponse = await httpClient.RequestAuthorizationCodeTokenAsync(codeToken, cancellationToken);
                
                var userEmailAddress = IdentityTokenDecoder.DecodeEmailAddress(tokenResponse.IdentityToken);

                // The browser gets the message whether or not the token exchange succeeded.
                await SendResponseAsync(context.Response, _browserHtmlResponseMessage);

                if (tokenResponse.IsError)
                {
                    return Helpers.Error(tokenResponse.Error);
                }

                return Helpers.Ok(new AuthData
                {
                    AccessToken = tokenResponse.AccessToken,
                    IdentityToken = tokenResponse.IdentityToken,
                    RefreshToken = tokenResponse.RefreshToken,
                    UserEmailAddress = userEmailAddress
                });
            }
            catch (OperationCanceledException)
            {
                // Cancellation reaches the caller unchanged; every other exception is logged and
                // its message returned as the error.
                throw;
            }
            catch (Exception e)
            {
                _logger.Error(e);
                return Helpers.Error(e.Message);
            }
        }


        public async Task<Result<AuthData, string>> RefreshTokenAsync(string refreshToken,
            CancellationToken cancellationToken = default)
        {
            try
            {
                var redirectUri = $"http://{IPAddress.Loopback}:{_port}/";
                // A new OidcClient with the same options; no listener is opened, so the redirect
                // URI only fills the options.
                var result = await new OidcClient(PrepareOidcGoogleOptions(redirectUri))
                    .RefreshTokenAsync(refreshToken,null,null, cancellationToken);

                if (result.IsError)
                {
                    return Helpers.Error(result.Error);
                }
                
                // The email address is read from the identity token returned by the refresh.
                var userEmailAddress = IdentityTokenDecoder.DecodeEmailAddress(result.IdentityToken);
                
                return Helpers.Ok(new AuthData
                {
                    AccessToken = result.AccessToken,
                    IdentityToken = result.IdentityToken,
                    RefreshToken = result.RefreshToken,
                    UserEmailAddress = userEmailAddress
                });
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                _logger.Error(e);
                return Helpers.Error(e.Message);
            }
        }

        private OidcClientOptions PrepareOidcGoogleOptions(string redirectUri)
        {
            return new OidcClientOptions
            {
                Authority = "https://accounts.google.com",
                ClientId = _clientId,
                ClientSecret = _clientSecret,
                Scope =
                    "https://mail.google.com/ https://www.googleapis.com/auth/userinfo.email", //Access to gmail and user email address (used to sent mail).
                RedirectUri = redirectUri,
                Policy = new Policy
                { //Because id policies on port only for simplification to prevent invalid redirect uri problem while starting new connection.
                    Discovery = new DiscoveryPolicy
                    {
                        ValidateEndpoints = false,
                        Authority = "https://accounts.google.com"
                    },
                    RequireAccessTokenHash = false
                }
            };
        }

        private static async Task SendResponseAsync(HttpListenerResponse response, string reponseMessage)
        {
            var responseMessageBytes = Encoding.UTF8.GetBytes(reponseMessage);
            // The length is the UTF-8 byte count, not the character count; an ASCII message has
            // one byte per character.
            response.ContentLength64 = responseMessageBytes.Length;
            var responseOutput = response.OutputStream;
            await responseOutput.WriteAsync(responseMessageBytes, 0, responseMessageBytes.Length);
            await responseOutput.FlushAsync();
            // Closing the output stream ends the response so the browser stops waiting.
            responseOutput.Close();
        }

        public string FormatTokenKey(TokenType tokenType)
        {
            // The key joins provider, client id, secret and token type, so each id and secret pair
            // keeps a separate key per token type.
            return $"{EmailApiProvider.Gmail}-{_clientId}-{_clientSecret}-{tokenType}";
        }

        /// <summary>
        /// Logger for this class, used by both catch blocks.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
    }
}
