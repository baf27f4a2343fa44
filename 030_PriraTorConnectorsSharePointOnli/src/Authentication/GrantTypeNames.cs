/*
 * Maps the grant type labels shown in the connection settings to OAuth2 grant type values.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.SharePointOnline.Authentication;

internal static class GrantTypeNames
{
    public const string AuthorizationCode = "Authorization Code";
    public const string ClientCredentials = "Client Credentials";

    /// <summary>
    /// Matching is exact and case-sensitive, and any other string, including null or empty, throws
    /// ArgumentException.
    /// </summary>
    public static OAuth2GrantTypes Parse(string input) => input switch
    {
        AuthorizationCode => OAuth2GrantTypes.AuthorizationCode,
        ClientCredentials => OAuth2GrantTypes.ClientCredentials,
        _ => throw new ArgumentException($"Unexpected grant type: '{input}'"),
    };

    /// <summary>
    /// Builds a new array on each access, so changing the result affects no other caller.
    /// </summary>
    public static string[] All => new[]
    {
        AuthorizationCode,
        ClientCredentials,
    };
}
