using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// One version of a document in a search hit. Every date here is a non-nullable DateTimeOffset,
    /// so an absent or null date reads as DateTimeOffset.MinValue, not null. On write that MinValue
    /// is still sent, because Ignore only skips nulls. For example, LockedDate on a version that is
    /// not locked comes out as MinValue. Check Locked before trusting it. FileSize is a long, so a
    /// file larger than 2,147,483,647 bytes still reads. VersionNumber,
    /// VersionNumberMajor and VersionNumberMinor are separate ints that read as 0 when missing. A
    /// missing minor field therefore looks like a real minor number of 0. Both Id and VersionId
    /// exist and are read from different JSON fields. LockedUserId, OwnerId and ProviderId default
    /// to 0 when absent, the same as a real ID of 0.
    /// </summary>
    public class SearchVersionsDataResultsData
    {

        /// <summary>
        /// The date of the version.
        /// </summary>
        /// <value>The date of the version.</value>

        [JsonProperty(PropertyName = "create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset CreateDate { get; set; }

        /// <summary>
        /// The version description.
        /// </summary>
        /// <value>The version description.</value>

        [JsonProperty(PropertyName = "description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// The file create date.
        /// </summary>
        /// <value>The file create date.</value>

        [JsonProperty(PropertyName = "file_create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset FileCreateDate { get; set; }

        /// <summary>
        /// The file modify date.
        /// </summary>
        /// <value>The file modify date.</value>

        [JsonProperty(PropertyName = "file_modify_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset FileModifyDate { get; set; }

        /// <summary>
        /// File name of the version.
        /// </summary>
        /// <value>File name of the version.</value>

        [JsonProperty(PropertyName = "file_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FileName { get; set; }

        /// <summary>
        /// The file size of the version.
        /// </summary>
        /// <value>The file size of the version.</value>

        [JsonProperty(PropertyName = "file_size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long FileSize { get; set; }

        /// <summary>
        /// The file type of the version.
        /// </summary>
        /// <value>The file type of the version.</value>

        [JsonProperty(PropertyName = "file_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FileType { get; set; }

        /// <summary>
        /// The version ID.
        /// </summary>
        /// <value>The version ID.</value>

        [JsonProperty(PropertyName = "id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }

        /// <summary>
        /// Whether the version is locked.
        /// </summary>
        /// <value>Whether the version is locked.</value>

        [JsonProperty(PropertyName = "locked", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Locked { get; set; }

        /// <summary>
        /// The locked date.
        /// </summary>
        /// <value>The locked date.</value>

        [JsonProperty(PropertyName = "locked_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset LockedDate { get; set; }

        /// <summary>
        /// The user ID of the person who locked the document.
        /// </summary>
        /// <value>The user ID of the person who locked the document.</value>

        [JsonProperty(PropertyName = "locked_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long LockedUserId { get; set; }

        /// <summary>
        /// The mime type of the version.
        /// </summary>
        /// <value>The mime type of the version.</value>

        [JsonProperty(PropertyName = "mime_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MimeType { get; set; }

        /// <summary>
        /// The date of the version.
        /// </summary>
        /// <value>The date of the version.</value>

        [JsonProperty(PropertyName = "modify_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset ModifyDate { get; set; }

        /// <summary>
        /// The version name.
        /// </summary>
        /// <value>The version name.</value>

        [JsonProperty(PropertyName = "name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// The owner ID.
        /// </summary>
        /// <value>The owner ID.</value>

        [JsonProperty(PropertyName = "owner_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long OwnerId { get; set; }

        /// <summary>
        /// The provider ID.
        /// </summary>
        /// <value>The provider ID.</value>

        [JsonProperty(PropertyName = "provider_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long ProviderId { get; set; }

        /// <summary>
        /// The version ID.
        /// </summary>
        /// <value>The version ID.</value>

        [JsonProperty(PropertyName = "version_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long VersionId { get; set; }

        /// <summary>
        /// The version number.
        /// </summary>
        /// <value>The version number.</value>

        [JsonProperty(PropertyName = "version_number", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int VersionNumber { get; set; }

        /// <summary>
        /// The major version number.
        /// </summary>
        /// <value>The major version number.</value>

        [JsonProperty(PropertyName = "version_number_major", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int VersionNumberMajor { get; set; }

        /// <summary>
        /// The minor version number.
        /// </summary>
        /// <value>The minor version number.</value>

        [JsonProperty(PropertyName = "version_number_minor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int VersionNumberMinor { get; set; }

        /// <summary>
        /// The name of the version number.
        /// </summary>
        /// <value>The name of the version number.</value>

        [JsonProperty(PropertyName = "version_number_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VersionNumberName { get; set; }

        /// <summary>
        /// Unknown version fields land here and survive a round trip.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
