using System.Collections.Generic;
using Newtonsoft.Json;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Sorting options. Sort is null when absent and keeps the server's order and any duplicates as
    /// sent.
    /// </summary>
    public class SearchSortingData
    {

        /// <summary>
        /// The sorting links.
        /// </summary>

        [JsonProperty(PropertyName = "links", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchLinksSortingData Links { get; set; }

        /// <summary>
        /// The sorting options that the server supports.
        /// </summary>
        /// <value>The sorting options that the server supports.</value>

        [JsonProperty(PropertyName = "sort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Sort { get; set; }

        /// <summary>
        /// Unmodelled sorting fields are kept and written back on serialization.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
