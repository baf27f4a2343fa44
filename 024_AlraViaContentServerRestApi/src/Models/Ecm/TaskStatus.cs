/*
 * Maps a task status reply: an error message, an HTTP status code, a location string and the
 * status text, with any other members kept in AdditionalProperties.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections;
using Newtonsoft.Json;
using AlraVia.ContentServer.Rest.Api.Models;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Ecm
{
    public class TaskStatus
    {
        [JsonProperty("errMsg", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErrMsg { get; set; }

        /// <summary>
        /// An int, so an absent http_status_code reads as 0, which a caller cannot tell apart from
        /// an explicit zero.
        /// </summary>
        [JsonProperty("http_status_code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int HttpStatusCode { get; set; }

        [JsonProperty("location", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Location { get; set; }

        /// <summary>
        /// The suffix is needed because a member cannot share its class's name; the JSON key stays
        /// task_status.
        /// </summary>
        [JsonProperty("task_status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TaskStatus1 { get; set; }

        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
