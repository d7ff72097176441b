namespace MailClientOauth2.Common;

/// <summary>
/// Tokens of one sign-in and the email address of the signed-in user.
/// </summary>
public class AuthData
{
    public string AccessToken { get; set; }
    public string IdentityToken { get; set; }
    public string RefreshToken { get; set; }
    public string UserEmailAddress { get; set; }
}
