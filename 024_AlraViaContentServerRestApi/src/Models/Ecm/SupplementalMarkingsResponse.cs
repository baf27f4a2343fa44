/*
 * Deserializes a user's supplemental markings with Newtonsoft.Json: the top-level "results" object
 * holds a "data" list of markings, and at each level any JSON member without a matching property
 * is kept in AdditionalProperties instead of being dropped.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Ecm;

/// <summary>
/// The supplemental markings of a user.
/// </summary>
public class SupplementalMarkingsResponse
{
    /// <summary>
    /// With NullValueHandling.Ignore, a "results": null in the response leaves Results unset, and a
    /// null Results is left out when written.
    /// </summary>
    [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
    public SupplementalMarkings Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}

/// <summary>
/// A list of supplemental markings.
/// </summary>
public class SupplementalMarkings
{
    [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
    public List<SupplementalMarking> Data { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
