/*
 * Wraps an UploadRequest under a body key; when Body is null the key is dropped and the output is
 * an empty object {}.
 */
using System.Net.Http;
using Newtonsoft.Json;

using AlraVia.ContentServer.Rest.Api.Models;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Upload
{
    public class UpdateRequest
    {
        [JsonProperty("body", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public UploadRequest Body { get; set; }

    }
}
