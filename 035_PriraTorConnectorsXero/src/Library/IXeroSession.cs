using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Common.Cache;

namespace PriraTor.Connectors.Xero.Library
{
    /// <summary>
    /// One user's access to one tenant: the token each request sends, and caches that outlive the
    /// request.
    /// </summary>
    public interface IXeroSession
    {
        Task<string> GetAccessTokenAsync(CancellationToken cancellation_token = default);

        Task InvalidateTokenAsync(CancellationToken cancellation_token = default);

        CacheManager GetTenantCache(Guid tenant_id);
    }

    /// <summary>
    /// Identifies a session: the tenant and the Xero user.
    /// </summary>
    public readonly record struct SessionKey(Guid TenantId, Guid UserId);
}
