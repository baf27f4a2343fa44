/*
 * Wraps a list of ClearanceLevel entries under data, alongside an untyped definitions value, for
 * reading a list response.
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
    public class ClearanceLevels
    {
        [JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ClearanceLevel> Data { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft fills it with a JToken-based value when a JSON object or
        /// array arrives, leaving the caller to inspect it.
        /// </summary>
        [JsonProperty("definitions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Definitions { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
