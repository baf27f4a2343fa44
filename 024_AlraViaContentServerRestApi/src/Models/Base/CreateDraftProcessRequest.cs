using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// CreateDraftProcessRequest
    /// </summary>
    public class CreateDraftProcessRequest
    {
        /// <summary>
        /// Gets or Sets DocIds
        /// </summary>
        [JsonProperty("doc_ids", NullValueHandling = NullValueHandling.Ignore)]
        public string? DocIds { get; set; }

        /// <summary>
        /// Gets or Sets WorkflowId
        /// </summary>
        [JsonProperty("workflow_id", NullValueHandling = NullValueHandling.Ignore)]
        public long WorkflowId { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
