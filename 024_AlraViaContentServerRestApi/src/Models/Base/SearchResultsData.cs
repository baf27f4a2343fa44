using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// One entry of a search response. Metadata is a plain string, so a JSON object or array under
    /// "metadata" will not bind to it and reading fails. Keep the type in step with what the server
    /// sends.
    /// </summary>
    public class SearchResultsData
    {

        /// <summary>
        /// The search results&#39; data.
        /// </summary>

        [JsonProperty(PropertyName = "data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchDataResultsData Data { get; set; }

        /// <summary>
        /// The search results&#39; links.
        /// </summary>

        [JsonProperty(PropertyName = "links", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchLinksResultsData Links { get; set; }

        /// <summary>
        /// The search results&#39; metadata.
        /// </summary>
        /// <value>The search results&#39; metadata.</value>

        [JsonProperty(PropertyName = "metadata", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Metadata { get; set; }

        /// <summary>
        /// The search specific requested results.
        /// </summary>
        /// <value>The search specific requested results.</value>

        [JsonProperty(PropertyName = "search_result_metadata", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchSearchMetadataResultsData SearchResultMetadata { get; set; }

        /// <summary>
        /// Fields without a property are collected here and written back out, so they survive a
        /// round trip.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
