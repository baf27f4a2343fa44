/*
 * Wraps one element of a nodes response: its links block and its results block, each read into its
 * own type, with unmatched keys kept in AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class NodesV2ResponseElement
{
    [JsonProperty("links",
        Required = Newtonsoft.Json.Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
    public NodesV2DataLinks Links { get; set; }

    [JsonProperty("results",
        Required = Newtonsoft.Json.Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
    public NodesV2Result Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
