using System;

namespace PriraTor.Connectors.TalviTra;

internal sealed class CacheKeyFactory
{
  private readonly string _authority;

  public CacheKeyFactory(Uri apiBaseUrl)
  {
    // Only the host and port are kept, so two connections to the same server share cache entries
    // even when their base paths differ.
    _authority = apiBaseUrl.Authority;
  }

  public object Create(string name)
  {
    return new Tuple<string, string>(_authority, name);
  }
}
