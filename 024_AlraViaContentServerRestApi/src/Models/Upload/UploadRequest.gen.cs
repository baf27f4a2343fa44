/*
 * Describes the properties of an item to create or update as a flat JSON object written by
 * Newtonsoft.Json. Every member is either a nullable value or a reference type marked to be
 * ignored when null, so only fields the caller assigns appear in the output and a fresh instance
 * serializes as {}. There is no extension-data dictionary, so under default serializer settings
 * JSON members without a matching property are dropped when reading. UpdateRequest nests an
 * instance of this type under its body key.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;

using AlraVia.ContentServer.Rest.Api.Models;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Upload
{
    public class UploadRequest
    {
        /// <summary>
        /// advanced_versioning and versions_control_advanced are separate keys; each is sent only
        /// when assigned, and setting one does not set the other.
        /// </summary>
        [JsonProperty("advanced_versioning", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> AdvancedVersioning { get; set; }

        [JsonProperty("container", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Container { get; set; }

        /// <summary>
        /// Nullable int: null omits container_size, while 0 is sent as an explicit 0.
        /// </summary>
        [JsonProperty("container_size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> ContainerSize { get; set; }

        /// <summary>
        /// A string, unlike the DateTimeOffset modify_date, so the text is sent exactly as given
        /// with no formatting or parsing by the serializer.
        /// </summary>
        [JsonProperty("create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CreateDate { get; set; }

        [JsonProperty("create_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> CreateUserId { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// When set, written in Newtonsoft's default ISO 8601 form; DateTimeOffset keeps the offset
        /// the caller supplied rather than converting to UTC.
        /// </summary>
        [JsonProperty("external_create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ExternalCreateDate { get; set; }

        [JsonProperty("external_identity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalIdentity { get; set; }

        [JsonProperty("external_identity_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalIdentityType { get; set; }

        [JsonProperty("external_modify_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ExternalModifyDate { get; set; }

        [JsonProperty("external_source", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalSource { get; set; }

        [JsonProperty("favorite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Favorite { get; set; }

        /// <summary>
        /// A plain string, so no GUID format check happens before sending.
        /// </summary>
        [JsonProperty("guid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Guid { get; set; }

        [JsonProperty("hidden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Hidden { get; set; }

        [JsonProperty("icon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Icon { get; set; }

        [JsonProperty("icon_large", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IconLarge { get; set; }

        /// <summary>
        /// Nullable, so id is sent only when assigned; default(long?) is null, not 0, and an unset
        /// id never appears as 0.
        /// </summary>
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> Id { get; set; }

        [JsonProperty("modify_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ModifyDate { get; set; }

        [JsonProperty("modify_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> ModifyUserId { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("owner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Owner { get; set; }

        [JsonProperty("owner_group_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> OwnerGroupId { get; set; }

        [JsonProperty("owner_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> OwnerUserId { get; set; }

        [JsonProperty("parent_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> ParentId { get; set; }

        /// <summary>
        /// Left out when null; the nested shape is whatever NodeV2Roles serializes to.
        /// </summary>
        [JsonProperty("roles", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public NodeV2Roles Roles { get; set; }

        [JsonProperty("reserved", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Reserved { get; set; }

        /// <summary>
        /// A string-typed date like create_date, passed through unchanged, unlike the
        /// DateTimeOffset fields.
        /// </summary>
        [JsonProperty("reserved_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReservedDate { get; set; }

        [JsonProperty("reserved_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> ReservedUserId { get; set; }

        /// <summary>
        /// status and type are sent as raw numbers when set; null leaves each key out of the JSON.
        /// </summary>
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> Status { get; set; }

        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> Type { get; set; }

        [JsonProperty("type_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeName { get; set; }

        [JsonProperty("versionable", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Versionable { get; set; }

        [JsonProperty("versions_control_advanced", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> VersionsControlAdvanced { get; set; }

        /// <summary>
        /// Nullable long like the other id fields: omitted until assigned, then sent as the given
        /// number.
        /// </summary>
        [JsonProperty("volume_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<long> VolumeId { get; set; }

    }
}
