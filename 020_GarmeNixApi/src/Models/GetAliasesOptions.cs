/*
 * Turns optional filters into query pairs whose keys match the JsonProperty names. ToQueryParams
 * emits pairs in its own call order, not property order, and skips any property that is null or
 * empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using GarmeNix.Api.Params;

namespace GarmeNix.Api.Models;

public class GetAliasesOptions
{
    [JsonProperty(PropertyName = "expand")]
    public string? Expand { get; set; }

    [JsonProperty(PropertyName = "name")]
    public string? Name { get; set; }

    [JsonProperty(PropertyName = "parentId")]
    public string? ParentId { get; set; }

    [JsonProperty(PropertyName = "recentlyUsedBy")]
    public string? RecentlyUsedBy { get; set; }

    [JsonProperty(PropertyName = "sortBy")]
    public string? SortBy { get; set; }

    [JsonProperty(PropertyName = "sortDirection")]
    public string? SortDirection { get; set; }

    /// <summary>
    /// Example: Name = "a" and SortBy = "name" with the rest unset give [("name","a"),
    /// ("sortBy","name")], with name first because of the call order.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var p = new QueryParamsBuilder();

        p.AddOptional("sortDirection", SortDirection);
        p.AddOptional("expand", Expand);
        p.AddOptional("name", Name);
        p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("parentId", ParentId);

        return p.QueryParams;
    }
}
