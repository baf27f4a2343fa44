/*
 * Maps the grant-type strings used in settings to the SDK's OAuth2 grant enum, and ALL lists
 * exactly the two strings that Parse accepts.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using System;

namespace PriraTor.Connectors.iManageWork.Authentication
{
    public static class OAuthGrantTypes
    {
        public const string IMPLICIT = "Implicit";
        public const string AUTHORIZATION_CODE = "Authorization Code";

        public static readonly string[] ALL = [AUTHORIZATION_CODE, IMPLICIT];

        /// <summary>
        /// Matching is exact and case-sensitive, so "authorization code", null or any other text
        /// falls to the discard arm and throws.
        /// </summary>
        public static OAuth2GrantTypes Parse(string grant_type)
        {
            return grant_type switch
            {
                AUTHORIZATION_CODE => OAuth2GrantTypes.AuthorizationCode,
                IMPLICIT => OAuth2GrantTypes.Implicit,
                _ => throw new Exception("Authorisation Type '" + grant_type + "' is not valid")
            };
        }
    }
}
