/*
 * Gives the fixed proxy addresses: where authorisation requests are sent, and where the proxy
 * receives the OAuth callback.
 */
using System;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

internal static class OAuthProxyEndpoints
{
	#region Internal Properties
	public static readonly Uri AuthoriseUri = new Uri( "https://oauth-proxy.example/v1/authorise" );

	public static readonly Uri CallbackUri = new Uri( "https://oauth-proxy.example/v1/oauth-callback" );

	#endregion
}
