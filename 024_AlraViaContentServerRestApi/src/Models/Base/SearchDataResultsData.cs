/*
 * Holds the data of one search result: its properties, regions and versions, with unmatched keys
 * kept in AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchDataResultsData
{
    [JsonProperty("properties",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchPropertiesDataResultsData Properties { get; set; }

    /// <summary>
    /// Read as a string, so a JSON object or array under this key cannot be converted and makes
    /// deserialization throw.
    /// </summary>
    [JsonProperty("regions",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Regions { get; set; }

    [JsonProperty("versions",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchVersionsDataResultsData Versions { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
