/*
 * Holds the signed-in user's answer: "data" maps to Data, and every other property lands in
 * AdditionalProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// The signed-in user (GET v1/auth).
/// </summary>
public class AuthUserInfo
{
    /// <summary>
    /// Null when the answer has no data; it is also left out when writing while null.
    /// </summary>
    [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
    public AuthData Data { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
