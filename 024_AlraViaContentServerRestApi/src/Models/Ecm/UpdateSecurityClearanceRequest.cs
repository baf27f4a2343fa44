/*
 * Carries the body for changing a clearance level together with its supplemental markings,
 * serialized with Newtonsoft.Json.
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
    public class UpdateSecurityClearanceRequest
    {
        /// <summary>
        /// An int, so clearance_level is always written, as 0 if unset; a null SupplementalMarkings
        /// list is left out instead.
        /// </summary>
        [JsonProperty("clearance_level", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ClearanceLevel { get; set; }

        [JsonProperty("supplemental_markings", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> SupplementalMarkings { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
