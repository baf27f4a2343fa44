/*
 * Turns listing options into query pairs whose keys match the JsonProperty names, in the call
 * order of ToQueryParams. String options are skipped when null or empty, so only those that are
 * set reach the query.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using GarmeNix.Api.Params;

namespace GarmeNix.Api.Models;

public class GetOptions
{
    [JsonProperty(PropertyName = "containersFirst")]
    public bool ContainersFirst { get; set; }

    [JsonProperty(PropertyName = "definitions")]
    public string? Definitions { get; set; }

    [JsonProperty(PropertyName = "expand")]
    public string? Expand { get; set; }

    [JsonProperty(PropertyName = "includeSubtypeDefinitions")]
    public bool IncludeSubtypeDefinitions { get; set; }

    [JsonProperty(PropertyName = "parentId")]
    public string? ParentId { get; set; }

    [JsonProperty(PropertyName = "sortBy")]
    public string? SortBy { get; set; }

    [JsonProperty(PropertyName = "sortDirection")]
    public string? SortDirection { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var p = new QueryParamsBuilder();

        p.AddOptional("expand", Expand);
        p.AddOptional("parentId", ParentId);
        // ContainersFirst and IncludeSubtypeDefinitions are plain bools, so both are always sent;
        // default options give [("containersFirst","false"),
        // ("includeSubtypeDefinitions","false")].
        p.AddOptional("containersFirst", ContainersFirst);
        p.AddOptional("definitions", Definitions);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", SortDirection);
        p.AddOptional("includeSubtypeDefinitions", IncludeSubtypeDefinitions);

        return p.QueryParams;
    }
}
