using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// The child nodes of a node (v2/nodes/{id}/nodes).
/// </summary>
public class NodesBrowseResult2
{
    [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
    public List<NodesV2Result> Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
