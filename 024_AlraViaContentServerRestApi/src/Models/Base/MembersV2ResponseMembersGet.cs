/*
 * Maps no named property, so every field of the member answer lands in AdditionalProperties, which
 * starts empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

/// <summary>
/// One member (v2/members/{id}).
/// </summary>
public class MembersV2ResponseMembersGet
{
    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
