/*
 * Carries the server base URL, an optional user to impersonate (empty means none) and the
 * authentication options.
 */
using PriraTor.Connectors.AlraVia.ContentManager.Authentication;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

internal sealed class TrimClientOptions
{
    public required string BaseUrl { get; init; }
    public required string ImpersonateUser { get; init; }
    public required IAuthenticationOptions AuthenticationOptions { get; init; }
}
