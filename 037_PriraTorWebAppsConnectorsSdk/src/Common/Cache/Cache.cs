namespace PriraTor.WebApps.Connectors.Common.Cache;

public interface ICacheProvider<T>
{
    List<T> Items { get; set; }

    bool HasExpired { get; }

    bool Invalidated { get; }
}

/// <summary>
/// A list kept for a while: it expires CacheLifetime after its items were last set.
/// </summary>
public class MemoryCache<T> : ICacheProvider<T>
{
    private List<T> _items;
    private DateTimeOffset _setAt;

    public TimeSpan CacheLifetime { get; init; } = TimeSpan.FromMinutes(10);

    public List<T> Items
    {
        get => _items;
        set
        {
            _items = value;
            _setAt = DateTimeOffset.UtcNow;
        }
    }

    public bool HasExpired => _items == null || DateTimeOffset.UtcNow - _setAt > CacheLifetime;

    public bool Invalidated => _items == null;
}

/// <summary>
/// Named caches; an expired cache counts as absent.
/// </summary>
public class CacheManager
{
    private readonly Dictionary<string, (object Cache, Func<bool> HasExpired)> _caches = new();

    public void Add<T>(string key, ICacheProvider<T> cache)
    {
        lock (_caches)
        {
            _caches[key] = (cache, () => cache.HasExpired);
        }
    }

    public bool Contains(string key)
    {
        lock (_caches)
        {
            return _caches.TryGetValue(key, out var entry) && !entry.HasExpired();
        }
    }

    public ICacheProvider<T> GetCache<T>(string key)
    {
        lock (_caches)
        {
            return _caches.TryGetValue(key, out var entry) ? (ICacheProvider<T>)entry.Cache : null;
        }
    }

    public IReadOnlyList<T> GetItems<T>(string key) => GetCache<T>(key)?.Items;

    public void Clear()
    {
        lock (_caches)
        {
            _caches.Clear();
        }
    }
}
