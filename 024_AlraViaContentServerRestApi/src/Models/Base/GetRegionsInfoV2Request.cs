using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// GetRegionsInfoV2Request
    /// </summary>
    public class GetRegionsInfoV2Request
    {
        /// <summary>
        /// Gets or Sets Boolean
        /// </summary>
        [JsonProperty("boolean", NullValueHandling = NullValueHandling.Ignore)]
        public string? Boolean { get; set; }

        /// <summary>
        /// Gets or Sets Limit
        /// </summary>
        [JsonProperty("limit", NullValueHandling = NullValueHandling.Ignore)]
        public int Limit { get; set; }

        /// <summary>
        /// Gets or Sets Lookfor
        /// </summary>
        [JsonProperty("lookfor", NullValueHandling = NullValueHandling.Ignore)]
        public string? Lookfor { get; set; }

        /// <summary>
        /// Gets or Sets Metadata
        /// </summary>
        [JsonProperty("metadata", NullValueHandling = NullValueHandling.Ignore)]
        public bool Metadata { get; set; }

        /// <summary>
        /// Gets or Sets Modifier
        /// </summary>
        [JsonProperty("modifier", NullValueHandling = NullValueHandling.Ignore)]
        public string? Modifier { get; set; }

        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [JsonProperty("options", NullValueHandling = NullValueHandling.Ignore)]
        public string? Options { get; set; }

        /// <summary>
        /// Gets or Sets Page
        /// </summary>
        [JsonProperty("page", NullValueHandling = NullValueHandling.Ignore)]
        public int Page { get; set; }

        /// <summary>
        /// Gets or Sets QueryId
        /// </summary>
        [JsonProperty("query_id", NullValueHandling = NullValueHandling.Ignore)]
        public long QueryId { get; set; }

        /// <summary>
        /// Gets or Sets Select
        /// </summary>
        [JsonProperty("select", NullValueHandling = NullValueHandling.Ignore)]
        public string? Select { get; set; }

        /// <summary>
        /// Gets or Sets Slice
        /// </summary>
        [JsonProperty("slice", NullValueHandling = NullValueHandling.Ignore)]
        public int Slice { get; set; }

        /// <summary>
        /// Gets or Sets Sort
        /// </summary>
        [JsonProperty("sort", NullValueHandling = NullValueHandling.Ignore)]
        public string? Sort { get; set; }

        /// <summary>
        /// Gets or Sets TemplateId
        /// </summary>
        [JsonProperty("template_id", NullValueHandling = NullValueHandling.Ignore)]
        public long TemplateId { get; set; }

        /// <summary>
        /// Gets or Sets UserDomain
        /// </summary>
        [JsonProperty("user_domain", NullValueHandling = NullValueHandling.Ignore)]
        public string? UserDomain { get; set; }

        /// <summary>
        /// Gets or Sets UserLogin
        /// </summary>
        [JsonProperty("user_login", NullValueHandling = NullValueHandling.Ignore)]
        public string? UserLogin { get; set; }

        /// <summary>
        /// Gets or Sets Where
        /// </summary>
        [JsonProperty("where", NullValueHandling = NullValueHandling.Ignore)]
        public string? Where { get; set; }

        /// <summary>
        /// Gets or Sets Within
        /// </summary>
        [JsonProperty("within", NullValueHandling = NullValueHandling.Ignore)]
        public string? Within { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
