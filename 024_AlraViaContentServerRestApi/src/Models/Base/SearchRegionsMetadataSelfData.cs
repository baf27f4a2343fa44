/*
 * Describes one parameter inside the regions metadata, and SearchRegionsMetadataData uses it for
 * each of its entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Type is a non-nullable int, so a missing or null type reads as 0, the same as a real 0. Name
    /// and Persona stay null when absent.
    /// </summary>
    public class SearchRegionsMetadataSelfData
    {

        /// <summary>
        /// Name of parameter.
        /// </summary>
        /// <value>Name of parameter.</value>

        [JsonProperty(PropertyName = "name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// GHTTPParamPurpose value.
        /// </summary>
        /// <value>GHTTPParamPurpose value.</value>

        [JsonProperty(PropertyName = "persona", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Persona { get; set; }

        /// <summary>
        /// GHTTPParamType value.
        /// </summary>
        /// <value>GHTTPParamType value.</value>

        [JsonProperty(PropertyName = "type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Type { get; set; }

        /// <summary>
        /// Keeps any other keys of the parameter object, so they survive a read followed by a
        /// write.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
