using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes a category item
    /// </summary>
    [DataContract(Name = "CategoryDocumentModel")]
    public class CategoryDocumentModel
    {

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum NoAccess for value: NoAccess
            /// </summary>
            [EnumMember(Value = "NoAccess")]
            NoAccess = 1,
            /// <summary>
            /// Enum Repository for value: Repository
            /// </summary>
            [EnumMember(Value = "Repository")]
            Repository = 2,
            /// <summary>
            /// Enum Cabinet for value: Cabinet
            /// </summary>
            [EnumMember(Value = "Cabinet")]
            Cabinet = 3,
            /// <summary>
            /// Enum Folder for value: Folder
            /// </summary>
            [EnumMember(Value = "Folder")]
            Folder = 4,
            /// <summary>
            /// Enum Workspace for value: Workspace
            /// </summary>
            [EnumMember(Value = "Workspace")]
            Workspace = 5,
            /// <summary>
            /// Enum Filter for value: Filter
            /// </summary>
            [EnumMember(Value = "Filter")]
            Filter = 6,
            /// <summary>
            /// Enum SavedSearch for value: SavedSearch
            /// </summary>
            [EnumMember(Value = "SavedSearch")]
            SavedSearch = 7,
            /// <summary>
            /// Enum ShareSpace for value: ShareSpace
            /// </summary>
            [EnumMember(Value = "ShareSpace")]
            ShareSpace = 8,
            /// <summary>
            /// Enum CollaborationSpace for value: CollaborationSpace
            /// </summary>
            [EnumMember(Value = "CollaborationSpace")]
            CollaborationSpace = 9,
            /// <summary>
            /// Enum RecentDocs for value: RecentDocs
            /// </summary>
            [EnumMember(Value = "RecentDocs")]
            RecentDocs = 10,
            /// <summary>
            /// Enum RecentWorkspace for value: RecentWorkspace
            /// </summary>
            [EnumMember(Value = "RecentWorkspace")]
            RecentWorkspace = 11,
            /// <summary>
            /// Enum FavoriteDocs for value: FavoriteDocs
            /// </summary>
            [EnumMember(Value = "FavoriteDocs")]
            FavoriteDocs = 12,
            /// <summary>
            /// Enum FavoriteWorkspace for value: FavoriteWorkspace
            /// </summary>
            [EnumMember(Value = "FavoriteWorkspace")]
            FavoriteWorkspace = 13,
            /// <summary>
            /// Enum SearchResults for value: SearchResults
            /// </summary>
            [EnumMember(Value = "SearchResults")]
            SearchResults = 14,
            /// <summary>
            /// Enum Recent for value: Recent
            /// </summary>
            [EnumMember(Value = "Recent")]
            Recent = 15,
            /// <summary>
            /// Enum Favorite for value: Favorite
            /// </summary>
            [EnumMember(Value = "Favorite")]
            Favorite = 16,
            /// <summary>
            /// Enum DocumentList for value: DocumentList
            /// </summary>
            [EnumMember(Value = "DocumentList")]
            DocumentList = 17,
            /// <summary>
            /// Enum Document for value: Document
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 18,
            /// <summary>
            /// Enum CalenderEvent for value: CalenderEvent
            /// </summary>
            [EnumMember(Value = "CalenderEvent")]
            CalenderEvent = 19,
            /// <summary>
            /// Enum Discussion for value: Discussion
            /// </summary>
            [EnumMember(Value = "Discussion")]
            Discussion = 20,
            /// <summary>
            /// Enum MyEmail for value: MyEmail
            /// </summary>
            [EnumMember(Value = "MyEmail")]
            MyEmail = 21,
            /// <summary>
            /// Enum WebPage for value: WebPage
            /// </summary>
            [EnumMember(Value = "WebPage")]
            WebPage = 22        }
        /// <summary>
        /// Category Item Type
        /// </summary>
        /// <value>Category Item Type</value>
        [DataMember(Name = "Type", EmitDefaultValue = false)]
        public TypeEnum? Type { get; set; }
        /// <summary>
        /// Category Item Name
        /// </summary>
        /// <value>Category Item Name</value>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }
        /// <summary>
        /// Category Column
        /// </summary>
        /// <value>Category Column</value>
        [DataMember(Name = "Column", EmitDefaultValue = false)]
        public int? Column { get; set; }
        /// <summary>
        /// Category Id
        /// </summary>
        /// <value>Category Id</value>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get; set; }
        /// <summary>
        /// List of document items in the cateogry
        /// </summary>
        /// <value>List of document items in the cateogry</value>
        [DataMember(Name = "Items", EmitDefaultValue = false)]
        public List<DocumentModel> Items { get; set; }
        /// <summary>
        /// Number of items in the list
        /// </summary>
        /// <value>Number of items in the list</value>
        [DataMember(Name = "ItemsTotalCount", EmitDefaultValue = false)]
        public int? ItemsTotalCount { get; set; }
        /// <summary>
        /// Whether this category is hidden
        /// </summary>
        /// <value>Whether this category is hidden</value>
        [DataMember(Name = "Hidden", EmitDefaultValue = false)]
        public bool? Hidden { get; set; }
    }
}
