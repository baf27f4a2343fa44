/*
 * Holds one parsed associative object as a dictionary keyed and valued by plain objects. Its typed
 * getters convert or cast the stored value each time it is read. The parser fills it through the
 * public indexer setter, and consumers read it through IReadOnlyDictionary and the Get and TryGet
 * helpers.
 */
using System.Diagnostics.CodeAnalysis;

namespace AlraVia.ContentServer.ExtendedData;

public class Assoc : IReadOnlyDictionary<object, object>
{
    /// <summary>
    /// Keys compare with their own Equals, so a key parsed as the long 5 is not found by the int 5.
    /// A missing key throws KeyNotFoundException.
    /// </summary>
    public object this[object key]
    {
        get => _data[key];
        set => _data[key] = value;
    }

    public bool GetBoolean(string key)
    {
        return Convert.ToBoolean(_data[key]);
    }

    public bool GetBooleanOrDefault(string key, bool defaultValue = false)
    {
        return _data.TryGetValue(key, out var value) ? Convert.ToBoolean(value) : defaultValue;
    }

    /// <summary>
    /// Convert.ToInt32 accepts the long values the parser produces and also numeric strings, but it
    /// throws OverflowException for a value past int.MaxValue, such as 3000000000.
    /// </summary>
    public int GetInt32(string key)
    {
        return Convert.ToInt32(_data[key]);
    }

    public int GetInt32OrDefault(string key, int defaultValue = 0)
    {
        return _data.TryGetValue(key, out var value) ? Convert.ToInt32(value) : defaultValue;
    }

    public long GetInt64(string key)
    {
        return Convert.ToInt64(_data[key]);
    }

    public long GetInt64OrDefault(string key, long defaultValue)
    {
        return _data.TryGetValue(key, out var value) ? Convert.ToInt64(value) : defaultValue;
    }

    public string GetString(string key)
    {
        return Convert.ToString(_data[key])!;
    }

    public string GetStringOrDefault(string key, string defaultValue)
    {
        return _data.TryGetValue(key, out var value) ? Convert.ToString(value)! : defaultValue;
    }

    public Assoc GetAssoc(string key)
    {
        return (Assoc)_data[key];
    }

    public Assoc GetAssocOrDefault(string key, Assoc defaultValue)
    {
        return _data.TryGetValue(key, out var value) ? (Assoc)value : defaultValue;
    }

    public bool TryGetAssocList(string key, [MaybeNullWhen(false)] out IReadOnlyList<Assoc> assocList)
    {
        return TryGetList(key, out assocList);
    }

    /// <summary>
    /// When the stored list already implements IReadOnlyList&lt;T&gt;, as it does for T = object,
    /// it is returned as is. Otherwise it is copied element by element, so a non-Assoc item in
    /// GetList&lt;Assoc&gt; throws InvalidCastException.
    /// </summary>
    public IReadOnlyList<T> GetList<T>(string key)
    {
        object value = this[key];
        return value as IReadOnlyList<T> ?? ((IReadOnlyList<object>)value).Cast<T>().ToArray();
    }

    public IReadOnlyList<T> GetListOrNull<T>(string key)
    {
        // Returns an empty array rather than null when the key is absent.
        return TryGetList(key, out IReadOnlyList<T>? list) ? list : [];
    }

    public bool TryGetList<T>(string key, [MaybeNullWhen(false)] out IReadOnlyList<T> list)
    {
        if (_data.ContainsKey(key))
        {
            IReadOnlyList<object> encodedList = (IReadOnlyList<object>)_data[key];
            list = encodedList.Cast<T>().ToArray();
            return true;
        }

        list = null;
        return false;
    }

    public IEnumerable<object> Keys => _data.Keys;
    public IEnumerable<object> Values => _data.Values;
    public int Count => _data.Count;
    public bool ContainsKey(object key)
    {
        return _data.ContainsKey(key);
    }

    public IEnumerator<KeyValuePair<object, object>> GetEnumerator()
    {
        return _data.GetEnumerator();
    }

    public bool TryGetValue(object key, out object value)
    {
        return _data.TryGetValue(key, out value!);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return _data.GetEnumerator();
    }

    private readonly Dictionary<object, object> _data = new Dictionary<object, object>();
}
