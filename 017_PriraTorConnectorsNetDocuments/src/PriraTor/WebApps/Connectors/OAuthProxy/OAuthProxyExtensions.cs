/*
 * Changes OAuth2 authorisation parameters in place so the flow runs through the proxy. The real
 * authorisation endpoint is passed along as the forward_to parameter.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using System.Collections.Generic;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

internal static class OAuthProxyExtensions
{
	#region Internal Methods
	internal static OAuth2AuthorisationParameters MapToProxyService( this OAuth2AuthorisationParameters options )
	{
		options.AuthorizationEndpointAdditionalParameters ??= new Dictionary<string, string>();
		// This reads the original endpoint before it is replaced below. A second call would
		// forward to the proxy's own authorise address.
		options.AuthorizationEndpointAdditionalParameters[ "forward_to" ] =
			options.AuthorizationEndpointUri.AbsoluteUri;
		options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;
		options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;
		return options;
	}

	#endregion
}
