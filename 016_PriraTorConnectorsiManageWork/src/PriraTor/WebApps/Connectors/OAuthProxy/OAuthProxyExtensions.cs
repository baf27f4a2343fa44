/*
 * Rewrites OAuth2 parameters so sign-in goes through a proxy. The real authorise endpoint is kept
 * in a forward_to parameter, the proxy's authorise address replaces it, and the proxy's callback
 * becomes the redirect for the token request. The method changes and returns the same object,
 * which lets it end an initializer chain.
 */
using System.Collections.Generic;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using PriraTor.WebApps.Connectors.OAuthProxy;

namespace PriraTor.WebApps.Connectors.OAuthProxy
{
    /// <summary>
    /// Contains extension methods for OAuth2.0 authorisation.
    /// </summary>
    internal static class OAuthProxyExtensions
    {
        /// <summary>
        /// Maps OAuth2.0 authorisation endpoints to proxy service
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public static OAuth2AuthorisationParameters MapToProxyService(this OAuth2AuthorisationParameters options)
        {
            // Creates the dictionary only when it is missing; existing entries are kept, and any
            // earlier forward_to is overwritten.
            if (options.AuthorizationEndpointAdditionalParameters == null)
            {
                options.AuthorizationEndpointAdditionalParameters = new Dictionary<string, string>();
            }

            // Must read the endpoint before the next line replaces it. For the same reason, a
            // second call on the same object would forward to the proxy itself.
            options.AuthorizationEndpointAdditionalParameters["forward_to"] = options.AuthorizationEndpointUri.AbsoluteUri;
            options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;
            options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;

            return options;
        }
    }
}
