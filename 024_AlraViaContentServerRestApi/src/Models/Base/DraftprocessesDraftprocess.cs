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
    public class DraftprocessesDraftProcess
    {
        /// <summary>
        /// The unique identifier for the Draft Process.
        /// </summary>
        /// <value>The unique identifier for the Draft Process.</value>
        [JsonProperty("draftprocess_id", Required = Required.Always)]
        public long DraftprocessId { get; set; }

        /// <summary>
        /// The name of the workflow type.
        /// </summary>
        /// <value>The name of the workflow type.</value>
        [JsonProperty("workflow_type", NullValueHandling = NullValueHandling.Ignore)]
        public string? WorkflowType { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
