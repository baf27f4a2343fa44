/*
 * Adds an extension that builds a new CacheKeyFactory from a connector context and a logger on
 * each call.
 */
using System.Security.Cryptography;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra;

internal static class CacheKeyExtensions
{
    public static CacheKeyFactory GetCacheKeyFactory(
        this PriraTor.WebApps.Connectors.Common.ConnectorContext connectorContext,
        ILogger logger)
        => new CacheKeyFactory(logger, connectorContext);
}
