/*
 * Carries a numeric action, a list of item ids and a list of marking strings for a supplemental
 * markings update.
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
    public class UpdateSupplementalMarkingsRequest
    {
        /// <summary>
        /// An int, so action is always sent and is 0 when unset, while null lists are omitted; an
        /// empty list is still written as [].
        /// </summary>
        [JsonProperty("action", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Action { get; set; }

        [JsonProperty("ids", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<long> Ids { get; set; }

        [JsonProperty("supplemental_markings", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> SupplementalMarkings { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
