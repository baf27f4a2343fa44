/*
 * Stores property captions in one process-wide map keyed by server URL, customer, database and
 * alias, so every instance built for the same connection shares entries. Reads return null on a
 * miss and writes overwrite.
 */
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.iManageWork.RestApi;

namespace PriraTor.Connectors.iManageWork.Library;

internal sealed class InMemoryDatabasePropertyCache(ConnectionInfo connection_info) : IReadOnlyDatabasePropertyCache
{
    /// <summary>
    /// Static, so entries outlive each instance and are shared across connections; the concurrent
    /// dictionary keeps parallel reads and writes consistent.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> _cache = new();

    private readonly ConnectionInfo _connectionInfo = connection_info;

    public Task<string> GetCaptionAsync(string alias, CancellationToken cancellation_token)
    {
        string key = BuildKey(alias);
        _cache.TryGetValue(key, out var label);
        return Task.FromResult(label);
    }

    public void SetCaption(string alias, string caption)
    {
        string key = BuildKey(alias).ToLowerInvariant();
        _cache[key] = caption;
    }

    /// <summary>
    /// For example, server "Srv", customer 5, database "DB" and alias "Custom1" give the key
    /// "srv:5:db:custom1", so alias case does not matter.
    /// </summary>
    private string BuildKey(string alias)
        => string.Join(":", _connectionInfo.ServerUrl, _connectionInfo.CustomerId, _connectionInfo.DatabaseId, alias)
            .ToLowerInvariant();
}
