/*
 * Describes one permission entry: a list of permission strings, the right it applies to and its
 * type. Unmatched keys are kept aside.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class PermissionsV2Permissions
{
    [JsonProperty("permissions",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public List<string> Permissions { get; set; }

    [JsonProperty("right_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long RightId { get; set; }

    /// <summary>
    /// StringEnumConverter reads and writes the enum by member name, and a string naming no member
    /// makes deserialization throw. An absent or null key leaves the enum's zero value.
    /// </summary>
    [JsonProperty("type",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    [JsonConverter(typeof(StringEnumConverter))]
    public PermissionsV2PermissionsType Type { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
