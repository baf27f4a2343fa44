using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Schema information for the exposed business properties and actions.
    /// </summary>
    public class DraftprocessesDraftProcessV2EmptyResponse
    {
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [JsonProperty("links", NullValueHandling = NullValueHandling.Ignore)]
        public List<CategoriesV2DataLinks>? Links { get; set; }

        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
        public List<DraftprocessesDraftProcess>? Results { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
