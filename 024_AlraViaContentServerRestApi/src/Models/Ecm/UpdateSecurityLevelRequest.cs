/*
 * Carries a list of item ids and an optional current security value for a security level update.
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
    public class UpdateSecurityLevelRequest
    {
        [JsonProperty("currentSecurity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentSecurity { get; set; }

        /// <summary>
        /// Required.Always: serializing with Ids null throws a JsonSerializationException, and so
        /// does reading JSON that lacks ids.
        /// </summary>
        [JsonProperty("ids", Required = Required.Always)]
        public System.Collections.Generic.List<long> Ids { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
