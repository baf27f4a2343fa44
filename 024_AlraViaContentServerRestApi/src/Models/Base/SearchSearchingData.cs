using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Search form and facet information. CacheId is a long, so if it is absent it reads as 0,
    /// which can't be told apart from a real ID of 0. RegionsOrder lists region names in display
    /// order. It is null when absent, and its names are expected to match the fields of
    /// RegionsMetadata.
    /// </summary>
    public class SearchSearchingData
    {

        /// <summary>
        /// The cache ID.
        /// </summary>
        /// <value>The cache ID.</value>

        [JsonProperty(PropertyName = "cache_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long CacheId { get; set; }

        /// <summary>
        /// Search results&#39; facets.
        /// </summary>

        [JsonProperty(PropertyName = "facets", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchFacetsSearchingData Facets { get; set; }

        /// <summary>
        /// GFreeFormParam object containing metadata information about the UI HTML to render the search form for the user.
        /// </summary>

        [JsonProperty(PropertyName = "regions_metadata", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchRegionsMetadataData RegionsMetadata { get; set; }

        /// <summary>
        /// Specified search form regions in the order they should be displayed.
        /// </summary>
        /// <value>Specified search form regions in the order they should be displayed.</value>

        [JsonProperty(PropertyName = "regions_order", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<string> RegionsOrder { get; set; }

        /// <summary>
        /// The title of the search results.
        /// </summary>
        /// <value>The title of the search results.</value>

        [JsonProperty(PropertyName = "result_title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResultTitle { get; set; }

        /// <summary>
        /// Unmodelled fields are kept here and written back on serialization.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
