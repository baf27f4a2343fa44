/*
 * Maps the property block of a node onto typed members through Json.NET, one member for each
 * snake_case key. No member is required: a key that is absent or JSON null leaves the member at
 * its CLR default, so value-typed members read false, 0 or DateTimeOffset.MinValue rather than
 * null. Keys not declared here are collected in AdditionalProperties and written back out on
 * serialization, so a read-then-write round trip keeps them. The multilingual name and description
 * are read into their own nested types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class NodesV2Properties
{
    /// <summary>
    /// Required.Default lets the key be missing, and NullValueHandling.Ignore skips a JSON null on
    /// read, so this bool stays false. On write a bool is never null, so it is always emitted.
    /// Every member below uses the same pair of settings.
    /// </summary>
    [JsonProperty("advanced_versioning",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool AdvancedVersioning { get; set; }

    [JsonProperty("container",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool Container { get; set; }

    /// <summary>
    /// An int, so a JSON number beyond 2,147,483,647 makes Json.NET throw instead of wrapping
    /// around.
    /// </summary>
    [JsonProperty("container_size",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int ContainerSize { get; set; }

    /// <summary>
    /// Kept as raw text, unlike ModifyDate and the external dates, so whatever format arrives
    /// passes through without parsing or time-zone conversion.
    /// </summary>
    [JsonProperty("create_date",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string CreateDate { get; set; }

    /// <summary>
    /// A missing id reads as 0, which cannot be told apart from an id that really is 0.
    /// </summary>
    [JsonProperty("create_user_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long CreateUserId { get; set; }

    [JsonProperty("description",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Description { get; set; }

    /// <summary>
    /// Null when the key is absent or null, so callers must check before reading a language; while
    /// null it is left out on write.
    /// </summary>
    [JsonProperty("description_multilingual",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public NodesDescriptionMultilingual DescriptionMultilingual { get; set; }

    /// <summary>
    /// Parsed by Json.NET into a DateTimeOffset, so text that is not a recognisable date makes
    /// deserialization throw. An absent value leaves DateTimeOffset.MinValue, and that value is
    /// still written back on serialization.
    /// </summary>
    [JsonProperty("external_create_date",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public DateTimeOffset ExternalCreateDate { get; set; }

    [JsonProperty("external_identity",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string ExternalIdentity { get; set; }

    [JsonProperty("external_identity_type",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string ExternalIdentityType { get; set; }

    [JsonProperty("external_modify_date",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public DateTimeOffset ExternalModifyDate { get; set; }

    [JsonProperty("external_source",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string ExternalSource { get; set; }

    [JsonProperty("favorite",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool Favorite { get; set; }

    [JsonProperty("guid",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Guid { get; set; }

    [JsonProperty("hidden",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool Hidden { get; set; }

    [JsonProperty("icon",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Icon { get; set; }

    [JsonProperty("icon_large",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string IconLarge { get; set; }

    /// <summary>
    /// As with the other long ids, 0 is what a missing key produces.
    /// </summary>
    [JsonProperty("id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long Id { get; set; }

    /// <summary>
    /// Parsed like ExternalCreateDate; CreateDate and ReservedDate stay unparsed strings.
    /// </summary>
    [JsonProperty("modify_date",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public DateTimeOffset ModifyDate { get; set; }

    [JsonProperty("modify_user_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long ModifyUserId { get; set; }

    [JsonProperty("name",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Name { get; set; }

    [JsonProperty("name_multilingual",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public NodesNameMultilingual NameMultilingual { get; set; }

    [JsonProperty("owner",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string Owner { get; set; }

    [JsonProperty("owner_group_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long OwnerGroupId { get; set; }

    [JsonProperty("owner_user_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long OwnerUserId { get; set; }

    [JsonProperty("parent_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long ParentId { get; set; }

    [JsonProperty("reserved",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool Reserved { get; set; }

    [JsonProperty("reserved_date",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string ReservedDate { get; set; }

    [JsonProperty("reserved_user_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long ReservedUserId { get; set; }

    /// <summary>
    /// Status and Type below are plain int codes with no enum conversion, so any number sent is
    /// accepted unchanged.
    /// </summary>
    [JsonProperty("status",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int Status { get; set; }

    [JsonProperty("type",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int Type { get; set; }

    [JsonProperty("type_name",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string TypeName { get; set; }

    [JsonProperty("versionable",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool Versionable { get; set; }

    [JsonProperty("versions_control_advanced",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public bool VersionsControlAdvanced { get; set; }

    [JsonProperty("volume_id",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public long VolumeId { get; set; }

    /// <summary>
    /// On deserialization, each JSON key that matches none of the members above is stored here. On
    /// serialization, its entries are emitted as top-level keys. The initializer keeps it non-null
    /// when no extra keys arrive.
    /// </summary>
    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
