using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// Answer of a sign-in (v1/auth): the ticket to send with later requests.
/// </summary>
public class AuthAuthenticationInfo
{
    [JsonProperty("ticket", NullValueHandling = NullValueHandling.Ignore)]
    public string Ticket { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
