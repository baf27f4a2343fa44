using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// AuthenticateRequest
    /// </summary>
    public class AuthenticateRequest
    {
        /// <summary>
        /// Gets or Sets Domain
        /// </summary>
        [JsonProperty("domain", NullValueHandling = NullValueHandling.Ignore)]
        public string? Domain { get; set; }

        /// <summary>
        /// Gets or Sets Password
        /// </summary>
        [JsonProperty("password", Required = Required.Always)]
        public string Password { get; set; } = null!;

        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [JsonProperty("username", Required = Required.Always)]
        public string Username { get; set; } = null!;

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
