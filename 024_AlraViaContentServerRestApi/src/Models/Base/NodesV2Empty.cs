using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// Answer of a node call that carries no data, such as a delete.
/// </summary>
public class NodesV2Empty
{
    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
