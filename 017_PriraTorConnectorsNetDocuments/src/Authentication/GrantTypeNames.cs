/*
 * Maps readable grant type names to the SDK's OAuth2GrantTypes values. All lists the same names
 * for callers that offer a choice.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.Connectors.NetDocuments.Authentication
{
    public static class GrantTypeNames
    {
        public const string AuthorizationCode = "Authorization Code";

        public const string ClientCredentials = "Client Credentials";

        public static readonly string[] All = new string[] { AuthorizationCode, ClientCredentials };

        public static OAuth2GrantTypes Parse(string grant_type)
        {
            // Matching is exact and case-sensitive. Any other text, null included, falls to the
            // discard arm and throws a plain Exception that names the value.
            return grant_type switch
            {
                AuthorizationCode => OAuth2GrantTypes.AuthorizationCode,
                ClientCredentials => OAuth2GrantTypes.ClientCredentials,
                _ => throw new System.Exception($"OAuth grant type '{grant_type}' is not valid")
            };
        }
    }
}
