/*
 * Accumulates query pairs in insertion order in a list that allows repeated keys. Add always
 * appends, turning bools into "true" or "false" and ints into text through ToString. AddOptional
 * appends only when a value is present, and the option classes call it for each filter before
 * reading QueryParams.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params;

public class QueryParamsBuilder
{
    public List<KeyValuePair<string, string>> QueryParams { get; } = [];

    private void AddCore(string name, string value)
    {
        QueryParams.Add(new KeyValuePair<string, string>(name, value));
    }

    public void Add(string name, bool value)
    {
        AddCore(name, value ? "true" : "false");
    }

    public void Add(string name, int value)
    {
        AddCore(name, value.ToString());
    }

    public void Add(string name, string value)
    {
        AddCore(name, value);
    }

    /// <summary>
    /// Each element becomes its own pair under the same name. A null list still appends one pair
    /// with an empty value, but AddOptional never reaches this because it filters out null first.
    /// </summary>
    public void Add(string name, IList<string> values)
    {
        if (values is not null)
        {
            foreach (var value in values)
            {
                AddCore(name, value);
            }
        }
        else
        {
            AddCore(name, "");
        }
    }

    public void AddOptional(string name, bool? value)
    {
        if (value is not null)
        {
            Add(name, value.Value);
        }
    }

    public void AddOptional(string name, string value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            Add(name, value);
        }
    }

    public void AddOptional(string name, IList<string> values)
    {
        if (values is not null && values.Count > 0)
        {
            Add(name, values);
        }
    }
}
