/*
 * Maps one clearance level entry read from JSON: a description, a name and a numeric level, with
 * unknown members kept in AdditionalProperties.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Collections;
using Newtonsoft.Json;
using AlraVia.ContentServer.Rest.Api.Models;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Ecm
{
    public class ClearanceLevel
    {
        [JsonProperty("desc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Desc { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// An int, so a missing security_level reads as 0, and the null-ignore setting has no
        /// effect when writing.
        /// </summary>
        [JsonProperty("security_level", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int SecurityLevel { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
