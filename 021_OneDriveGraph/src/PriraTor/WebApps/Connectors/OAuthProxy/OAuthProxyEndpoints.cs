/*
 * Routes an OAuth2 authorisation flow through an external proxy. MapToProxyService rewrites the
 * parameters in place and returns the same object.
 */
using System;
using System.Collections.Generic;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.WebApps.Connectors.OAuthProxy
{
    internal static class OAuthProxyEndpoints
    {
        public static readonly Uri AuthoriseUri = new Uri("https://oauth.proxy-service.example/v1/authorise");
        public static readonly Uri CallbackUri = new Uri("https://oauth.proxy-service.example/v1/oauth-callback");
    }

    internal static class OAuthProxyExtensions
    {
        public static OAuth2AuthorisationParameters MapToProxyService(this OAuth2AuthorisationParameters options)
        {
            // Existing additional parameters are kept and a missing dictionary is created. The
            // original authorization endpoint is saved in forward_to before it is overwritten
            // below; in the reverse order the proxy's own URI would be forwarded.
            options.AuthorizationEndpointAdditionalParameters ??= new Dictionary<string, string>();
            options.AuthorizationEndpointAdditionalParameters["forward_to"] = options.AuthorizationEndpointUri.AbsoluteUri;

            options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;
            // The token request's redirect URI is set to the proxy callback as well.
            options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;

            return options;
        }
    }
}
