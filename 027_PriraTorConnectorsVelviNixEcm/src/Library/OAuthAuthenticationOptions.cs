/*
 * Carries the OAuth 2 settings for a connection: grant type, client credentials, the authorization
 * and token endpoints, and the redirect URI. Type always reports OAuth.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public class OAuthAuthenticationOptions : IAuthenticationOptions
    {
        public AuthenticationMethods Type => AuthenticationMethods.OAuth;

        public OAuth2GrantTypes GrantType { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public Uri AuthorizationEndpointUri { get; set; }

        public Uri TokenEndpointUri { get; set; }

        public string RedirectUri { get; set; }
    }
}
