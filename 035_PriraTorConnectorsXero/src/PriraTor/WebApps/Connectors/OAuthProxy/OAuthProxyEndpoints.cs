/*
 * Fixed proxy addresses that OAuth authorisation and callback traffic is routed through.
 */
using System;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

internal static class OAuthProxyEndpoints
{
    public static readonly Uri AuthoriseUri = new Uri("https://oauth.connector-proxy.example/v1/authorise");
    public static readonly Uri CallbackUri = new Uri("https://oauth.connector-proxy.example/v1/oauth-callback");
}
