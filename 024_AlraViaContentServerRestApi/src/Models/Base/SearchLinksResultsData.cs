/*
 * Carries the link set of a search result. Ancestor links are lists of SearchAllLinksResultsData,
 * and parent links are single entries of that type, each in a plain form and a _nodes form.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchLinksResultsData
{
    /// <summary>
    /// Null rather than empty when the key is absent; when it is present, items keep the order of
    /// the JSON array.
    /// </summary>
    [JsonProperty("ancestors",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public List<SearchAllLinksResultsData> Ancestors { get; set; }

    [JsonProperty("ancestors_nodes",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public List<SearchAllLinksResultsData> AncestorsNodes { get; set; }

    /// <summary>
    /// A single object, not a list, so a JSON array under this key makes deserialization throw.
    /// </summary>
    [JsonProperty("parent",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchAllLinksResultsData Parent { get; set; }

    [JsonProperty("parent_nodes",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchAllLinksResultsData ParentNodes { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
