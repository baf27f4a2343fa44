/*
 * Reads a permissions answer through two levels, result then data, down to the permissions object.
 * Unmapped fields at each level are kept in that level's AdditionalProperties dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// The permissions in a permissions answer.
/// </summary>
public class PermissionsV2ResultPermissions
{
    /// <summary>
    /// Null when the answer has no "data"; the permissions below are then unreachable.
    /// </summary>
    [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
    public PermissionsV2DataPermissions Data { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}

/// <summary>
/// A permission entry's data.
/// </summary>
public class PermissionsV2DataPermissions
{
    /// <summary>
    /// Null when the data object carries no "permissions" key.
    /// </summary>
    [JsonProperty("permissions", NullValueHandling = NullValueHandling.Ignore)]
    public PermissionsV2Permissions Permissions { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
