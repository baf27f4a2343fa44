using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Response object after start workflow with draft process id.
    /// </summary>
    public class DraftprocessesDraftProcessPut
    {
        /// <summary>
        /// Custom message to be assigned to the Workflow(Workflow-Manager Only).
        /// </summary>
        /// <value>Custom message to be assigned to the Workflow(Workflow-Manager Only).</value>
        [JsonProperty("custom_message", Required = Required.Always)]
        public string CustomMessage { get; set; } = null!;

        /// <summary>
        /// The unique identifier for the Process.
        /// </summary>
        /// <value>The unique identifier for the Process.</value>
        [JsonProperty("process_id", Required = Required.Always)]
        public long ProcessId { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }
    /// <summary>
    /// Schema information for the exposed business properties and actions.
    /// </summary>
    public class DraftprocessesDraftProcessPutV2EmptyResponse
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
        public List<DraftprocessesDraftProcessPut>? Results { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }
}
