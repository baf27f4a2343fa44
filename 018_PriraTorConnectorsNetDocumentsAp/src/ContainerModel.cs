using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information that applies to all container types
    /// </summary>
    [DataContract(Name = "ContainerModel")]
    public class ContainerModel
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
        /// Container Item Type
        /// </summary>
        /// <value>Container Item Type</value>
        [DataMember(Name = "Type", EmitDefaultValue = false)]
        public TypeEnum? Type { get; set; }
        /// <summary>
        /// Gets or Sets WorkspaceTitleType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum WorkspaceTitleTypeEnum
        {
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,
            /// <summary>
            /// Enum Default for value: Default
            /// </summary>
            [EnumMember(Value = "Default")]
            Default = 2,
            /// <summary>
            /// Enum Custom for value: Custom
            /// </summary>
            [EnumMember(Value = "Custom")]
            Custom = 3        }
        /// <summary>
        /// Workspace Title Type
        /// </summary>
        /// <value>Workspace Title Type</value>
        [DataMember(Name = "WorkspaceTitleType", EmitDefaultValue = false)]
        public WorkspaceTitleTypeEnum? WorkspaceTitleType { get; set; }
        /// <summary>
        /// Description Field, The meaning of this field is determined by context
        /// </summary>
        /// <value>Description Field, The meaning of this field is determined by context</value>
        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }
        /// <summary>
        /// Clarifies whether this is a top level container
        /// </summary>
        /// <value>Clarifies whether this is a top level container</value>
        [DataMember(Name = "TopLevel", EmitDefaultValue = false)]
        public bool? TopLevel { get; set; }

        /// <summary>
        /// Gets or Sets Sorting
        /// </summary>
        [DataMember(Name = "Sorting", EmitDefaultValue = false)]
        public SortingInfo Sorting { get; set; }
        /// <summary>
        /// If the logo is inherited this will contain the URL
        /// </summary>
        /// <value>If the logo is inherited this will contain the URL</value>
        [DataMember(Name = "InheritanceLogo", EmitDefaultValue = false)]
        public string InheritanceLogo { get; set; }
        /// <summary>
        /// User provided custom logo URL
        /// </summary>
        /// <value>User provided custom logo URL</value>
        [DataMember(Name = "Logo", EmitDefaultValue = false)]
        public string Logo { get; set; }

        /// <summary>
        /// Gets or Sets Criteria
        /// </summary>
        [DataMember(Name = "Criteria", EmitDefaultValue = false)]
        public SearchCriteria Criteria { get; set; }

        /// <summary>
        /// Gets or Sets FeatureTabs
        /// </summary>
        [DataMember(Name = "FeatureTabs", EmitDefaultValue = false)]
        public List<Tab> FeatureTabs { get; set; }

        /// <summary>
        /// Gets or Sets RecentActivity
        /// </summary>
        [DataMember(Name = "RecentActivity", EmitDefaultValue = false)]
        public Activities RecentActivity { get; set; }
        /// <summary>
        /// Indicates whether this workspace contains analytical data in the backoffice corpus
        /// </summary>
        /// <value>Indicates whether this workspace contains analytical data in the backoffice corpus</value>
        [DataMember(Name = "HasAnalytics", EmitDefaultValue = false)]
        public bool? HasAnalytics { get; set; }
        /// <summary>
        /// Custom name of workspace
        /// </summary>
        /// <value>Custom name of workspace</value>
        [DataMember(Name = "CustomName", EmitDefaultValue = false)]
        public string CustomName { get; set; }
    }
}
