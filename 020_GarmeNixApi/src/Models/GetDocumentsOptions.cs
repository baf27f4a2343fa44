/*
 * Holds optional filters and turns them into query pairs whose keys match the JsonProperty names.
 * String filters are sent only when non-empty, and pairs come out in the order of the calls in
 * ToQueryParams rather than the property order.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using GarmeNix.Api.Params;

namespace GarmeNix.Api.Models;

public class GetDocumentsOptions
{
    [JsonProperty(PropertyName = "definitionId")]
    public string? DefinitionId { get; set; }

    [JsonProperty(PropertyName = "expand")]
    public string? Expand { get; set; }

    [JsonProperty(PropertyName = "extension")]
    public string? Extension { get; set; }

    [JsonProperty(PropertyName = "lockedBy")]
    public string? LockedBy { get; set; }

    [JsonProperty(PropertyName = "name")]
    public string? Name { get; set; }

    [JsonProperty(PropertyName = "parentId")]
    public string? ParentId { get; set; }

    [JsonProperty(PropertyName = "recentDocumentsFor")]
    public string? RecentDocumentsFor { get; set; }

    [JsonProperty(PropertyName = "recentlyUsedBy")]
    public string? RecentlyUsedBy { get; set; }

    [JsonProperty(PropertyName = "sortBy")]
    public string? SortBy { get; set; }

    [JsonProperty(PropertyName = "sortDirection")]
    public string? SortDirection { get; set; }

    [JsonProperty(PropertyName = "template")]
    public bool Template { get; set; }

    /// <summary>
    /// Example: with only Name = "a" set, the result is [("template","false"), ("name","a")].
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var p = new QueryParamsBuilder();

        // Template is a plain bool, so it converts to a bool? that is never null; template is
        // therefore always sent, as "false" unless set to true.
        p.AddOptional("template", Template);
        p.AddOptional("extension", Extension);
        p.AddOptional("sortDirection", SortDirection);
        p.AddOptional("expand", Expand);
        p.AddOptional("lockedBy", LockedBy);
        p.AddOptional("recentDocumentsFor", RecentDocumentsFor);
        p.AddOptional("name", Name);
        p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("parentId", ParentId);
        p.AddOptional("definitionId", DefinitionId);

        return p.QueryParams;
    }
}
