/*
 * Lets API clients expose a session that carries a cache manager.
 */
using PriraTor.WebApps.Connectors.Common.Cache;

namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi;

public interface IApiClient
{
    ISession Session { get; }
}

public interface ISession
{
    CacheManager Cache { get; }
}
