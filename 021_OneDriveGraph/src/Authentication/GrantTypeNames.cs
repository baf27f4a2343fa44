/*
 * Converts display labels for OAuth2 grant types into OAuth2GrantTypes values and lists the
 * accepted labels.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace OneDriveGraph.Authentication;

internal static class GrantTypeNames
{
    public const string AuthorizationCode = "Authorization Code";
    public const string ClientCredentials = "Client Credentials";

    public static OAuth2GrantTypes Parse(string input)
    {
        // Matching is exact and case-sensitive, so "authorization code" or null falls to the
        // discard arm and throws.
        return input switch
        {
            AuthorizationCode => OAuth2GrantTypes.AuthorizationCode,
            ClientCredentials => OAuth2GrantTypes.ClientCredentials,
            _ => throw new ArgumentException($"Unexpected grant type: '{input}'")
        };
    }

    /// <summary>
    /// Builds a new array on each read, so changing it leaves later reads unaffected.
    /// </summary>
    public static string[] All => [AuthorizationCode, ClientCredentials];
}
