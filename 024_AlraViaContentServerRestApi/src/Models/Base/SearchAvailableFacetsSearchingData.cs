/*
 * Describes one search facet: its name, display name, type, count and the list of its values. Each
 * value is a SearchFacetItems entry, and unmatched keys go to AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchAvailableFacetsSearchingData
{
    [JsonProperty("count",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int Count { get; set; }

    /// <summary>
    /// Reads false when the key is absent, so a missing flag looks the same as a count that was not
    /// exceeded.
    /// </summary>
    [JsonProperty("count_exceeded",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool CountExceeded { get; set; }

    [JsonProperty("display_name",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string DisplayName { get; set; }

    /// <summary>
    /// Null, not empty, when the response has no facet_items key, so check for null before
    /// iterating.
    /// </summary>
    [JsonProperty("facet_items",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public List<SearchFacetItems> FacetItems { get; set; }

    [JsonProperty("name",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Name { get; set; }

    [JsonProperty("type",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Type { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
