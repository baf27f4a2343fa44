using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// One node in a node answer.
/// </summary>
public class NodesV2Result
{
    [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
    public NodesV2Data Data { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}

/// <summary>
/// A node's data: its properties.
/// </summary>
public class NodesV2Data
{
    [JsonProperty("properties", NullValueHandling = NullValueHandling.Ignore)]
    public NodesV2Properties Properties { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
