/*
 * Declares no fields, so every key of the definitions object lands in AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    public class VersionsDefinitions
    {

        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
