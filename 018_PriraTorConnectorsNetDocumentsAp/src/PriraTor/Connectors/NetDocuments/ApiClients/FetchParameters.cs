/*
 * Wraps a string dictionary of request parameters and exposes offset and limit as integers read
 * from and written to it. The implicit conversions keep the same dictionary instance, so a change
 * made through either view is seen by the other.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

internal class FetchParameters
{
    public FetchParameters(Dictionary<string, string> dictionary)
    {
        Dictionary = dictionary;
    }
    public Dictionary<string, string> Dictionary { get; }
    public int Offset
    {
        get
        {
            Dictionary.TryGetValue("offset", out var offset);
            // A missing key or a value that is not a whole number, such as "abc", yields 0.
            _ = int.TryParse(offset ?? "", out int offsetValue);
            return offsetValue;
        }
        set
        {
            // The setter adds the key or overwrites it, storing the number as text.
            Dictionary["offset"] = value.ToString();
        }
    }

    public int Limit
    {
        get
        {
            Dictionary.TryGetValue("limit", out var limit);
            _ = int.TryParse(limit ?? "", out int limitValue);
            return limitValue;
        }
        set
        {
            Dictionary["limit"] = value.ToString();
        }
    }

    public static implicit operator Dictionary<string, string>(FetchParameters obj) => obj.Dictionary;
    public static implicit operator FetchParameters(Dictionary<string, string> obj) => new(obj);
}
