using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    public class SearchPropertiesDataResultsData
    {

        /// <summary>
        /// True if sub-items of the similar name exist.
        /// </summary>
        /// <value>True if sub-items of the similar name exist.</value>

        [JsonProperty(PropertyName = "container", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Container { get; set; }

        /// <summary>
        /// Displays a count of the total number of sub-items (items or containers) that are in this area.
        /// </summary>
        /// <value>Displays a count of the total number of sub-items (items or containers) that are in this area.</value>

        [JsonProperty(PropertyName = "container_size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ContainerSize { get; set; }

        /// <summary>
        /// The date this item was created.
        /// </summary>
        /// <value>The date this item was created.</value>

        [JsonProperty(PropertyName = "create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CreateDate { get; set; }

        /// <summary>
        /// The user ID of the person who created this item.
        /// </summary>
        /// <value>The user ID of the person who created this item.</value>

        [JsonProperty(PropertyName = "create_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long CreateUserId { get; set; }

        /// <summary>
        /// The description.
        /// </summary>
        /// <value>The description.</value>

        [JsonProperty(PropertyName = "description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// The description in other languages.
        /// </summary>

        [JsonProperty(PropertyName = "description_multilingual", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchDescriptionMultilingual DescriptionMultilingual { get; set; }

        /// <summary>
        /// External create date.
        /// </summary>
        /// <value>External create date.</value>

        [JsonProperty(PropertyName = "external_create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset ExternalCreateDate { get; set; }

        /// <summary>
        /// An external system's identifier for the related object. This is only provided for nodes that are related to items from an external system.
        /// </summary>
        /// <value>An external system&#39;s identifier for the related object. This is only provided for nodes that are related to items from an external system.</value>

        [JsonProperty(PropertyName = "external_identity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalIdentity { get; set; }

        /// <summary>
        /// The type of identifier used by the external system to identify related objects. This is only returned for nodes that are related to items from an external system.
        /// </summary>
        /// <value>The type of identifier used by the external system to identify related objects. This is only returned for nodes that are related to items from an external system.</value>

        [JsonProperty(PropertyName = "external_identity_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalIdentityType { get; set; }

        /// <summary>
        /// External modify date associated with the related object.
        /// </summary>
        /// <value>External modify date associated with the related object.</value>

        [JsonProperty(PropertyName = "external_modify_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset ExternalModifyDate { get; set; }

        /// <summary>
        /// Identifies the source of the external data associated with the Node. E.G.: Box, Dropbox, Google Drive, etc.
        /// </summary>
        /// <value>Identifies the source of the external data associated with the Node. E.G.: Box, Dropbox, Google Drive, etc.</value>

        [JsonProperty(PropertyName = "external_source", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalSource { get; set; }

        /// <summary>
        /// The favorites flag. Only returned if true.
        /// </summary>
        /// <value>The favorites flag. Only returned if true.</value>

        [JsonProperty(PropertyName = "favorite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Favorite { get; set; }

        /// <summary>
        /// ID of the folder or container.
        /// </summary>
        /// <value>ID of the folder or container.</value>

        [JsonProperty(PropertyName = "id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }

        /// <summary>
        /// This property is only populated when the node is a document. If this node is not a document, this property is omitted from the result. If the mime type is not known, the mime_type property will be &#39;unknown&#39;.
        /// </summary>
        /// <value>This property is only populated when the node is a document. If this node is not a document, this property is omitted from the result. If the mime type is not known, the mime_type property will be &#39;unknown&#39;.</value>

        [JsonProperty(PropertyName = "mime_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MimeType { get; set; }

        /// <summary>
        /// The date when this item was last modified.
        /// </summary>
        /// <value>The date when this item was last modified.</value>

        [JsonProperty(PropertyName = "modify_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset ModifyDate { get; set; }

        /// <summary>
        /// The user ID of the person that last modified this item.
        /// </summary>
        /// <value>The user ID of the person that last modified this item.</value>

        [JsonProperty(PropertyName = "modify_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long ModifyUserId { get; set; }

        /// <summary>
        /// Object name of the folder or container within enterprise.
        /// </summary>
        /// <value>Object name of the folder or container within enterprise.</value>

        [JsonProperty(PropertyName = "name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// The name in other languages.
        /// </summary>

        [JsonProperty(PropertyName = "name_multilingual", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchNameMultilingual NameMultilingual { get; set; }

        /// <summary>
        /// The name of the owner of this item.
        /// </summary>
        /// <value>The name of the owner of this item.</value>

        [JsonProperty(PropertyName = "owner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Owner { get; set; }

        /// <summary>
        /// ID of the user group that owns this item.
        /// </summary>
        /// <value>ID of the user group that owns this item.</value>

        [JsonProperty(PropertyName = "owner_group_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long OwnerGroupId { get; set; }

        /// <summary>
        /// The user ID of this item&#39;s owner.
        /// </summary>
        /// <value>The user ID of this item&#39;s owner.</value>

        [JsonProperty(PropertyName = "owner_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long OwnerUserId { get; set; }

        /// <summary>
        /// ID of the parent container or folder.
        /// </summary>
        /// <value>ID of the parent container or folder.</value>

        [JsonProperty(PropertyName = "parent_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long ParentId { get; set; }

        /// <summary>
        /// The permissions model type.
        /// </summary>
        /// <value>The permissions model type.</value>

        [JsonProperty(PropertyName = "permissions_model", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PermissionsModel { get; set; }

        /// <summary>
        /// True if the item is reserved.
        /// </summary>
        /// <value>True if the item is reserved.</value>

        [JsonProperty(PropertyName = "reserved", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Reserved { get; set; }

        /// <summary>
        /// The date the item was reserved.
        /// </summary>
        /// <value>The date the item was reserved.</value>

        [JsonProperty(PropertyName = "reserved_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset ReservedDate { get; set; }

        /// <summary>
        /// Indicates whether the document (if item is a document) is reserved as a shared collaboration document.
        /// </summary>
        /// <value>Indicates whether the document (if item is a document) is reserved as a shared collaboration document.</value>

        [JsonProperty(PropertyName = "reserved_shared_collaboration", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ReservedSharedCollaboration { get; set; }

        /// <summary>
        /// The user ID of the person that reserved this item.
        /// </summary>
        /// <value>The user ID of the person that reserved this item.</value>

        [JsonProperty(PropertyName = "reserved_user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long ReservedUserId { get; set; }

        /// <summary>
        /// The description or shortened summary of the item.
        /// </summary>
        /// <value>The description or shortened summary of the item.</value>

        [JsonProperty(PropertyName = "short_summary", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ShortSummary { get; set; }

        /// <summary>
        /// The file size in bytes. Only returned for item nodes (container nodes return a value of 0.
        /// </summary>
        /// <value>The file size in bytes. Only returned for item nodes (container nodes return a value of 0.</value>

        [JsonProperty(PropertyName = "size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long Size { get; set; }

        /// <summary>
        /// The formatted size of the document. Only returned for documents. Container nodes return an empty string.
        /// </summary>
        /// <value>The formatted size of the document. Only returned for documents. Container nodes return an empty string.</value>

        [JsonProperty(PropertyName = "size_formatted", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SizeFormatted { get; set; }

        /// <summary>
        /// The summary of the item.
        /// </summary>
        /// <value>The summary of the item.</value>

        [JsonProperty(PropertyName = "summary", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Summary { get; set; }

        /// <summary>
        /// The type of this item.
        /// </summary>
        /// <value>The type of this item.</value>

        [JsonProperty(PropertyName = "type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Type { get; set; }

        /// <summary>
        /// Type as defined in the product documentation.
        /// </summary>
        /// <value>Type as defined in the product documentation.</value>

        [JsonProperty(PropertyName = "type_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeName { get; set; }

        /// <summary>
        /// True if the item has advanced version control enabled.
        /// </summary>
        /// <value>True if the item has advanced version control enabled.</value>

        [JsonProperty(PropertyName = "versions_control_advanced", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool VersionsControlAdvanced { get; set; }

        /// <summary>
        /// The volume ID of this item.
        /// </summary>
        /// <value>The volume ID of this item.</value>

        [JsonProperty(PropertyName = "volume_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long VolumeId { get; set; }

        /// <summary>
        /// Any JSON field without a matching property is stored here on read and written back out
        /// on write, so fields this class doesn't model survive a round trip. The dictionary starts
        /// empty rather than null. A key that repeats one of the declared JSON names would be
        /// written twice, so don't add declared names here.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
