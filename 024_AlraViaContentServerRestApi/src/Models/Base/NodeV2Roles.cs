/*
 * Holds the "categories" map of a node's roles; with no extension-data bag, every other JSON key
 * is dropped on read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class NodeV2Roles
{
    [JsonProperty("categories",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public Dictionary<string, object> Categories { get; set; }
}
