/*
 * Maps the display labels for the two supported OAuth2 grant types to their enum values and lists
 * those labels.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using System;

namespace SharePointGraph.Authentication {
    internal static class GrantTypeNames {
        public const string AuthorizationCode = "Authorization Code";
        public const string ClientCredentials = "Client Credentials";

        /// <summary>
        /// Matching is exact and case-sensitive, so "authorization code" or null throws
        /// ArgumentException.
        /// </summary>
        public static OAuth2GrantTypes Parse(string input) => input switch {
            AuthorizationCode => OAuth2GrantTypes.AuthorizationCode,
            ClientCredentials => OAuth2GrantTypes.ClientCredentials,
            _ => throw new ArgumentException("Unexpected grant type: '" + input + "'"),
        };

        /// <summary>
        /// Builds a new array on every access, so a caller that changes it does not affect other
        /// callers.
        /// </summary>
        public static string[] All => new[] { AuthorizationCode, ClientCredentials };
    }
}
