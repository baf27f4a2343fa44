/*
 * Pairs a fixed scope (an API base URL's authority or a connector ID) with a name, so equal names
 * under different scopes give different cache keys.
 */
using System;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Common;

namespace PriraTor.Connectors.TalviTra;

internal sealed class CacheKeyFactory
{
  private readonly string _authority;

  public CacheKeyFactory(Uri apiBaseUrl)
  {
    _authority = apiBaseUrl.Authority;
  }

  /// <summary>
  /// Keys scoped to the connector the context is for.
  /// </summary>
  public CacheKeyFactory(ILogger logger, ConnectorContext connectorContext)
  {
    _authority = connectorContext.ConnectorId;
    logger.LogDebug("Cache keys are scoped to connector {ConnectorId}", _authority);
  }

  public object Create(string name)
  {
    // Tuple equality compares both strings, so ("host", "x") matches only another key built with
    // the same scope and name.
    return new Tuple<string, string>(_authority, name);
  }
}
