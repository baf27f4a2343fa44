/*
 * Maps one supplemental marking entry, a description and the marking text, with extra JSON members
 * kept in AdditionalProperties.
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
    public class SupplementalMarking
    {
        [JsonProperty("desc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Desc { get; set; }

        /// <summary>
        /// Bound to the supplemental_marking key; the C# name carries a suffix because a member
        /// cannot share the name of its enclosing class.
        /// </summary>
        [JsonProperty("supplemental_marking", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SupplementalMarking1 { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
