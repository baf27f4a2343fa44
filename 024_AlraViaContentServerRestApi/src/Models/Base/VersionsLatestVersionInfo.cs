/*
 * Reads a node's latest-version response. The data object goes to VersionsVersionInfo and the
 * definitions object goes to VersionsDefinitions, which keeps all of its keys as untyped entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    public class VersionsLatestVersionInfo
    {

        /// <summary>
        /// Metadata about the node’s latest version.
        /// </summary>

        [JsonProperty(PropertyName = "data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public VersionsVersionInfo Data { get; set; }

        /// <summary>
        /// Common definitions.
        /// </summary>

        [JsonProperty(PropertyName = "definitions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public VersionsDefinitions Definitions { get; set; }

        /// <summary>
        /// Top-level keys other than data and definitions are collected here rather than dropped.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
