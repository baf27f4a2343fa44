/*
 * Redirects an OAuth2 authorisation flow through fixed proxy endpoints, passing the provider's
 * real authorisation endpoint along as a "forward_to" parameter.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using System;
using System.Collections.Generic;

namespace PriraTor.WebApps.Connectors.OAuthProxy
{
    #region OAuthProxyService

    internal static class OAuthProxyEndpoints
    {
        public static readonly Uri AuthoriseUri = new Uri("https://oauth.services.example/v1/authorise");

        public static readonly Uri CallbackUri = new Uri("https://oauth.services.example/v1/oauth-callback");
    }

    internal static class OAuthProxyExtensions
    {
        /// <summary>
        /// Changes the passed instance in place and returns that same instance.
        /// </summary>
        public static OAuth2AuthorisationParameters MapToProxyService(this OAuth2AuthorisationParameters options)
        {
            // Creating the dictionary when it is null lets the indexer assignment below work; any
            // existing entries are kept.
            options.AuthorizationEndpointAdditionalParameters ??= new Dictionary<string, string>();

            // This must run before the endpoint is replaced, or "forward_to" would hold the
            // proxy's own address.
            options.AuthorizationEndpointAdditionalParameters["forward_to"] = options.AuthorizationEndpointUri.AbsoluteUri;

            options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;

            options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;

            return options;
        }
    }
}
#endregion OAuthProxyService
