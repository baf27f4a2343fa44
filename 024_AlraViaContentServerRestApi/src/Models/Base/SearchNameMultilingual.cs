/*
 * Holds a name under the de and en language keys. A missing language stays null, and other
 * language keys are kept in AdditionalProperties, so a caller falling back between languages must
 * check both.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchNameMultilingual
{
    [JsonProperty("de",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string De { get; set; }

    [JsonProperty("en",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string En { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
