/*
 * JSON bodies for single API calls: new versions, renames, comments, notes, corporate value,
 * aliases, workflow slips, folders, files, electronic objects and advanced searches. Each
 * property's wire name comes from its JsonProperty attribute, so renaming a C# property leaves the
 * JSON unchanged. Folders, files and electronic objects reuse RequestCatalogue for their field
 * values.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models.Requests
{
    public class RequestDocumentVersionCreate
    {
        [JsonProperty(PropertyName = "documentId")]
        public string DocumentId { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    /// <summary>
    /// Has no members, so the body serialises as an empty JSON object.
    /// </summary>
    public class RequestDocumentUnlock
    {
    }

    public class RequestRename
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }

    public class RequestComment
    {
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }
    }

    public class RequestNote
    {
        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }
    }

    public class RequestCorporateValue
    {
        /// <summary>
        /// This is a plain bool, so a body built without setting it sends false.
        /// </summary>
        [JsonProperty(PropertyName = "corporateValue")]
        public bool CorporateValue { get; set; }
    }

    public class RequestAlias
    {
        [JsonProperty(PropertyName = "originalId")]
        public string OriginalId { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }
    }

    public class RequestSlip
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "caseObjectId")]
        public string CaseObjectId { get; set; }

        [JsonProperty(PropertyName = "ownerId")]
        public string OwnerId { get; set; }

        [JsonProperty(PropertyName = "workflowId")]
        public string WorkflowId { get; set; }
    }

    public class RequestFolder
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "objectType")]
        public string ObjectType { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// This is a List here, while RequestElectronicObject takes an IList; both serialise as a
        /// JSON array.
        /// </summary>
        [JsonProperty(PropertyName = "catalogues")]
        public List<RequestCatalogue> Catalogues { get; set; }
    }

    /// <summary>
    /// How a new file comes into being.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FileCreationState
    {
        /// <summary>
        /// StringEnumConverter on the enum reads EnumMember, so this member is written as the
        /// string EXPLICIT rather than the number 0.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "EXPLICIT")]
        Explicit
    }

    public class RequestFile
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "objectType")]
        public string ObjectType { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// Not nullable, so a body built without it sends DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "contentFrom")]
        public DateTime ContentFrom { get; set; }

        /// <summary>
        /// Always written; when left unset it is Explicit, which is the enum's only member and its
        /// default value 0.
        /// </summary>
        [JsonProperty(PropertyName = "creationState")]
        public FileCreationState CreationState { get; set; }

        /// <summary>
        /// These attributes are plain strings sent as given; under Newtonsoft's default settings, a
        /// null one is written as null.
        /// </summary>
        [JsonProperty(PropertyName = "homeLocation")]
        public string HomeLocation { get; set; }

        [JsonProperty(PropertyName = "fileNumber")]
        public string FileNumber { get; set; }

        [JsonProperty(PropertyName = "fileSeries")]
        public string FileSeries { get; set; }

        [JsonProperty(PropertyName = "disposalSchedule")]
        public string DisposalSchedule { get; set; }

        [JsonProperty(PropertyName = "primaryKeyword")]
        public string PrimaryKeyword { get; set; }

        [JsonProperty(PropertyName = "catalogues")]
        public List<RequestCatalogue> Catalogues { get; set; }
    }

    public class RequestElectronicObject
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "definitionId")]
        public string DefinitionId { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// Not nullable, so an unset classification is sent as 0, whereas RequestDocument uses int?
        /// for the same name.
        /// </summary>
        [JsonProperty(PropertyName = "classification")]
        public int Classification { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// The C# name is singular, but the JSON name is catalogues, as on RequestFolder and
        /// RequestFile.
        /// </summary>
        [JsonProperty(PropertyName = "catalogues")]
        public IList<RequestCatalogue> Catalogue { get; set; }
    }

    /// <summary>
    /// Body of an advanced search; ResponseSavedSearch.Details reads a stored one back.
    /// </summary>
    public class RequestSearchDetails
    {
        [JsonProperty(PropertyName = "conjunction")]
        public string Conjunction { get; set; }

        [JsonProperty(PropertyName = "definitions")]
        public IReadOnlyList<ObjectDefinition> Definitions { get; set; }

        [JsonProperty(PropertyName = "expand")]
        public string[] Expand { get; set; }

        /// <summary>
        /// Typed as an interface, so writing sends the members of the object's actual type.
        /// </summary>
        [JsonProperty(PropertyName = "filter")]
        public IExpression Filter { get; set; }

        /// <summary>
        /// IncludeUnpublished, SearchContent and SearchMetadata are plain bools, so each is always
        /// written, and is false when unset.
        /// </summary>
        [JsonProperty(PropertyName = "includeUnpublished")]
        public bool IncludeUnpublished { get; set; }

        [JsonProperty(PropertyName = "search")]
        public string Search { get; set; }

        [JsonProperty(PropertyName = "searchContent")]
        public bool SearchContent { get; set; }

        [JsonProperty(PropertyName = "searchMetadata")]
        public bool SearchMetadata { get; set; }

        /// <summary>
        /// Unlike the flags above, these are nullable, so a search can leave the hit limit and
        /// offset unset.
        /// </summary>
        [JsonProperty(PropertyName = "maxResults")]
        public int? MaxResults { get; set; }

        [JsonProperty(PropertyName = "offset")]
        public int? Offset { get; set; }
    }
}
