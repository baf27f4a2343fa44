/*
 * Gives the fixed OAuth proxy addresses: where the browser is sent to authorise and where the
 * provider redirects back.
 */
#nullable enable

using System.Diagnostics.CodeAnalysis;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

[ExcludeFromCodeCoverage]
public static class OAuthProxyEndpoints
{
    public static readonly Uri AuthoriseUri = new Uri("https://oauth.services.prirator.net/v1/authorise");
    
    public static readonly Uri CallbackUri = new Uri("https://oauth.services.prirator.net/v1/oauth-callback");
}
