using System;
using System.Text;
using Newtonsoft.Json.Linq;

namespace MailClientOauth2.Common;

/// <summary>
/// Reads claims from an OpenID Connect identity token (a JWT) without checking its signature.
/// </summary>
public static class IdentityTokenDecoder
{
    /// <summary>
    /// The "email" claim of the token's payload, or null when the token is empty or has none.
    /// </summary>
    public static string DecodeEmailAddress(string identityToken)
    {
        var parts = identityToken?.Split('.');
        if (parts == null || parts.Length < 2)
            return null;

        var payload = parts[1].Replace('-', '+').Replace('_', '/');
        payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
        var json = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
        return (string)json["email"];
    }
}
