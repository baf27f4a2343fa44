/*
 * Turns filters into query pairs whose keys match the JsonProperty names. Strings are sent only
 * when non-empty, and the order follows the calls in ToQueryParams rather than the property order.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using GarmeNix.Api.Params;

namespace GarmeNix.Api.Models;

public class GetUsersOptions
{
    [JsonProperty(PropertyName = "active")]
    public bool Active { get; set; }

    [JsonProperty(PropertyName = "canUseInactiveCaveats")]
    public bool CanUseInactiveCaveats { get; set; }

    [JsonProperty(PropertyName = "canUseInactiveClassifications")]
    public bool CanUseInactiveClassifications { get; set; }

    [JsonProperty(PropertyName = "expand")]
    public string? Expand { get; set; }

    [JsonProperty(PropertyName = "filter")]
    public string? Filter { get; set; }

    [JsonProperty(PropertyName = "memberOf")]
    public string? MemberOf { get; set; }

    [JsonProperty(PropertyName = "name")]
    public string? Name { get; set; }

    [JsonProperty(PropertyName = "primaryGroup")]
    public string? PrimaryGroup { get; set; }

    [JsonProperty(PropertyName = "sortBy")]
    public string? SortBy { get; set; }

    [JsonProperty(PropertyName = "sortDirection")]
    public string? SortDirection { get; set; }

    /// <summary>
    /// Example: default options plus Name = "a" give [("canUseInactiveClassifications","false"),
    /// ("name","a"), ("active","false"), ("canUseInactiveCaveats","false")].
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var p = new QueryParamsBuilder();

        p.AddOptional("filter", Filter);
        p.AddOptional("sortDirection", SortDirection);
        p.AddOptional("expand", Expand);
        // CanUseInactiveClassifications, Active and CanUseInactiveCaveats are plain bools, so all
        // three are always sent, as "false" when unset.
        p.AddOptional("canUseInactiveClassifications", CanUseInactiveClassifications);
        p.AddOptional("name", Name);
        p.AddOptional("active", Active);
        p.AddOptional("canUseInactiveCaveats", CanUseInactiveCaveats);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("memberOf", MemberOf);
        p.AddOptional("primaryGroup", PrimaryGroup);

        return p.QueryParams;
    }
}
