/*
 * Holds the service's collection names as string constants, one field per collection, so callers
 * refer to a collection through a named field instead of retyping the text. Because the fields are
 * const, the C# compiler copies each value into every assembly that uses it. A changed value here
 * does not reach those assemblies until they are rebuilt.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// The class has only public const string fields and no other members. Each value is the part of
  /// the field name after COLLECTION_, in mixed case; for example COLLECTION_RECORDTYPES gives
  /// RecordTypes.
  /// </summary>
  public class Constants
  {
        /// <summary>
        /// Names in this group begin with Record. Records itself comes at the end of the group.
        /// </summary>
        public const string COLLECTION_RECORDLOCATIONS = "RecordLocations";
        public const string COLLECTION_RECORDRENDITIONS = "RecordRenditions";
        public const string COLLECTION_RECORDKEYWORDS = "RecordKeywords";
        public const string COLLECTION_RECORDREQUESTS = "RecordRequests";
        public const string COLLECTION_RECORDRELATIONSHIPS = "RecordRelationships";
        public const string COLLECTION_RECORDS = "Records";
        /// <summary>
        /// The two address collection names come first, then Locations itself.
        /// </summary>
        public const string COLLECTION_LOCATIONADDRESSES = "LocationAddresses";
        public const string COLLECTION_LOCATIONEADDRESSES = "LocationEAddresses";
        public const string COLLECTION_LOCATIONS = "Locations";
        public const string COLLECTION_RECORDTYPES = "RecordTypes";
        public const string COLLECTION_STOPWORDS = "StopWords";
        public const string COLLECTION_WORDS = "Words";
        public const string COLLECTION_ZIPCODES = "ZipCodes";
        public const string COLLECTION_SECURITYLEVELS = "SecurityLevels";
        public const string COLLECTION_SECURITYCAVEATS = "SecurityCaveats";
        public const string COLLECTION_LOOKUPSETITEMS = "LookupSetItems";
        public const string COLLECTION_LOOKUPSETS = "LookupSets";
        public const string COLLECTION_SPACES = "Spaces";
        public const string COLLECTION_CLASSIFICATIONS = "Classifications";
        public const string COLLECTION_SCHEDULETRIGGERS = "ScheduleTriggers";
        public const string COLLECTION_SCHEDULES = "Schedules";
        public const string COLLECTION_ELECTRONICSTORES = "ElectronicStores";
        public const string COLLECTION_ACTIONDEFS = "ActionDefs";
        public const string COLLECTION_RECORDACTIONS = "RecordActions";
        public const string COLLECTION_KEYWORDS = "Keywords";
        public const string COLLECTION_HTMLLAYOUTS = "HtmlLayouts";
        public const string COLLECTION_SAVEDSEARCHES = "SavedSearches";
        /// <summary>
        /// Values are used letter for letter, including Historys here and Activitys and
        /// OriginHistorys further down. A string spelled any other way is a different value.
        /// </summary>
        public const string COLLECTION_HISTORYS = "Historys";
        public const string COLLECTION_FIELDDEFINITIONS = "FieldDefinitions";
        public const string COLLECTION_RECORDHOLDS = "RecordHolds";
        public const string COLLECTION_HOLDS = "Holds";
        public const string COLLECTION_CENSUSES = "Censuses";
        public const string COLLECTION_REPORTS = "Reports";
        public const string COLLECTION_RECORDREVISIONS = "RecordRevisions";
        public const string COLLECTION_RECORDLINKEDDOCUMENTS = "RecordLinkedDocuments";
        public const string COLLECTION_DATABASES = "Databases";
        public const string COLLECTION_REPORTBITMAPS = "ReportBitmaps";
        public const string COLLECTION_DOCUMENTQUEUES = "DocumentQueues";
        public const string COLLECTION_SECURITYGUIDES = "SecurityGuides";
        public const string COLLECTION_PRINTERDEFINITIONS = "PrinterDefinitions";
        public const string COLLECTION_AUTOPARTRULES = "AutoPartRules";
        public const string COLLECTION_ALERTS = "Alerts";
        public const string COLLECTION_USERLABELS = "UserLabels";
        public const string COLLECTION_MAILTEMPLATES = "MailTemplates";
        public const string COLLECTION_COMMUNICATIONS = "Communications";
        public const string COLLECTION_COMMUNICATIONDETAILS = "CommunicationDetails";
        public const string COLLECTION_OFFLINERECORDS = "OfflineRecords";
        public const string COLLECTION_TODOITEMS = "TodoItems";
        public const string COLLECTION_TODOITEMITEMREFERENCES = "TodoItemItemReferences";
        /// <summary>
        /// Workflow, WorkflowTemplate and Activity each have a matching Documents collection name
        /// next to them.
        /// </summary>
        public const string COLLECTION_WORKFLOWS = "Workflows";
        public const string COLLECTION_WORKFLOWDOCUMENTS = "WorkflowDocuments";
        public const string COLLECTION_WORKFLOWTEMPLATES = "WorkflowTemplates";
        public const string COLLECTION_WORKFLOWTEMPLATEDOCUMENTS = "WorkflowTemplateDocuments";
        public const string COLLECTION_ACTIVITYS = "Activitys";
        public const string COLLECTION_ACTIVITYDOCUMENTS = "ActivityDocuments";
        public const string COLLECTION_ACTIVITYRESULTS = "ActivityResults";
        public const string COLLECTION_ACTIVITYSTARTCONDITIONS = "ActivityStartConditions";
        public const string COLLECTION_ACTIVITYESCALATIONS = "ActivityEscalations";
        public const string COLLECTION_ACTIVITYAUTHORIZATIONS = "ActivityAuthorizations";
        public const string COLLECTION_ORIGINS = "Origins";
        /// <summary>
        /// Jurisdictions, JurisdictionMembers and RecordJurisdictions are three separate names.
        /// Nothing here links them beyond the shared word.
        /// </summary>
        public const string COLLECTION_JURISDICTIONS = "Jurisdictions";
        public const string COLLECTION_JURISDICTIONMEMBERS = "JurisdictionMembers";
        public const string COLLECTION_RECORDJURISDICTIONS = "RecordJurisdictions";
        public const string COLLECTION_ORIGINHISTORYS = "OriginHistorys";
        public const string COLLECTION_ARCHIVESYSTEMS = "ArchiveSystems";
        /// <summary>
        /// Jobs and Notifications close the list. Order has no effect on const values, so new
        /// constants can go anywhere in the class.
        /// </summary>
        public const string COLLECTION_JOBS = "Jobs";
        public const string COLLECTION_NOTIFICATIONS = "Notifications";
  }
}
