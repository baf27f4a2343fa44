using System.Collections.Generic;
using Newtonsoft.Json;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Top-level search response. Results is null, not empty, when "results" is absent, so check
    /// for null before iterating.
    /// </summary>
    public class SearchSearchInfo
    {

        /// <summary>
        /// Search collection container for the response payload.
        /// </summary>

        [JsonProperty(PropertyName = "collection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchCollectionData Collection { get; set; }

        /// <summary>
        /// Collection of hyperlinks to the source resource related to the container being returned.
        /// </summary>

        [JsonProperty(PropertyName = "links", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchLinksData Links { get; set; }

        /// <summary>
        /// Results from the node search query.
        /// </summary>
        /// <value>Results from the node search query.</value>

        [JsonProperty(PropertyName = "results", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<SearchResultsData> Results { get; set; }

        /// <summary>
        /// Keeps unknown top-level response fields through a round trip.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
