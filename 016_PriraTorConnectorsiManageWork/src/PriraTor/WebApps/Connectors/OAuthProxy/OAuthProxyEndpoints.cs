/*
 * Holds the fixed proxy authorise and callback addresses that MapToProxyService substitutes into
 * OAuth2 parameters.
 */
using System;

namespace PriraTor.WebApps.Connectors.OAuthProxy
{
    internal static class OAuthProxyEndpoints
    {
        public static readonly Uri AuthoriseUri = new Uri("https://oauth.proxy.example/v1/authorise");
        public static readonly Uri CallbackUri = new Uri("https://oauth.proxy.example/v1/oauth-callback");
    }
}
