/*
 * Adapts a token-fetching function to Kiota's IAccessTokenProvider so the Graph client can call it
 * for every request. It also carries the permission type, so callers can tell delegated tokens
 * from app-only ones.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions.Authentication;

namespace OneDriveGraph.Authentication;

/// <summary>
/// Gives the Graph client its bearer token, and tells whom the token acts for.
/// </summary>
internal sealed class GraphAuthenticationHandler : IAccessTokenProvider
{
    private readonly Func<CancellationToken, Task<string?>> _getAccessToken;

    public GraphAuthenticationHandler(PermissionTypes permissionType, Func<CancellationToken, Task<string?>> getAccessToken)
    {
        PermissionType = permissionType;
        _getAccessToken = getAccessToken;
    }

    public PermissionTypes PermissionType { get; }

    public AllowedHostsValidator AllowedHostsValidator { get; } = new(["graph.microsoft.com"]);

    public Task<string?> GetAccessTokenAsync(CancellationToken cancellationToken) => _getAccessToken(cancellationToken);

    /// <summary>
    /// The uri and the extra context are not used. A null token becomes an empty string, because
    /// this method's return type is not nullable.
    /// </summary>
    public async Task<string> GetAuthorizationTokenAsync(Uri uri, Dictionary<string, object>? additionalAuthenticationContext = null, CancellationToken cancellationToken = default)
        => await GetAccessTokenAsync(cancellationToken).ConfigureAwait(false) ?? string.Empty;
}
