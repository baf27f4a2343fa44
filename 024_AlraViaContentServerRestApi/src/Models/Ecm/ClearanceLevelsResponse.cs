using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Ecm;

/// <summary>
/// The security clearance levels of a user.
/// </summary>
public class ClearanceLevelsResponse
{
    [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
    public ClearanceLevels Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
