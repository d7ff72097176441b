/*
 * Sends mail over OAuth2-authenticated SMTP and manages the tokens around each attempt.
 * SendEmailAsync maps EmailData to a MimeMessage, takes the stored access token or runs a login,
 * and sends. If the send is rejected as unauthorized, it resends once after refreshing with the
 * stored refresh token, or after a fresh login if refreshing fails. Non-empty tokens from a login
 * or refresh are written back to the token store under keys the OIDC client formats, so later
 * calls can reuse them. Failures come back as Status error strings, while cancellation is
 * rethrown.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MailClientOauth2.API;
using MailClientOauth2.Common.API;
using MailClientOauth2.Mappers;
using MailKit.Security;
using NLog;
using OperationResult;

namespace MailClientOauth2;

public class BaseSmtpOauthClient
{
    private readonly string _host;
    private readonly int _port;
    private readonly SecureSocketOptions _secureSocketOptions;
    private readonly IOidcClient _oidcClient;
    private readonly ITokenStore _tokenStore;
    private readonly ISmtpEmailSender _smtpEmailSender;
    private readonly EmailDataToMimeMessageMapper _emailDataToMimeMessageMapper;

    public BaseSmtpOauthClient(
        string host,
        int port,
        SecureSocketOptions secureSocketOptions,
        IOidcClient oidcClient,
        ITokenStore tokenStore,
        ISmtpEmailSender smtpEmailSender)
    {
        _host = host;
        _port = port;
        _secureSocketOptions = secureSocketOptions;
        _oidcClient = oidcClient;
        _tokenStore = tokenStore;
        _smtpEmailSender = smtpEmailSender;

        // The mapper has no fields, so one instance can serve every send made through this client.
        _emailDataToMimeMessageMapper = new();
    }

    /// <summary>
    /// At most two sends happen per call: the first, and one retry after either a successful
    /// refresh or a new login. A failed mapping or credential step returns before any send.
    /// </summary>
    public async Task<Status<string>> SendEmailAsync(EmailData emailData, CancellationToken cancellationToken = default)
    {
        _logger.Info("test");
        try
        {
            var mapEmailResult = await _emailDataToMimeMessageMapper.MapAsync(emailData);
            if (mapEmailResult.IsError)
                return Helpers.Error(mapEmailResult.Error);
            var email = mapEmailResult.Value;

            var authData = await TryGetCredentialsAsync(cancellationToken);
            if (authData.IsError)
                return Helpers.Error(authData.Error);

            var sendEmailResult = await _smtpEmailSender.SendEmailAsync(
                email,
                authData.Value.userEmail,
                authData.Value.accessToken,
                _host,
                _port,
                _secureSocketOptions,
                cancellationToken);
            if (sendEmailResult.IsSuccess) // succesfully logged in
                return Helpers.Ok();
            // Only an authentication rejection is worth changing tokens for; any other send
            // failure is returned with its message as is.
            if (!sendEmailResult.Error.unauthorized)
                // sending email throw non-authorization error we can't handle - raport it
                return Helpers.Error(sendEmailResult.Error.errorMessage);

            // A failed refresh, whether from a missing stored refresh token or from the provider
            // refusing it, falls through to the login below instead of returning.
            var refreshTokenResult = await TryRefreshCredentialsAsync(cancellationToken);
            if (refreshTokenResult.IsSuccess) // we have new access token - retry sending email
            {
                sendEmailResult = await _smtpEmailSender.SendEmailAsync(
                    email,
                    refreshTokenResult.Value.userEmail,
                    refreshTokenResult.Value.accessToken,
                    _host,
                    _port,
                    _secureSocketOptions,
                    cancellationToken);
                if (sendEmailResult.IsSuccess)
                    return Helpers.Ok();
                // The retry after a refresh does not fall back to login; a second authorization
                // failure is only logged, then returned like any other error.
                if (sendEmailResult.Error.unauthorized)
                    // Authentication errors just after succesfully refreshing token
                    // Should not happen but a good idea to log it
                    _logger.Error($"Refresh token was succes but sending email throws authentication error once again: '{sendEmailResult.Error}'");

                return Helpers.Error(sendEmailResult.Error.errorMessage);
            }

            var loginResult = await LoginAsync(cancellationToken);
            if (loginResult.IsError)
                return Helpers.Error(loginResult.Error);
            sendEmailResult = await _smtpEmailSender.SendEmailAsync(
                email,
                loginResult.Value.userEmail,
                loginResult.Value.accessToken,
                _host,
                _port,
                _secureSocketOptions,
                cancellationToken);
            if (sendEmailResult.IsSuccess) // Success
                return Helpers.Ok();

            return Helpers.Error(sendEmailResult.Error.errorMessage);
        }
        catch (OperationCanceledException)
        {
            throw; // nie ruszamy - propagujemy do callera
        }
        catch (Exception e)
        {
            // Exceptions thrown outside the sender's own catch blocks, such as from the token
            // store or the OIDC client, are logged and reduced to their message.
            _logger.Error(e, "Error while sending email");
            return Helpers.Error(e.Message);
        }
    }

    /// <summary>
    /// Uses the cached access token without checking its age; an expired one is only detected when
    /// the server rejects it, and SendEmailAsync then refreshes it.
    /// </summary>
    private async Task<Result<(string userEmail, string accessToken), string>> TryGetCredentialsAsync(
        CancellationToken cancellationToken)
    {
        var (tokenExists, accessToken, userEmail) =
            await _tokenStore.GetTokenDataAsync(_oidcClient.FormatTokenKey(Common.Enums.TokenType.Access), cancellationToken);
        if (tokenExists)
            return Helpers.Ok((userEmail, accessToken));

        return await LoginAsync(cancellationToken);
    }

    /// <summary>
    /// Persists the returned tokens before handing back the email and access token, so the next
    /// TryGetCredentialsAsync finds them in the store instead of logging in again.
    /// </summary>
    private async Task<Result<(string userEmail, string accessToken), string>> LoginAsync(
        CancellationToken cancellationToken)
    {
        var maybeAuthData = await _oidcClient.LoginAsync(cancellationToken);
        if (maybeAuthData.IsError)
            return Helpers.Error(maybeAuthData.Error);

        await SaveTokensAsync(maybeAuthData.Value, cancellationToken);
        return Helpers.Ok((maybeAuthData.Value.UserEmailAddress, maybeAuthData.Value.AccessToken));
    }

    /// <summary>
    /// The user email comes from the stored refresh-token entry, not from the refresh response,
    /// which supplies only the new access token and any new refresh token.
    /// </summary>
    private async Task<Result<(string userEmail, string accessToken), string>> TryRefreshCredentialsAsync(
        CancellationToken cancellationToken)
    {
        var (tokenExists, refreshToken, userEmail) =
            await _tokenStore.GetTokenDataAsync(_oidcClient.FormatTokenKey(Common.Enums.TokenType.Refresh), cancellationToken);
        if (!tokenExists)
            return Helpers.Error("Missing refresh token, can't refresh");

        var maybeAuthData = await _oidcClient.RefreshTokenAsync(refreshToken, cancellationToken);
        if (maybeAuthData.IsError)
            return Helpers.Error(maybeAuthData.Error);

        await SaveTokensAsync(maybeAuthData.Value, cancellationToken);
        return Helpers.Ok((userEmail, maybeAuthData.Value.AccessToken));
    }

    /// <summary>
    /// Empty tokens are skipped, so a refresh response without a new refresh token makes no write
    /// to the stored refresh-token entry.
    /// </summary>
    private async Task SaveTokensAsync(Common.AuthData authResult, CancellationToken cancellationToken)
    {
        if (!string.IsNullOrEmpty(authResult.AccessToken))
            await _tokenStore.SaveTokenDataAsync(
                _oidcClient.FormatTokenKey(Common.Enums.TokenType.Access),
                authResult.AccessToken,
                authResult.UserEmailAddress,
                cancellationToken);
        if (!string.IsNullOrEmpty(authResult.RefreshToken))
            await _tokenStore.SaveTokenDataAsync(
                _oidcClient.FormatTokenKey(Common.Enums.TokenType.Refresh),
                authResult.RefreshToken,
                authResult.UserEmailAddress,
                cancellationToken);
    }

    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
}
