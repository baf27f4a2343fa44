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
    public class MembersV2CollectionBrowseMembers
    {
        /// <summary>
        /// Gets or Sets Paging
        /// </summary>
        [JsonProperty("paging", NullValueHandling = NullValueHandling.Ignore)]
        public MembersV2Paging? Paging { get; set; }

        /// <summary>
        /// Gets or Sets Sorting
        /// </summary>
        [JsonProperty("sorting", NullValueHandling = NullValueHandling.Ignore)]
        public MembersV2Sorting? Sorting { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
