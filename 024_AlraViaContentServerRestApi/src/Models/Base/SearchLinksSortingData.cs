/*
 * Holds one ItemLink for each sort option a search offers: ascending and descending by object date
 * and by object size, plus relevance. An option the response does not list stays null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchLinksSortingData
{
    /// <summary>
    /// The JSON keys keep their mixed case. On read, Json.NET falls back to a case-insensitive
    /// match, but on write it emits the names exactly as given.
    /// </summary>
    [JsonProperty("asc_OTObjectDate",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public ItemLink AscOTObjectDate { get; set; }

    [JsonProperty("asc_OTObjectSize",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public ItemLink AscOTObjectSize { get; set; }

    [JsonProperty("desc_OTObjectDate",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public ItemLink DescOTObjectDate { get; set; }

    [JsonProperty("desc_OTObjectSize",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public ItemLink DescOTObjectSize { get; set; }

    [JsonProperty("relevance",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public ItemLink Relevance { get; set; }

    /// <summary>
    /// Any sort option beyond these five that the response lists ends up here as a raw entry.
    /// </summary>
    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
