/*
 * Holds the required, init-only settings for a connection: the service address, the OAuth2 grant
 * type and client credentials, the redirect address, the repository id and the OAuth proxy flag.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using System;

namespace PriraTor.Connectors.NetDocuments;

internal class ConnectionSettings
{
	#region Internal Properties
	public required Uri ServiceUrl { get; init; }

	public required OAuth2GrantTypes GrantType { get; init; }

	public required string ClientId { get; init; }

	public required string ClientSecret { get; init; }

	public required string RedirectUri { get; init; }

	public required string RepositoryId { get; init; }
	
	public required bool UseOAuthProxyService { get; init; }
	#endregion
}
