/*
 * Models the server's JSON answers as a class chain for Newtonsoft.Json, where each level adds the
 * properties named in its JsonProperty attributes. A bare reference carries id and type. Main
 * objects add a name and a definition reference, catalogueable objects add a fields list, and
 * hierarchy objects add a parent reference and a folder flag. Most leaf classes add nothing and
 * only give a type for a reference to resolve to. A few add their own members, such as a file
 * number, versions, a revision or a home folder. Anything the JSON leaves out keeps its default:
 * null for strings, references and lists, 0 or false for numbers and flags.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models.Responses
{
    /// <summary>
    /// A reference to a server object. ObjectiveTypeConverter reads a reference that carries more
    /// than id, $ref and type as the subtype its type names.
    /// </summary>
    public class ResponseRef
    {
        /// <summary>
        /// Null when the JSON has no "id".
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Virtual, so a subclass can override how the type is stored or reported.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public virtual string Type { get; set; }
    }

    /// <summary>
    /// An expanded object with a name and a type definition.
    /// </summary>
    public class ResponseMainObject : ResponseRef
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Declared as a bare reference, so when the server sends only id and type, nothing more of
        /// the definition is kept.
        /// </summary>
        [JsonProperty(PropertyName = "definition")]
        public ResponseRef Definition { get; set; }
    }

    /// <summary>
    /// An object that carries catalogue values, filled when "fields" is expanded.
    /// </summary>
    public class ResponseCatalogueableObject : ResponseMainObject
    {
        /// <summary>
        /// Null rather than empty when the answer does not expand fields, so a caller has to check
        /// for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "fields")]
        public List<ResponseCatalogueValue> Fields { get; set; }
    }

    /// <summary>
    /// An object placed in the folder hierarchy.
    /// </summary>
    public class ResponseHierarchyObject : ResponseCatalogueableObject
    {
        /// <summary>
        /// Null for an object whose JSON carries no parent.
        /// </summary>
        [JsonProperty(PropertyName = "parent")]
        public ResponseRef Parent { get; set; }

        /// <summary>
        /// False both for a non-folder and when the JSON leaves the flag out.
        /// </summary>
        [JsonProperty(PropertyName = "isFolder")]
        public bool IsFolder { get; set; }
    }

    public class ResponseFolder : ResponseHierarchyObject
    {
    }

    public class ResponseFile : ResponseHierarchyObject
    {
        [JsonProperty(PropertyName = "fileNumber")]
        public string FileNumber { get; set; }
    }

    public class ResponseFilePart : ResponseHierarchyObject
    {
    }

    public class ResponseEDocument : ResponseHierarchyObject
    {
        /// <summary>
        /// Each version is only a reference here; its revision and label come with a
        /// ResponseDocumentVersion.
        /// </summary>
        [JsonProperty(PropertyName = "versions")]
        public List<ResponseRef> Versions { get; set; }

        /// <summary>
        /// Like the last published number below, this is 0 when the JSON omits it.
        /// </summary>
        [JsonProperty(PropertyName = "currentVersionNumber")]
        public int CurrentVersionNumber { get; set; }

        [JsonProperty(PropertyName = "lastPublishedVersionNumber")]
        public int LastPublishedVersionNumber { get; set; }
    }

    public class ResponseDocumentVersion : ResponseCatalogueableObject
    {
        [JsonProperty(PropertyName = "revision")]
        public int Revision { get; set; }

        [JsonProperty(PropertyName = "versionLabel")]
        public string VersionLabel { get; set; }
    }

    public class ResponseElectronicObject : ResponseHierarchyObject
    {
    }

    public class ResponseInternetLink : ResponseHierarchyObject
    {
    }

    public class ResponsePhysicalContainer : ResponseHierarchyObject
    {
    }

    public class ResponsePhysicalDocument : ResponseHierarchyObject
    {
    }

    public class ResponsePhysicalObject : ResponseHierarchyObject
    {
    }

    public class ResponseGroup : ResponseCatalogueableObject
    {
    }

    public class ResponseKeywordLibrary : ResponseCatalogueableObject
    {
    }

    public class ResponseKeyword : ResponseCatalogueableObject
    {
    }

    public class ResponseLocation : ResponseCatalogueableObject
    {
    }

    public class ResponseReport : ResponseCatalogueableObject
    {
    }

    public class ResponseRepository : ResponseCatalogueableObject
    {
    }

    public class ResponseWorkflow : ResponseCatalogueableObject
    {
    }

    public class ResponseUser : ResponseCatalogueableObject
    {
        /// <summary>
        /// Null when the JSON has no home folder.
        /// </summary>
        [JsonProperty(PropertyName = "homeFolder")]
        public ResponseRef HomeFolder { get; set; }
    }

    public class ResponseDatabase : ResponseMainObject
    {
    }

    public class ResponseFileCreationRequest : ResponseMainObject
    {
    }

    public class ResponseFilePartCreationRequest : ResponseMainObject
    {
    }

    public class ResponseFileSeries : ResponseMainObject
    {
    }

    public class ResponsePrivilege : ResponseMainObject
    {
    }

    public class ResponseSecurityDetails : ResponseMainObject
    {
    }

    public class ResponseAlias : ResponseMainObject
    {
    }

    public class ResponseSlip : ResponseMainObject
    {
    }

    /// <summary>
    /// One entry of a folder's plain (unpaged) children list.
    /// </summary>
    public class ResponseFolderItem : ResponseMainObject
    {
    }

    public class ResponseObjectAction : ResponseRef
    {
    }

    public class ResponseRelationship : ResponseRef
    {
    }

    public class ResponseDisposalInfo
    {
    }
}
