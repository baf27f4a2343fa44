/*
 * Wraps a permission response as a links block and a results block, each read into its own type.
 * Either block is null when absent, and unknown keys go to AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class PermissionsV2ResponsePermission
{
    [JsonProperty("links",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public PermissionsV2DataLinks Links { get; set; }

    [JsonProperty("results",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public PermissionsV2ResultPermissions Results { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
