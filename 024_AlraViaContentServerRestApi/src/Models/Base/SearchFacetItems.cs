/*
 * One selectable value of a facet: the raw value, the text to show for it and how many results
 * carry it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchFacetItems
{
    /// <summary>
    /// A missing count reads as 0, so an item with no count looks like one that matched nothing.
    /// </summary>
    [JsonProperty("count",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int Count { get; set; }

    [JsonProperty("display_name",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string DisplayName { get; set; }

    [JsonProperty("value",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Value { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
