/*
 * Groups the paging, searching and sorting blocks of a search collection, each read into its own
 * type. A block absent from the JSON stays null and is left out again on serialization. Unknown
 * keys are kept in AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchCollectionData
{
    [JsonProperty("paging",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchPagingData Paging { get; set; }

    [JsonProperty("searching",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchSearchingData Searching { get; set; }

    [JsonProperty("sorting",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public SearchSortingData Sorting { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
