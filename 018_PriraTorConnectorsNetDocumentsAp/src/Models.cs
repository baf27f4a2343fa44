/*
 * Declares plain data-transfer classes that a JSON API client sends and receives: layout requests,
 * query results, recent searches, repository and storage-location details, rekey results,
 * retention policies, rollback versions and search criteria. None of the classes has behavior. The
 * DataContract and DataMember attributes fix each property's wire name, and Newtonsoft.Json honors
 * those attributes when it maps a class to and from JSON. Every scalar property is nullable and
 * every member sets EmitDefaultValue = false, so a property left null is dropped from the output,
 * and a key missing from input reads back as null. Nested enums carry StringEnumConverter, so they
 * travel as their EnumMember strings rather than as numbers.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public partial class PutLayoutRequest
    {
        /// <summary>
        /// Because EmitDefaultValue is false, a null SectionId leaves the "SectionId" key out of
        /// the body entirely rather than writing "SectionId":null. Set only the fields a given
        /// change needs.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "SectionId", EmitDefaultValue = false)]
        public string SectionId { get; set; }

        /// <summary>
        /// Only null counts as the default for a string. An empty Name is still written as
        /// "Name":"".
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// The default of int? is null, not 0, so only an unset Column is omitted. Column = 0 is
        /// written as "Column":0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Column", EmitDefaultValue = false)]
        public int? Column { get; set; }

        /// <summary>
        /// No range check is made here, so any value, including 0 or a negative one, is sent as
        /// given. Only null drops the key.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "InsertAt", EmitDefaultValue = false)]
        public int? InsertAt { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class QueryResultModel
    {
        /// <summary>
        /// The wire key is the lower-case "results", unlike the PascalCase keys of most classes
        /// here. Newtonsoft.Json falls back to case-insensitive matching when reading, but
        /// DataContractSerializer needs the exact case. A null list is omitted, while an empty list
        /// is written as [].
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "results", EmitDefaultValue = false)]
        public System.Collections.Generic.List<string> Results { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RecentSearch
    {
        /// <summary>
        /// On the enum type, StringEnumConverter makes Newtonsoft.Json write each value as its
        /// EnumMember string and read it back from that string. ContainerType = Folder goes out as
        /// "ContainerType":"Folder", not 4. An input string that matches no member throws during
        /// deserialization, while a bare number is still accepted by default.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ContainerTypeEnum
        {
            /// <summary>
            /// Numbering starts at 1, so no member has the value 0 that default(ContainerTypeEnum)
            /// would give. Absence is expressed by the nullable property being null, not by a zero
            /// member.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = @"NoAccess")]
            NoAccess = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"Repository")]
            Repository = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"Cabinet")]
            Cabinet = 3,
            [System.Runtime.Serialization.EnumMember(Value = @"Folder")]
            Folder = 4,
            [System.Runtime.Serialization.EnumMember(Value = @"Workspace")]
            Workspace = 5,
            [System.Runtime.Serialization.EnumMember(Value = @"Filter")]
            Filter = 6,
            [System.Runtime.Serialization.EnumMember(Value = @"SavedSearch")]
            SavedSearch = 7,
            [System.Runtime.Serialization.EnumMember(Value = @"ShareSpace")]
            ShareSpace = 8,
            [System.Runtime.Serialization.EnumMember(Value = @"CollaborationSpace")]
            CollaborationSpace = 9,
            [System.Runtime.Serialization.EnumMember(Value = @"RecentDocs")]
            RecentDocs = 10,
            [System.Runtime.Serialization.EnumMember(Value = @"RecentWorkspace")]
            RecentWorkspace = 11,
            [System.Runtime.Serialization.EnumMember(Value = @"FavoriteDocs")]
            FavoriteDocs = 12,
            [System.Runtime.Serialization.EnumMember(Value = @"FavoriteWorkspace")]
            FavoriteWorkspace = 13,
            [System.Runtime.Serialization.EnumMember(Value = @"SearchResults")]
            SearchResults = 14,
            [System.Runtime.Serialization.EnumMember(Value = @"Recent")]
            Recent = 15,
            [System.Runtime.Serialization.EnumMember(Value = @"Favorite")]
            Favorite = 16,
            [System.Runtime.Serialization.EnumMember(Value = @"DocumentList")]
            DocumentList = 17,
            [System.Runtime.Serialization.EnumMember(Value = @"Document")]
            Document = 18,
            /// <summary>
            /// The EnumMember Value, not the member name, is the text written and parsed. Renaming
            /// a member without touching its Value leaves the wire format unchanged, but editing
            /// the Value changes what is sent and accepted.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = @"CalenderEvent")]
            CalenderEvent = 19,
            [System.Runtime.Serialization.EnumMember(Value = @"Discussion")]
            Discussion = 20,
            [System.Runtime.Serialization.EnumMember(Value = @"MyEmail")]
            MyEmail = 21,
            [System.Runtime.Serialization.EnumMember(Value = @"WebPage")]
            WebPage = 22
        }
        /// <summary>
        /// A null ContainerType omits the key. A set value is written as its string, for example
        /// "ContainerType":"SavedSearch" for value 7.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ContainerType", EmitDefaultValue = false)]
        public ContainerTypeEnum? ContainerType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "SearchId", EmitDefaultValue = false)]
        public string SearchId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "UserCriteria", EmitDefaultValue = false)]
        public string UserCriteria { get; set; }

        /// <summary>
        /// Null and empty differ on the wire. A null list is left out, while an empty list is
        /// written as [] and reaches the receiver as an explicit empty criteria set.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ParsedUserCriteria", EmitDefaultValue = false)]
        public System.Collections.Generic.List<FieldQuery> ParsedUserCriteria { get; set; }

        /// <summary>
        /// Serialized the same way as ParsedUserCriteria. Each element is written with its own
        /// contract, in list order.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ParsedCriteria", EmitDefaultValue = false)]
        public System.Collections.Generic.List<FieldQuery> ParsedCriteria { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Refinements", EmitDefaultValue = false)]
        public System.Collections.Generic.List<FieldQuery> Refinements { get; set; }

        /// <summary>
        /// A list of plain strings. Nothing here checks their format, removes duplicates or limits
        /// the count.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Cabinets", EmitDefaultValue = false)]
        public System.Collections.Generic.List<string> Cabinets { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ContainerName", EmitDefaultValue = false)]
        public string ContainerName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ContainerId", EmitDefaultValue = false)]
        public string ContainerId { get; set; }

        /// <summary>
        /// Like the other criteria lists, it is omitted when null and written as [] when empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ContainerCriteria", EmitDefaultValue = false)]
        public System.Collections.Generic.List<FieldQuery> ContainerCriteria { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Subcontainers", EmitDefaultValue = false)]
        public System.Collections.Generic.List<string> Subcontainers { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Repositories", EmitDefaultValue = false)]
        public System.Collections.Generic.List<string> Repositories { get; set; }

        /// <summary>
        /// JSON arrays keep their order, so the entries are written and read back in the same
        /// sequence the list holds them.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "SortBy", EmitDefaultValue = false)]
        public System.Collections.Generic.List<Sorting> SortBy { get; set; }

        /// <summary>
        /// Undocumented. Please contact **support@netdocuments.com** for assistance.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "MetaData", EmitDefaultValue = false)]
        public object MetaData { get; set; }

        /// <summary>
        /// The setter is private, so code outside the class can read this list but not assign it. A
        /// serializer that honors DataMember can still fill it through the private setter when
        /// reading, so after deserialization it holds whatever the input carried, or null if the
        /// key was absent.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "UserAndContainerCriteria", EmitDefaultValue = false)]
        public System.Collections.Generic.List<FieldQuery> UserAndContainerCriteria { get; private set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RegionalStorageLocation
    {
        /// <summary>
        /// This class uses camelCase keys ("baseUrl", "storageType", …), unlike the PascalCase keys
        /// of its neighbors. Each Name string must match the JSON key, whatever the C# property is
        /// called.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "baseUrl", EmitDefaultValue = false)]
        public string BaseUrl { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "storageType", EmitDefaultValue = false)]
        public string StorageType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "container", EmitDefaultValue = false)]
        public string Container { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "accessKeyID", EmitDefaultValue = false)]
        public string AccessKeyID { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "secretAccessKey", EmitDefaultValue = false)]
        public string SecretAccessKey { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "contentServerID", EmitDefaultValue = false)]
        public string ContentServerID { get; set; }

        /// <summary>
        /// A nested list serialized element by element with each element's own contract. A null
        /// list is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "attributes", EmitDefaultValue = false)]
        public System.Collections.Generic.List<Attribute> Attributes { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "keys", EmitDefaultValue = false)]
        public System.Collections.Generic.List<DBKeyInfo> Keys { get; set; }

        /// <summary>
        /// The C# property Id maps to the lower-case key "id". A null value omits the key.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class ReKeyResponse
    {
        /// <summary>
        /// How many attributes were changed (related to this document) 
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AttributesChanged", EmitDefaultValue = false)]
        public int? AttributesChanged { get; set; }

        /// <summary>
        /// What other containers were changed related to this document 
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ContainersChanged", EmitDefaultValue = false)]
        public System.Collections.Generic.List<string> ContainersChanged { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RepositoryAdminInfo
    {
        /// <summary>
        /// Held as a string, so no GUID format is checked on read and any text in the field is
        /// accepted as is.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Guid", EmitDefaultValue = false)]
        public string Guid { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "BillingCode", EmitDefaultValue = false)]
        public string BillingCode { get; set; }

        /// <summary>
        /// Newtonsoft.Json parses ISO 8601 date strings into DateTime. A missing key leaves
        /// DeactivationDate null, and a null value is not written.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "DeactivationDate", EmitDefaultValue = false)]
        public System.DateTime? DeactivationDate { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "LogoPath", EmitDefaultValue = false)]
        public string LogoPath { get; set; }

        /// <summary>
        /// A nested object is serialized recursively with its own contract. A null Organization
        /// drops the whole key instead of writing an empty object.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Organization", EmitDefaultValue = false)]
        public OrganizationInfoModel Organization { get; set; }

        /// <summary>
        /// Holds the RepositorySettings class declared below, so its enum members travel as strings
        /// inside this object.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Settings", EmitDefaultValue = false)]
        public RepositorySettings Settings { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RepositoryEnvironment
    {
        /// <summary>
        /// These limits are nullable integers. A missing limit stays null, which is distinct from
        /// an explicit 0, and a 0 is still written because only null is the default.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "RepositoryNameLimit", EmitDefaultValue = false)]
        public int? RepositoryNameLimit { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "RetentionPolicyLimit", EmitDefaultValue = false)]
        public int? RetentionPolicyLimit { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "GroupLimit", EmitDefaultValue = false)]
        public int? GroupLimit { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RepositoryInformation
    {
        /// <summary>
        /// The enum has no Flags attribute, so the property holds exactly one member at a time,
        /// written as its string. For example, Governance is written as
        /// "PlatformProducts":"Governance".
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum PlatformProductsEnum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"DocumentManagement")]
            DocumentManagement = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"EmailManagement")]
            EmailManagement = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"Collaboration")]
            Collaboration = 3,
            [System.Runtime.Serialization.EnumMember(Value = @"Governance")]
            Governance = 4,
            [System.Runtime.Serialization.EnumMember(Value = @"None")]
            None = 5
        }
        /// <summary>
        /// Members are numbered from 1. A nullable AdminType that is null means the key was absent,
        /// not NonAdmin.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum AdminTypeEnum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"NonAdmin")]
            NonAdmin = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"FullAdmin")]
            FullAdmin = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"LookupAdmin")]
            LookupAdmin = 3,
            [System.Runtime.Serialization.EnumMember(Value = @"MembershipAdmin")]
            MembershipAdmin = 4,
            [System.Runtime.Serialization.EnumMember(Value = @"CabCreateAdmin")]
            CabCreateAdmin = 5,
            [System.Runtime.Serialization.EnumMember(Value = @"DeviceAdmin")]
            DeviceAdmin = 6,
            [System.Runtime.Serialization.EnumMember(Value = @"WSMAdmin")]
            WSMAdmin = 7
        }
        /// <summary>
        /// FullAdmin appears both here and in AdminTypeEnum, each with value 2. They are separate
        /// types, so the same string "FullAdmin" maps to whichever enum the target property
        /// declares.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum UserTypeEnum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"Internal")]
            Internal = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"FullAdmin")]
            FullAdmin = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"External")]
            External = 3,
            [System.Runtime.Serialization.EnumMember(Value = @"MemberAdmin")]
            MemberAdmin = 4,
            [System.Runtime.Serialization.EnumMember(Value = @"DeactivatedMember")]
            DeactivatedMember = 5
        }
        [System.Runtime.Serialization.DataMember(Name = "PlatformProducts", EmitDefaultValue = false)]
        public PlatformProductsEnum? PlatformProducts { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AdminType", EmitDefaultValue = false)]
        public AdminTypeEnum? AdminType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "UserType", EmitDefaultValue = false)]
        public UserTypeEnum? UserType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// The C# name Id maps to the JSON key "Guid". Searching the wire format for "Id" will not
        /// find this field, and renaming the property does not change the key.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Guid", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Options and Options2 are plain integers here and travel as JSON numbers.
        /// RepositorySettings declares same-named members as enums that travel as strings, and
        /// nothing in these classes converts between the two shapes.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Options", EmitDefaultValue = false)]
        public int? Options { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Options2", EmitDefaultValue = false)]
        public int? Options2 { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Logo", EmitDefaultValue = false)]
        public string Logo { get; set; }

        /// <summary>
        /// A nested list of cabinet entries, omitted when null and written as [] when empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Cabinets", EmitDefaultValue = false)]
        public System.Collections.Generic.List<CabinetInformation> Cabinets { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "CustomAttributes", EmitDefaultValue = false)]
        public System.Collections.Generic.List<CustomAttributeDefinition> CustomAttributes { get; set; }

        /// <summary>
        /// The default of bool? is null, so false is still written, as
        /// "BlockchainIntegration":false. Only an unset flag is omitted, and a reader sees three
        /// states: true, false or null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "BlockchainIntegration", EmitDefaultValue = false)]
        public bool? BlockchainIntegration { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "HideContentAnalysis", EmitDefaultValue = false)]
        public bool? HideContentAnalysis { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "RemoveNDBrandingFromEmails", EmitDefaultValue = false)]
        public bool? RemoveNDBrandingFromEmails { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RepositorySettings
    {
        /// <summary>
        /// Several EnumMember strings here differ from the member names in case. For example,
        /// NdMirror is written as "ndMirror". The converter uses the EnumMember string, so the
        /// lower-case form is what appears on the wire.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum OptionsEnum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"Profiling")]
            Profiling = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"FullTextSearching")]
            FullTextSearching = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"DocumentFiling")]
            DocumentFiling = 3,
            [System.Runtime.Serialization.EnumMember(Value = @"CabinetAdminsCreateUsersAndGroups")]
            CabinetAdminsCreateUsersAndGroups = 4,
            [System.Runtime.Serialization.EnumMember(Value = @"Calendaring")]
            Calendaring = 5,
            [System.Runtime.Serialization.EnumMember(Value = @"DocumentDelivery")]
            DocumentDelivery = 6,
            /// <summary>
            /// The member name is capitalized, but the wire text stays "ndMirror". Reading
            /// "NdMirror" relies on the converter's case handling rather than an exact match.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = @"ndMirror")]
            NdMirror = 7,
            [System.Runtime.Serialization.EnumMember(Value = @"ShareSpaces")]
            ShareSpaces = 8,
            [System.Runtime.Serialization.EnumMember(Value = @"EmsAddInEmsProfiler")]
            EmsAddInEmsProfiler = 9,
            [System.Runtime.Serialization.EnumMember(Value = @"FolderSearching")]
            FolderSearching = 10,
            [System.Runtime.Serialization.EnumMember(Value = @"StorageEncryption")]
            StorageEncryption = 11,
            [System.Runtime.Serialization.EnumMember(Value = @"AllowDocumentMetadataUpdate")]
            AllowDocumentMetadataUpdate = 12,
            [System.Runtime.Serialization.EnumMember(Value = @"PreventDocumentMovesFromRepository")]
            PreventDocumentMovesFromRepository = 13,
            [System.Runtime.Serialization.EnumMember(Value = @"CloudStgIntegration1")]
            CloudStgIntegration1 = 14,
            [System.Runtime.Serialization.EnumMember(Value = @"CloudStgIntegration2")]
            CloudStgIntegration2 = 15,
            [System.Runtime.Serialization.EnumMember(Value = @"TrialAccount")]
            TrialAccount = 16,
            [System.Runtime.Serialization.EnumMember(Value = @"ndFlexStorePrivateStorage")]
            NdFlexStorePrivateStorage = 17,
            [System.Runtime.Serialization.EnumMember(Value = @"WorkspaceLevelEncryptionKeys")]
            WorkspaceLevelEncryptionKeys = 18,
            [System.Runtime.Serialization.EnumMember(Value = @"AdminsMayDisableCabinet")]
            AdminsMayDisableCabinet = 19,
            [System.Runtime.Serialization.EnumMember(Value = @"DataProtection")]
            DataProtection = 20,
            [System.Runtime.Serialization.EnumMember(Value = @"IndexAllFileVersions")]
            IndexAllFileVersions = 21,
            [System.Runtime.Serialization.EnumMember(Value = @"ThreadKMIntegration")]
            ThreadKMIntegration = 22,
            [System.Runtime.Serialization.EnumMember(Value = @"Analytics")]
            Analytics = 23,
            [System.Runtime.Serialization.EnumMember(Value = @"ThreadKMDispalyInNdWeb")]
            ThreadKMDispalyInNdWeb = 24,
            [System.Runtime.Serialization.EnumMember(Value = @"OCRBacklogProcessing")]
            OCRBacklogProcessing = 25,
            [System.Runtime.Serialization.EnumMember(Value = @"OCRActiveMonitoring")]
            OCRActiveMonitoring = 26,
            [System.Runtime.Serialization.EnumMember(Value = @"ndThreadDisableExternalAccess")]
            NdThreadDisableExternalAccess = 27,
            [System.Runtime.Serialization.EnumMember(Value = @"ExternalUsersMustCompleteProfiles")]
            ExternalUsersMustCompleteProfiles = 28,
            /// <summary>
            /// Like every member of this enum, it is written as the exact string in its EnumMember
            /// Value.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = @"DoNotUse")]
            DoNotUse = 29
        }
        /// <summary>
        /// Same pattern as OptionsEnum. Values start at 1, and some wire strings begin in lower
        /// case, such as "ndSyncDisable" and "advancedAuthentication".
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum Options2Enum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"DocumentRetention")]
            DocumentRetention = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"AllowJumboFolders")]
            AllowJumboFolders = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"DocumentReview")]
            DocumentReview = 3,
            [System.Runtime.Serialization.EnumMember(Value = @"FederatedIdentity")]
            FederatedIdentity = 4,
            [System.Runtime.Serialization.EnumMember(Value = @"BasicEdition")]
            BasicEdition = 5,
            [System.Runtime.Serialization.EnumMember(Value = @"ConsolidatedMembershipCount")]
            ConsolidatedMembershipCount = 6,
            [System.Runtime.Serialization.EnumMember(Value = @"ExpirationWarningMessageSent")]
            ExpirationWarningMessageSent = 7,
            [System.Runtime.Serialization.EnumMember(Value = @"ExpirationFinalMessageSent")]
            ExpirationFinalMessageSent = 8,
            [System.Runtime.Serialization.EnumMember(Value = @"AdvancedSearch")]
            AdvancedSearch = 9,
            [System.Runtime.Serialization.EnumMember(Value = @"NoSecondary")]
            NoSecondary = 10,
            [System.Runtime.Serialization.EnumMember(Value = @"ConvertToPdf")]
            ConvertToPdf = 11,
            [System.Runtime.Serialization.EnumMember(Value = @"ImageProcessing")]
            ImageProcessing = 12,
            [System.Runtime.Serialization.EnumMember(Value = @"NDSyncWipe")]
            NDSyncWipe = 13,
            [System.Runtime.Serialization.EnumMember(Value = @"CollaborationSpaces")]
            CollaborationSpaces = 14,
            [System.Runtime.Serialization.EnumMember(Value = @"ndSyncDisable")]
            NdSyncDisable = 15,
            [System.Runtime.Serialization.EnumMember(Value = @"ExternalUsersIgnoreIPRange")]
            ExternalUsersIgnoreIPRange = 16,
            [System.Runtime.Serialization.EnumMember(Value = @"ServiceAccount")]
            ServiceAccount = 17,
            /// <summary>
            /// Written as "advancedAuthentication", with a lower-case initial, while the C# member
            /// is AdvancedAuthentication.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = @"advancedAuthentication")]
            AdvancedAuthentication = 18,
            [System.Runtime.Serialization.EnumMember(Value = @"PLANEnabled")]
            PLANEnabled = 19,
            [System.Runtime.Serialization.EnumMember(Value = @"CustomerPortal")]
            CustomerPortal = 20,
            [System.Runtime.Serialization.EnumMember(Value = @"LexisNexis")]
            LexisNexis = 21,
            [System.Runtime.Serialization.EnumMember(Value = @"WSM")]
            WSM = 22,
            [System.Runtime.Serialization.EnumMember(Value = @"ndOCREnabled")]
            NdOCREnabled = 23
        }
        /// <summary>
        /// A single nullable enum with no Flags attribute, so it carries one option per value,
        /// written as its string. For example, FolderSearching is written as
        /// "Options":"FolderSearching".
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Options", EmitDefaultValue = false)]
        public OptionsEnum? Options { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Options2", EmitDefaultValue = false)]
        public Options2Enum? Options2 { get; set; }

        /// <summary>
        /// A plain string, so no GUID format is checked.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "RepositoryGuid", EmitDefaultValue = false)]
        public string RepositoryGuid { get; set; }

        /// <summary>
        /// Three states apply, as with every bool? here. Null omits the key, while false and true
        /// are both written.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "DenyDocumentToBeMoved", EmitDefaultValue = false)]
        public bool? DenyDocumentToBeMoved { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "DownloadThreshold", EmitDefaultValue = false)]
        public int? DownloadThreshold { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "After15DaysDeactivation", EmitDefaultValue = false)]
        public bool? After15DaysDeactivation { get; set; }

        /// <summary>
        /// An int? count. A JSON number beyond the Int32 range makes Newtonsoft.Json throw when
        /// reading rather than wrap around.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "MaxInternalUsersCount", EmitDefaultValue = false)]
        public int? MaxInternalUsersCount { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "MaxExternalUserCount", EmitDefaultValue = false)]
        public int? MaxExternalUserCount { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AllowDocumentMetadataUpdate", EmitDefaultValue = false)]
        public bool? AllowDocumentMetadataUpdate { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ExternalMFA", EmitDefaultValue = false)]
        public bool? ExternalMFA { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RepositoryUsersInfo
    {
        /// <summary>
        /// None is a real member with value 1 and is written as "None". It is distinct from a null
        /// Permissions, which leaves the key out.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum PermissionsEnum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"None")]
            None = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"AllowCabAdminToAddExternalGroup")]
            AllowCabAdminToAddExternalGroup = 2,
            [System.Runtime.Serialization.EnumMember(Value = @"AllowCabAdminToDisableCabinet")]
            AllowCabAdminToDisableCabinet = 3
        }
        [System.Runtime.Serialization.DataMember(Name = "Permissions", EmitDefaultValue = false)]
        public PermissionsEnum? Permissions { get; set; }

        /// <summary>
        /// Internal and external members are kept in separate lists. Each list is omitted when null
        /// and written as [] when empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "InternalMembers", EmitDefaultValue = false)]
        public System.Collections.Generic.List<UserInfo> InternalMembers { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ExternalMembers", EmitDefaultValue = false)]
        public System.Collections.Generic.List<UserInfo> ExternalMembers { get; set; }

        /// <summary>
        /// Nullable counts. An explicit 0 is written, and only null is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "MaxExternalMembers", EmitDefaultValue = false)]
        public int? MaxExternalMembers { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "MaxInternalMembers", EmitDefaultValue = false)]
        public int? MaxInternalMembers { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AllowedToManageDevicesGuid", EmitDefaultValue = false)]
        public string AllowedToManageDevicesGuid { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AllowedToManageDevicesName", EmitDefaultValue = false)]
        public string AllowedToManageDevicesName { get; set; }

        /// <summary>
        /// The DataMember Name is the wire key and must be kept exactly as written, spelling
        /// included. Renaming the C# property does not affect serialization, but editing the Name
        /// string changes the key that is written and read.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AllowedToCreateCabinetesGuid", EmitDefaultValue = false)]
        public string AllowedToCreateCabinetesGuid { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AllowedToCreateCabinetesName", EmitDefaultValue = false)]
        public string AllowedToCreateCabinetesName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AllowedToUploadLookUpTablesGuid", EmitDefaultValue = false)]
        public string AllowedToUploadLookUpTablesGuid { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "AllowedToUploadLookUpTablesName", EmitDefaultValue = false)]
        public string AllowedToUploadLookUpTablesName { get; set; }

        /// <summary>
        /// Written as true or false when set, and omitted only when null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "IsConsolidatedMembershipCount", EmitDefaultValue = false)]
        public bool? IsConsolidatedMembershipCount { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RestAPIEnvironment
    {
        /// <summary>
        /// A 64-bit long?, so this field, unlike the int? fields in these classes, accepts numbers
        /// above 2,147,483,647 without overflow on read.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "RestAPIThreshold", EmitDefaultValue = false)]
        public long? RestAPIThreshold { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class Retention
    {
        /// <summary>
        /// Members are numbered from 1, so 0 names no unit. A null Unit omits the key.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum UnitEnum
        {
            [System.Runtime.Serialization.EnumMember(Value = @"Years")]
            Years = 1,
            [System.Runtime.Serialization.EnumMember(Value = @"Days")]
            Days = 2
        }
        /// <summary>
        /// Unit and Time are read together. With Unit = Years and Time = 7, the body contains
        /// "Unit":"Years","Time":7, and either key is left out if its property is null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Unit", EmitDefaultValue = false)]
        public UnitEnum? Unit { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Time", EmitDefaultValue = false)]
        public int? Time { get; set; }

        /// <summary>
        /// A free-form string passed through as given. Nothing here checks it against EventAttrId.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Event", EmitDefaultValue = false)]
        public string Event { get; set; }

        /// <summary>
        /// A nullable integer. 0 is written, and only null is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "EventAttrId", EmitDefaultValue = false)]
        public int? EventAttrId { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RetentionPolicyModel
    {
        /// <summary>
        /// A nested list of policies, serialized in list order and omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Policies", EmitDefaultValue = false)]
        public System.Collections.Generic.List<Policy> Policies { get; set; }

        /// <summary>
        /// Carried as a plain nullable integer. Nothing in this class computes or checks it against
        /// the Policies list.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "NextPolicyId", EmitDefaultValue = false)]
        public int? NextPolicyId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "DocumentAttributes", EmitDefaultValue = false)]
        public System.Collections.Generic.List<DocumentAttribute> DocumentAttributes { get; set; }

        /// <summary>
        /// Serialized the same way as DocumentAttributes: omitted when null and written as [] when
        /// empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WorkspaceAttributes", EmitDefaultValue = false)]
        public System.Collections.Generic.List<WorkspaceAttribute> WorkspaceAttributes { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class RollbackInformation
    {
        /// <summary>
        /// Version and Size are int?. A value above 2,147,483,647 in the input makes
        /// Newtonsoft.Json throw when reading instead of truncating.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Version", EmitDefaultValue = false)]
        public int? Version { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Held in 32 bits, so a size over 2,147,483,647 cannot be represented and fails on read.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Size", EmitDefaultValue = false)]
        public int? Size { get; set; }

        /// <summary>
        /// Parsed from an ISO 8601 string when present and left null when the key is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Modified", EmitDefaultValue = false)]
        public System.DateTime? Modified { get; set; }


    }

    [System.Runtime.Serialization.DataContract]
    public partial class SearchCriteria
    {
        /// <summary>
        /// Sent exactly as set. The JSON writer escapes special characters, so a quote inside the
        /// query is written as \" and arrives unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "QueryString", EmitDefaultValue = false)]
        public string QueryString { get; set; }

        /// <summary>
        /// Null omits the key, while false is written explicitly, because only null is the default
        /// of bool?.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "DeletedItemsSearch", EmitDefaultValue = false)]
        public bool? DeletedItemsSearch { get; set; }

        /// <summary>
        /// Undocumented. Please contact **support@netdocuments.com** for assistance.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "CabinetsCount", EmitDefaultValue = false)]
        public int? CabinetsCount { get; set; }


    }

}
