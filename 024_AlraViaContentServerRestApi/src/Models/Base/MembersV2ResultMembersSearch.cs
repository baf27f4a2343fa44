/*
 * Reads each member found by a search through two levels, result then data, to its properties.
 * Unmapped fields at each level are kept in that level's AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// One member of a member search.
/// </summary>
public class MembersV2ResultMembersSearch
{
    [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
    public MembersV2DataMembersSearch Data { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}

/// <summary>
/// A member's data: its properties.
/// </summary>
public class MembersV2DataMembersSearch
{
    /// <summary>
    /// Read as AuthData, the same type as the signed-in user's data, so both answers share one
    /// property model.
    /// </summary>
    [JsonProperty("properties", NullValueHandling = NullValueHandling.Ignore)]
    public AuthData Properties { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
