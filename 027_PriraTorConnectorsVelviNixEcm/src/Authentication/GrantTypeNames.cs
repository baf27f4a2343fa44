/*
 * Maps the grant type display names to the OAuth2 grant type enum, and lists every name through
 * All, for example to offer them as choices.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.VelviNix.Ecm.Authentication;

public static class GrantTypeNames
{
    public const string AuthorizationCode = "Authorization Code";
    public const string ClientCredentials = "Client Credentials";

    /// <summary>
    /// Matching is exact and case-sensitive, so "client credentials" in lower case throws
    /// ArgumentException.
    /// </summary>
    public static OAuth2GrantTypes Parse(string input)
    {
        switch (input)
        {
            case GrantTypeNames.AuthorizationCode:
                return OAuth2GrantTypes.AuthorisationCode;
            case GrantTypeNames.ClientCredentials:
                return OAuth2GrantTypes.ClientCredentials;
            default:
                throw new ArgumentException($"Unexpected grant type: '{input}'");
        }
    }

    public static string[] All => [AuthorizationCode, ClientCredentials];
}
