using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Paging information for the currently paged data. The server controls the total number of records returned in the data set.
    /// </summary>
    public class MembersV2Paging
    {
        /// <summary>
        /// When an AQL query is submitted, the limit is used to specify the number of records that the server should return. The currently supported range is 10-50. The server automatically update the limit if necessary.
        /// </summary>
        /// <value>When an AQL query is submitted, the limit is used to specify the number of records that the server should return. The currently supported range is 10-50. The server automatically update the limit if necessary.</value>
        [JsonProperty("limit", NullValueHandling = NullValueHandling.Ignore)]
        public int Limit { get; set; }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [JsonProperty("links", NullValueHandling = NullValueHandling.Ignore)]
        public List<string>? Links { get; set; }

        /// <summary>
        /// Define the page offset for the response data.
        /// </summary>
        /// <value>Define the page offset for the response data.</value>
        [JsonProperty("page", NullValueHandling = NullValueHandling.Ignore)]
        public int Page { get; set; }

        /// <summary>
        /// The total count of pages available for an given query based on the count, limit and page parameters.
        /// </summary>
        /// <value>The total count of pages available for an given query based on the count, limit and page parameters.</value>
        [JsonProperty("page_total", NullValueHandling = NullValueHandling.Ignore)]
        public int PageTotal { get; set; }

        /// <summary>
        /// Define a custom maximum data range for the return results.
        /// </summary>
        /// <value>Define a custom maximum data range for the return results.</value>
        [JsonProperty("range_max", NullValueHandling = NullValueHandling.Ignore)]
        public int RangeMax { get; set; }

        /// <summary>
        /// Define a custom minimum data range for the return results.
        /// </summary>
        /// <value>Define a custom minimum data range for the return results.</value>
        [JsonProperty("range_min", NullValueHandling = NullValueHandling.Ignore)]
        public int RangeMin { get; set; }

        /// <summary>
        /// The total count of results for an given query based on the count, limit and page parameters.
        /// </summary>
        /// <value>The total count of results for an given query based on the count, limit and page parameters.</value>
        [JsonProperty("total_count", NullValueHandling = NullValueHandling.Ignore)]
        public int TotalCount { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
