/*
 * Translates the display names of the OAuth2 grant types into OAuth2GrantTypes and lists them; All
 * builds a new array each time it is read.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

public static class GrantTypeNames
{
    public const string AuthorizationCode = "Authorization Code";
    public const string ClientCredentials = "Client Credentials";

    public static string[] All => [AuthorizationCode, ClientCredentials];

    /// <summary>
    /// Only exact, case-sensitive matches succeed; anything else throws ArgumentException.
    /// </summary>
    public static OAuth2GrantTypes ToEnum(string input)
    {
        return input switch
        {
            AuthorizationCode => OAuth2GrantTypes.AuthorizationCode,
            ClientCredentials => OAuth2GrantTypes.ClientCredentials,
            _ => throw new ArgumentException($"Unexpected grant type: '{input}'")
        };
    }
}
