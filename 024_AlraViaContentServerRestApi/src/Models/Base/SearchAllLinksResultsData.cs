/*
 * A single link made of href and name text, used for the parent and ancestor links of search
 * results. Both stay null when absent, and any other key lands in AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchAllLinksResultsData
{
    [JsonProperty("href",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Href { get; set; }

    [JsonProperty("name",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Name { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
