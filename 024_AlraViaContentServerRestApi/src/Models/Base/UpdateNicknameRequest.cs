using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Body for a nickname update. If Nickname is null, the "nickname" field is left out entirely
    /// rather than sent as null.
    /// </summary>
    public class UpdateNicknameRequest
    {

        /// <summary>
        /// Nickname used to identify the document or folder.
        /// </summary>
        /// <value>Nickname used to identify the document or folder.</value>

        [JsonProperty(PropertyName = "nickname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Nickname { get; set; }

        /// <summary>
        /// Any extra fields put here are written into the request body next to "nickname".
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
