using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// The volumes the user can reach (v2/volumes).
/// </summary>
public class VolumesBrowseVolumes2
{
    [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
    public List<NodesV2Result> Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
