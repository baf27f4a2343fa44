/*
 * Models a saved search as Newtonsoft.Json reads it from a response. It holds metadata keys
 * prefixed with $, references to related objects as ResponseRef, creation and update dates,
 * display and field data, the search details, and flags for state and capabilities. It has no
 * behavior; each property is filled from the JSON key named in its attribute.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Models.Responses;
using System;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Requests
{
    public class ResponseSavedSearch
    {
        /// <summary>
        /// The $etag, $lastModified and $ref values are kept as plain strings. Unlike the date
        /// fields below, LastModified is not parsed into a DateTime.
        /// </summary>
        [JsonProperty(PropertyName = "$etag")]
        public string Etag { get; set; }

        [JsonProperty(PropertyName = "$lastModified")]
        public string LastModified { get; set; }

        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        /// <summary>
        /// Each list property stays null rather than empty when its key is missing from the JSON,
        /// so callers should check for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "action")]
        public List<ResponseObjectAction> Action { get; set; }

        [JsonProperty(PropertyName = "allCatalogues")]
        public List<ResponseRef> AllCatalogues { get; set; }

        [JsonProperty(PropertyName = "ancestor")]
        public List<ResponseRef> Ancestor { get; set; }

        [JsonProperty(PropertyName = "auditEvent")]
        public List<ResponseRef> AuditEvent { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public ResponseRef CreatedBy { get; set; }

        /// <summary>
        /// The four date fields are non-nullable DateTime, so a key missing from the JSON leaves
        /// DateTime.MinValue, and a caller cannot tell an absent date from that value.
        /// </summary>
        [JsonProperty(PropertyName = "dateCreated")]
        public DateTime DateCreated { get; set; }

        [JsonProperty(PropertyName = "dateLastExecuted")]
        public DateTime DateLastExecuted { get; set; }

        [JsonProperty(PropertyName = "dateStowed")]
        public DateTime DateStowed { get; set; }

        [JsonProperty(PropertyName = "dateUpdated")]
        public DateTime DateUpdated { get; set; }

        [JsonProperty(PropertyName = "definition")]
        public ResponseRef Definition { get; set; }

        /// <summary>
        /// Deleted, and every other bool in this class, reads as false when its key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "deleted")]
        public bool Deleted { get; set; }

        [JsonProperty(PropertyName = "details")]
        public RequestSearchDetails Details { get; set; }

        [JsonProperty(PropertyName = "displayFieldValues")]
        public List<ResponseFieldValue> DisplayFieldValues { get; set; }

        [JsonProperty(PropertyName = "disposalInfo")]
        public ResponseDisposalInfo DisposalInfo { get; set; }

        [JsonProperty(PropertyName = "expanded")]
        public bool Expanded { get; set; }

        /// <summary>
        /// Declared as object, so Newtonsoft.Json fills it with a JToken tree (JObject, JArray or
        /// JValue) for whatever JSON appears, and callers must inspect that tree at run time.
        /// </summary>
        [JsonProperty(PropertyName = "extenders")]
        public object Extenders { get; set; }

        [JsonProperty(PropertyName = "field")]
        public List<ResponseCatalogueValue> Field { get; set; }

        [JsonProperty(PropertyName = "fieldValue")]
        public List<ModelType> FieldValue { get; set; }

        [JsonProperty(PropertyName = "fieldView")]
        public List<ResponseFieldView> FieldView { get; set; }

        [JsonProperty(PropertyName = "hideCriteria")]
        public bool HideCriteria { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "iconRef")]
        public string IconRef { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "instance")]
        public ResponseRef Instance { get; set; }

        [JsonProperty(PropertyName = "isFolder")]
        public bool IsFolder { get; set; }

        [JsonProperty(PropertyName = "link")]
        public List<ResponseRef> Link { get; set; }

        /// <summary>
        /// LinkCount is read as its own JSON value and is not computed from the Link list.
        /// </summary>
        [JsonProperty(PropertyName = "linkCount")]
        public int LinkCount { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "owner")]
        public ResponseRef Owner { get; set; }

        [JsonProperty(PropertyName = "parent")]
        public ResponseRef Parent { get; set; }

        [JsonProperty(PropertyName = "path")]
        public string Path { get; set; }

        [JsonProperty(PropertyName = "relationship")]
        public List<ResponseRelationship> Relationship { get; set; }

        [JsonProperty(PropertyName = "rendition")]
        public List<ResponseRef> Rendition { get; set; }

        [JsonProperty(PropertyName = "restricted")]
        public bool Restricted { get; set; }

        [JsonProperty(PropertyName = "searchQueryMode")]
        public SearchQueryMode SearchQueryMode { get; set; }

        [JsonProperty(PropertyName = "security")]
        public ResponseRef Security { get; set; }

        [JsonProperty(PropertyName = "showContentScope")]
        public bool ShowContentScope { get; set; }

        [JsonProperty(PropertyName = "stowed")]
        public bool Stowed { get; set; }

        [JsonProperty(PropertyName = "textSearchCapable")]
        public bool TextSearchCapable { get; set; }

        [JsonProperty(PropertyName = "typeCatalogue")]
        public ResponseRef TypeCatalogue { get; set; }

        [JsonProperty(PropertyName = "updatedBy")]
        public ResponseRef UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "userCatalogue")]
        public ResponseRef UserCatalogue { get; set; }
    }
}
