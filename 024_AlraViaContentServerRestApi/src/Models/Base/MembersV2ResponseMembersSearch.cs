/*
 * Holds a page of member results; fields other than "results" are kept in AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// A page of members found by v2/members.
/// </summary>
public class MembersV2ResponseMembersSearch
{
    /// <summary>
    /// Null, not empty, when the answer carries no results.
    /// </summary>
    [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
    public List<MembersV2ResultMembersSearch> Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
