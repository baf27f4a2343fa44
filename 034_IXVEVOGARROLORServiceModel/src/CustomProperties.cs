/*
 * Supplies named string constants for property names, where each constant's name joins an
 * object-type prefix to a property suffix and its value is that suffix, such as RecordIcon holding
 * "Icon". Many constants therefore share one value, so picking the constant documents which type
 * the caller means, while the string itself is the same across types. There are no methods, no
 * mutable state and no call order; every member is a compile-time const. Const values are copied
 * into the code that uses them, so editing a value here takes effect elsewhere only after
 * rebuilding every assembly that references it.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Every member is a const string, and C# treats consts as static, so callers write
	/// CustomProperties.RecordIcon without an instance. The class itself is not static, so new
	/// CustomProperties() compiles but gives an object with nothing in it. Because these are
	/// compile-time constants rather than static readonly fields, they can be used as switch case
	/// labels, attribute arguments and default parameter values. Note that
	/// nameof(CustomProperties.RecordIcon) yields "RecordIcon", the member name, not the "Icon"
	/// value the member holds.
	/// </summary>
	public class CustomProperties
	{
		#region Variables
		/// <summary>
		/// These three constants all hold "Html", so they are one value under three names. Putting
		/// two of them as case labels in the same switch fails to compile with a duplicate case
		/// label error, because the compiler compares the constant values, not the names. Likewise,
		/// adding both RecordHtml and RecordRevisionHtml as keys to one Dictionary&lt;string, T&gt;
		/// throws ArgumentException on the second Add. When handling several object types, branch
		/// on the type first and then on the property name.
		/// </summary>
		public const string RecordHtml = "Html";
		public const string RecordRenditionHtml = "Html";
		public const string RecordRevisionHtml = "Html";
		/// <summary>
		/// The value is "RecordDataEntryForm". It differs from CheckinStyleNeedsDataEntryForm
		/// ("NeedsDataEntryForm") and from the all-lowercase "dataentryformdefinition" values
		/// further down. With default ordinal string equality, these three never match one another,
		/// even though their names overlap in wording. A test written against one of them will not
		/// pick up the others.
		/// </summary>
		public const string CheckinStyleRecordDataEntryForm = "RecordDataEntryForm";
		/// <summary>
		/// Only one constant in the class holds "TextPage". It is not repeated under any other type
		/// prefix, so this value identifies a single pairing of type and property. Renaming the
		/// member breaks source that refers to it, while the string that code sends or compares
		/// stays "TextPage".
		/// </summary>
		public const string RecordTextPage = "TextPage";
		/// <summary>
		/// From here through MinuteItemTypeAccessControlList, twenty-four constants all hold
		/// "AccessControlList". Any of them can stand in for another in a comparison. A separate
		/// pair further down holds "DefaultAccessControlList", which contains this value as a
		/// substring. So Contains("AccessControlList") or EndsWith("AccessControlList") matches
		/// both groups, and only an exact equality check keeps them apart.
		/// </summary>
		public const string FieldDefinitionAccessControlList = "AccessControlList";
		public const string LocationAccessControlList = "AccessControlList";
		public const string RecordAccessControlList = "AccessControlList";
		public const string RecordTypeAccessControlList = "AccessControlList";
		public const string ActivityAccessControlList = "AccessControlList";
		public const string ClassificationAccessControlList = "AccessControlList";
		public const string DocumentQueueAccessControlList = "AccessControlList";
		public const string KeywordAccessControlList = "AccessControlList";
		public const string OriginAccessControlList = "AccessControlList";
		public const string ReportAccessControlList = "AccessControlList";
		public const string SavedSearchAccessControlList = "AccessControlList";
		public const string ScheduleAccessControlList = "AccessControlList";
		public const string SearchFormAccessControlList = "AccessControlList";
		public const string SpaceAccessControlList = "AccessControlList";
		public const string WorkflowAccessControlList = "AccessControlList";
		public const string WorkflowTemplateAccessControlList = "AccessControlList";
		public const string AgendaItemAccessControlList = "AccessControlList";
		public const string AgendaItemTypeAccessControlList = "AccessControlList";
		public const string AutoPartRuleAccessControlList = "AccessControlList";
		public const string LookupItemAccessControlList = "AccessControlList";
		public const string LookupSetAccessControlList = "AccessControlList";
		public const string MeetingAccessControlList = "AccessControlList";
		public const string MeetingTypeAccessControlList = "AccessControlList";
		public const string MinuteItemTypeAccessControlList = "AccessControlList";
		/// <summary>
		/// These Activity constants name child collections, each value starting with "Child". The
		/// value "ChildDocuments" is also held by the Workflow, WorkflowTemplate and Meeting
		/// constants further down, so it says nothing about the owning type.
		/// ActivityChildEmailRecipients belongs with this set but is declared lower in the class,
		/// next to the other Child names, so search by prefix rather than by position when looking
		/// for every Activity child name.
		/// </summary>
		public const string ActivityChildAuthorizations = "ChildAuthorizations";
		public const string ActivityChildDocuments = "ChildDocuments";
		public const string ActivityChildEscalations = "ChildEscalations";
		public const string ActivityChildResults = "ChildResults";
		public const string ActivityChildStartConditions = "ChildStartConditions";
		/// <summary>
		/// AgendaItemTypeChildAttachments and AgendaItemChildAttachments, declared further down,
		/// both hold "ChildAttachments". They cannot be told apart by value alone.
		/// </summary>
		public const string AgendaItemTypeChildAttachments = "ChildAttachments";
		/// <summary>
		/// Unique to OriginHistory. The value "BulkLoaderIsRunning" is not shared with any other
		/// prefix in this class.
		/// </summary>
		public const string OriginHistoryBulkLoaderIsRunning = "BulkLoaderIsRunning";
		/// <summary>
		/// Twenty-eight constants hold "CanAddToNotes". The CanModifyExistingNotes run near the end
		/// of the class lists the same twenty-eight prefixes in the same order, so the two can be
		/// kept in step line by line. The Notes run has the same length but a different set: it has
		/// no LookupItem entry, and it adds MeetingInvitation, which has neither a CanAddToNotes
		/// nor a CanModifyExistingNotes constant. EndsWith("Notes") matches all three values.
		/// </summary>
		public const string FieldDefinitionCanAddToNotes = "CanAddToNotes";
		public const string LocationCanAddToNotes = "CanAddToNotes";
		public const string RecordCanAddToNotes = "CanAddToNotes";
		public const string RecordTypeCanAddToNotes = "CanAddToNotes";
		public const string ActivityCanAddToNotes = "CanAddToNotes";
		public const string ArchiveEventCanAddToNotes = "CanAddToNotes";
		public const string ClassificationCanAddToNotes = "CanAddToNotes";
		public const string DocumentQueueCanAddToNotes = "CanAddToNotes";
		public const string HoldCanAddToNotes = "CanAddToNotes";
		public const string KeywordCanAddToNotes = "CanAddToNotes";
		public const string OriginCanAddToNotes = "CanAddToNotes";
		public const string RecordActionCanAddToNotes = "CanAddToNotes";
		public const string RequestCanAddToNotes = "CanAddToNotes";
		public const string ScheduleCanAddToNotes = "CanAddToNotes";
		public const string SecurityCaveatCanAddToNotes = "CanAddToNotes";
		public const string SecurityGuideCanAddToNotes = "CanAddToNotes";
		public const string SecurityLevelCanAddToNotes = "CanAddToNotes";
		public const string WorkflowCanAddToNotes = "CanAddToNotes";
		public const string WorkflowTemplateCanAddToNotes = "CanAddToNotes";
		public const string RecordRenditionCanAddToNotes = "CanAddToNotes";
		public const string ActionDefCanAddToNotes = "CanAddToNotes";
		public const string AutoPartRuleCanAddToNotes = "CanAddToNotes";
		public const string LookupItemCanAddToNotes = "CanAddToNotes";
		public const string LookupSetCanAddToNotes = "CanAddToNotes";
		public const string MeetingCanAddToNotes = "CanAddToNotes";
		public const string MeetingTypeCanAddToNotes = "CanAddToNotes";
		public const string ScheduledTaskCanAddToNotes = "CanAddToNotes";
		public const string TodoItemCanAddToNotes = "CanAddToNotes";
		/// <summary>
		/// RecordCanDispose ("CanDispose") has its counterpart RecordCanUndispose ("CanUndispose")
		/// further down. No prefix other than Record carries either value. The two strings share no
		/// common prefix beyond "Can", so a StartsWith("CanDispose") test does not catch
		/// "CanUndispose".
		/// </summary>
		public const string RecordCanDispose = "CanDispose";
		/// <summary>
		/// The value is "CanMakeInactive", and RecordCanMakeActive further down holds
		/// "CanMakeActive". Neither string contains the other, so substring tests keep them apart.
		/// Only StartsWith("CanMake") matches both. Ordinal comparison is case-sensitive, so the
		/// lowercase "i" in "Inactive" must be matched exactly.
		/// </summary>
		public const string RecordCanMakeInactive = "CanMakeInactive";
		/// <summary>
		/// FieldDefinition is the only prefix with "CanSearch". That value is also a substring
		/// match for Contains("Search"), as are HistorySearch and the SavedSearch and Location
		/// search values.
		/// </summary>
		public const string FieldDefinitionCanSearch = "CanSearch";
		/// <summary>
		/// This run of sixty-one constants holds "EnabledCommandIds". It uses the shorter list of
		/// type prefixes, from CheckinStyle to ZipCode. The same sixty-one prefixes, in the same
		/// order, are used by the PossiblyHasSubordinates, IsInFavorites, URN and IsDeleteOk runs.
		/// RecordEnabledActionCommandIds holds a different value, "EnabledActionCommandIds", which
		/// StartsWith("Enabled") and EndsWith("CommandIds") would also match.
		/// </summary>
		public const string CheckinStyleEnabledCommandIds = "EnabledCommandIds";
		public const string FieldDefinitionEnabledCommandIds = "EnabledCommandIds";
		public const string LocationEnabledCommandIds = "EnabledCommandIds";
		public const string OriginHistoryEnabledCommandIds = "EnabledCommandIds";
		public const string RecordEnabledCommandIds = "EnabledCommandIds";
		public const string RecordTypeEnabledCommandIds = "EnabledCommandIds";
		/// <summary>
		/// TrimMainObject appears here as an ordinary prefix beside the concrete type names. It
		/// holds the same "EnabledCommandIds" value as every other entry in this run.
		/// </summary>
		public const string TrimMainObjectEnabledCommandIds = "EnabledCommandIds";
		public const string ActivityEnabledCommandIds = "EnabledCommandIds";
		public const string ArchiveEventEnabledCommandIds = "EnabledCommandIds";
		public const string CensusEnabledCommandIds = "EnabledCommandIds";
		public const string ClassificationEnabledCommandIds = "EnabledCommandIds";
		public const string ConsignmentEnabledCommandIds = "EnabledCommandIds";
		public const string ConsignmentApproverEnabledCommandIds = "EnabledCommandIds";
		public const string ConsignmentIssueEnabledCommandIds = "EnabledCommandIds";
		public const string ConsignmentRejectionEnabledCommandIds = "EnabledCommandIds";
		public const string DocumentQueueEnabledCommandIds = "EnabledCommandIds";
		public const string HoldEnabledCommandIds = "EnabledCommandIds";
		public const string JurisdictionEnabledCommandIds = "EnabledCommandIds";
		public const string KeywordEnabledCommandIds = "EnabledCommandIds";
		public const string OriginEnabledCommandIds = "EnabledCommandIds";
		public const string RecordActionEnabledCommandIds = "EnabledCommandIds";
		public const string ReportEnabledCommandIds = "EnabledCommandIds";
		public const string RequestEnabledCommandIds = "EnabledCommandIds";
		public const string SavedSearchEnabledCommandIds = "EnabledCommandIds";
		public const string ScheduleEnabledCommandIds = "EnabledCommandIds";
		public const string SearchFormEnabledCommandIds = "EnabledCommandIds";
		public const string SecurityCaveatEnabledCommandIds = "EnabledCommandIds";
		public const string SecurityGuideEnabledCommandIds = "EnabledCommandIds";
		public const string SecurityLevelEnabledCommandIds = "EnabledCommandIds";
		public const string SharePointItemEnabledCommandIds = "EnabledCommandIds";
		public const string SpaceEnabledCommandIds = "EnabledCommandIds";
		public const string UserLabelEnabledCommandIds = "EnabledCommandIds";
		public const string WorkflowEnabledCommandIds = "EnabledCommandIds";
		public const string WorkflowTemplateEnabledCommandIds = "EnabledCommandIds";
		public const string HistoryEnabledCommandIds = "EnabledCommandIds";
		public const string ActionDefEnabledCommandIds = "EnabledCommandIds";
		public const string AgendaItemEnabledCommandIds = "EnabledCommandIds";
		public const string AgendaItemTypeEnabledCommandIds = "EnabledCommandIds";
		public const string AlertEnabledCommandIds = "EnabledCommandIds";
		public const string AutoPartRuleEnabledCommandIds = "EnabledCommandIds";
		public const string CheckinPlaceEnabledCommandIds = "EnabledCommandIds";
		public const string CommunicationEnabledCommandIds = "EnabledCommandIds";
		public const string ElectronicStoreEnabledCommandIds = "EnabledCommandIds";
		public const string HtmlLayoutEnabledCommandIds = "EnabledCommandIds";
		public const string LookupItemEnabledCommandIds = "EnabledCommandIds";
		public const string LookupSetEnabledCommandIds = "EnabledCommandIds";
		public const string MailTemplateEnabledCommandIds = "EnabledCommandIds";
		public const string MeetingEnabledCommandIds = "EnabledCommandIds";
		public const string MeetingTypeEnabledCommandIds = "EnabledCommandIds";
		public const string MetadataRuleEnabledCommandIds = "EnabledCommandIds";
		public const string MinuteItemEnabledCommandIds = "EnabledCommandIds";
		public const string MinuteItemTypeEnabledCommandIds = "EnabledCommandIds";
		public const string NotificationEnabledCommandIds = "EnabledCommandIds";
		public const string OfflineRecordEnabledCommandIds = "EnabledCommandIds";
		public const string ReportBitmapEnabledCommandIds = "EnabledCommandIds";
		public const string ScheduledTaskEnabledCommandIds = "EnabledCommandIds";
		public const string StopWordEnabledCommandIds = "EnabledCommandIds";
		public const string TodoItemEnabledCommandIds = "EnabledCommandIds";
		public const string WordEnabledCommandIds = "EnabledCommandIds";
		public const string WorkingCopyEnabledCommandIds = "EnabledCommandIds";
		public const string ZipCodeEnabledCommandIds = "EnabledCommandIds";
		/// <summary>
		/// The value is "ChildDetails". ScheduledTaskHistoryDetails holds "Details", so
		/// EndsWith("Details") matches both, while an equality check does not. CommunicationDetail,
		/// the prefix in the longer list, is separate from this Communication constant.
		/// </summary>
		public const string CommunicationChildDetails = "ChildDetails";
		/// <summary>
		/// Three Database constants hold distinct licensing-related values. StartsWith("Licensed")
		/// matches LicensedModules and LicensedProductFeatures, and EndsWith("ProductFeatures")
		/// matches ActivatedProductFeatures and LicensedProductFeatures. Only an exact comparison
		/// picks out one of the three.
		/// </summary>
		public const string DatabaseLicensedModules = "LicensedModules";
		public const string DatabaseActivatedProductFeatures = "ActivatedProductFeatures";
		public const string DatabaseLicensedProductFeatures = "LicensedProductFeatures";
		/// <summary>
		/// This run of one hundred and one constants holds "dataentryformdefinition", all
		/// lowercase, unlike the PascalCase values elsewhere. Ordinal equality, the default for
		/// string == and Dictionary&lt;string, T&gt;, treats "DataEntryFormDefinition" as a
		/// different key. A comparer such as StringComparer.OrdinalIgnoreCase would treat them as
		/// equal. The run uses the longer prefix list, which the Icon, NameString, ToolTip and
		/// WebMenu runs repeat in the same order.
		/// </summary>
		public const string CheckinStyledataentryformdefinition = "dataentryformdefinition";
		public const string FieldDefinitiondataentryformdefinition = "dataentryformdefinition";
		public const string Locationdataentryformdefinition = "dataentryformdefinition";
		public const string OriginHistorydataentryformdefinition = "dataentryformdefinition";
		public const string Recorddataentryformdefinition = "dataentryformdefinition";
		public const string RecordTypedataentryformdefinition = "dataentryformdefinition";
		public const string TrimMainObjectdataentryformdefinition = "dataentryformdefinition";
		public const string Activitydataentryformdefinition = "dataentryformdefinition";
		public const string ArchiveEventdataentryformdefinition = "dataentryformdefinition";
		public const string Censusdataentryformdefinition = "dataentryformdefinition";
		public const string Classificationdataentryformdefinition = "dataentryformdefinition";
		public const string Consignmentdataentryformdefinition = "dataentryformdefinition";
		public const string ConsignmentApproverdataentryformdefinition = "dataentryformdefinition";
		public const string ConsignmentIssuedataentryformdefinition = "dataentryformdefinition";
		public const string ConsignmentRejectiondataentryformdefinition = "dataentryformdefinition";
		public const string DocumentQueuedataentryformdefinition = "dataentryformdefinition";
		public const string Holddataentryformdefinition = "dataentryformdefinition";
		public const string Jurisdictiondataentryformdefinition = "dataentryformdefinition";
		public const string Keyworddataentryformdefinition = "dataentryformdefinition";
		/// <summary>
		/// LocationEAddress is in the longer prefix list but not the shorter one. So it has this
		/// constant, Icon, NameString, ToolTip and WebMenu, but no EnabledCommandIds, URN,
		/// IsInFavorites, PossiblyHasSubordinates or IsDeleteOk constant. LocationChildEAddresses,
		/// further down, names the collection that holds it on Location.
		/// </summary>
		public const string LocationEAddressdataentryformdefinition = "dataentryformdefinition";
		public const string Origindataentryformdefinition = "dataentryformdefinition";
		public const string RecordActiondataentryformdefinition = "dataentryformdefinition";
		public const string Reportdataentryformdefinition = "dataentryformdefinition";
		public const string Requestdataentryformdefinition = "dataentryformdefinition";
		public const string SavedSearchdataentryformdefinition = "dataentryformdefinition";
		public const string Scheduledataentryformdefinition = "dataentryformdefinition";
		public const string SearchFormdataentryformdefinition = "dataentryformdefinition";
		public const string SecurityCaveatdataentryformdefinition = "dataentryformdefinition";
		public const string SecurityGuidedataentryformdefinition = "dataentryformdefinition";
		public const string SecurityLeveldataentryformdefinition = "dataentryformdefinition";
		public const string SharePointItemdataentryformdefinition = "dataentryformdefinition";
		public const string Spacedataentryformdefinition = "dataentryformdefinition";
		public const string UserLabeldataentryformdefinition = "dataentryformdefinition";
		public const string Workflowdataentryformdefinition = "dataentryformdefinition";
		public const string WorkflowTemplatedataentryformdefinition = "dataentryformdefinition";
		public const string Historydataentryformdefinition = "dataentryformdefinition";
		public const string RecordSapComponentdataentryformdefinition = "dataentryformdefinition";
		public const string RecordRenditiondataentryformdefinition = "dataentryformdefinition";
		public const string RecordRevisiondataentryformdefinition = "dataentryformdefinition";
		public const string Databasedataentryformdefinition = "dataentryformdefinition";
		/// <summary>
		/// TrimChildObject stands in the longer list in the same way TrimMainObject stands in the
		/// shorter one. Its value is the shared "dataentryformdefinition".
		/// </summary>
		public const string TrimChildObjectdataentryformdefinition = "dataentryformdefinition";
		public const string ActionDefdataentryformdefinition = "dataentryformdefinition";
		public const string ActionDefStepdataentryformdefinition = "dataentryformdefinition";
		public const string AgendaItemdataentryformdefinition = "dataentryformdefinition";
		public const string AgendaItemTypedataentryformdefinition = "dataentryformdefinition";
		public const string AgendaItemAttachmentdataentryformdefinition = "dataentryformdefinition";
		public const string AgendaItemTypeAttachmentdataentryformdefinition = "dataentryformdefinition";
		public const string Alertdataentryformdefinition = "dataentryformdefinition";
		public const string AlertSubscriberdataentryformdefinition = "dataentryformdefinition";
		public const string ArchiveEventOccurrencedataentryformdefinition = "dataentryformdefinition";
		public const string AutoPartRuledataentryformdefinition = "dataentryformdefinition";
		public const string CheckinPlacedataentryformdefinition = "dataentryformdefinition";
		public const string CommunicationDetaildataentryformdefinition = "dataentryformdefinition";
		public const string Communicationdataentryformdefinition = "dataentryformdefinition";
		public const string ElectronicStoredataentryformdefinition = "dataentryformdefinition";
		public const string HtmlLayoutdataentryformdefinition = "dataentryformdefinition";
		public const string JurisdictionMemberdataentryformdefinition = "dataentryformdefinition";
		public const string LocationAddressdataentryformdefinition = "dataentryformdefinition";
		public const string LookupItemdataentryformdefinition = "dataentryformdefinition";
		public const string LookupSetdataentryformdefinition = "dataentryformdefinition";
		public const string MailTemplatedataentryformdefinition = "dataentryformdefinition";
		public const string Meetingdataentryformdefinition = "dataentryformdefinition";
		public const string MeetingTypedataentryformdefinition = "dataentryformdefinition";
		public const string MetadataRuledataentryformdefinition = "dataentryformdefinition";
		public const string MeetingTypeUsualParticipantdataentryformdefinition = "dataentryformdefinition";
		public const string MinuteItemdataentryformdefinition = "dataentryformdefinition";
		public const string MinuteItemTypedataentryformdefinition = "dataentryformdefinition";
		public const string MinuteItemActionArisingdataentryformdefinition = "dataentryformdefinition";
		public const string MeetingDocumentdataentryformdefinition = "dataentryformdefinition";
		public const string MeetingInvitationdataentryformdefinition = "dataentryformdefinition";
		public const string Notificationdataentryformdefinition = "dataentryformdefinition";
		public const string OfflineRecorddataentryformdefinition = "dataentryformdefinition";
		public const string ClassificationOnlyRecordTypedataentryformdefinition = "dataentryformdefinition";
		public const string ClassificationSapBusinessObjectdataentryformdefinition = "dataentryformdefinition";
		public const string RecordClientMatterPartydataentryformdefinition = "dataentryformdefinition";
		public const string RecordClientMatterRoledataentryformdefinition = "dataentryformdefinition";
		public const string RecordHolddataentryformdefinition = "dataentryformdefinition";
		public const string RecordJurisdictiondataentryformdefinition = "dataentryformdefinition";
		public const string RecordKeyworddataentryformdefinition = "dataentryformdefinition";
		public const string RecordLinkedDocumentdataentryformdefinition = "dataentryformdefinition";
		public const string RecordLocationdataentryformdefinition = "dataentryformdefinition";
		public const string RecordRelationshipdataentryformdefinition = "dataentryformdefinition";
		public const string ReportBitmapdataentryformdefinition = "dataentryformdefinition";
		public const string RecordTypeAutoSubFolderdataentryformdefinition = "dataentryformdefinition";
		public const string ScheduledTaskdataentryformdefinition = "dataentryformdefinition";
		public const string ScheduleTriggerdataentryformdefinition = "dataentryformdefinition";
		public const string StopWorddataentryformdefinition = "dataentryformdefinition";
		public const string TodoItemItemReferencedataentryformdefinition = "dataentryformdefinition";
		public const string TodoItemdataentryformdefinition = "dataentryformdefinition";
		public const string ScheduledTaskHistorydataentryformdefinition = "dataentryformdefinition";
		public const string ActivityAuthorizationdataentryformdefinition = "dataentryformdefinition";
		public const string ActivityDocumentdataentryformdefinition = "dataentryformdefinition";
		public const string ActivityEmailRecipientdataentryformdefinition = "dataentryformdefinition";
		public const string ActivityEscalationdataentryformdefinition = "dataentryformdefinition";
		public const string ActivityResultdataentryformdefinition = "dataentryformdefinition";
		public const string ActivityStartConditiondataentryformdefinition = "dataentryformdefinition";
		public const string WorkflowDocumentdataentryformdefinition = "dataentryformdefinition";
		public const string WorkflowTemplateDocumentdataentryformdefinition = "dataentryformdefinition";
		public const string Worddataentryformdefinition = "dataentryformdefinition";
		public const string WorkingCopydataentryformdefinition = "dataentryformdefinition";
		public const string ZipCodedataentryformdefinition = "dataentryformdefinition";
		/// <summary>
		/// Only RecordType and Classification carry "DefaultAccessControlList". The string contains
		/// "AccessControlList", so only an exact comparison separates it from the twenty-four plain
		/// AccessControlList constants above.
		/// </summary>
		public const string RecordTypeDefaultAccessControlList = "DefaultAccessControlList";
		public const string ClassificationDefaultAccessControlList = "DefaultAccessControlList";
		/// <summary>
		/// The value is "EnabledActionCommandIds", distinct from RecordEnabledCommandIds
		/// ("EnabledCommandIds"). The names differ by the inserted "Action", and both are Record
		/// constants, so choosing the wrong one silently names the other property.
		/// </summary>
		public const string RecordEnabledActionCommandIds = "EnabledActionCommandIds";
		/// <summary>
		/// RecordType is the only prefix with "EnabledActiveAuditEvents". Nothing else in this
		/// class holds this value.
		/// </summary>
		public const string RecordTypeEnabledActiveAuditEvents = "EnabledActiveAuditEvents";
		/// <summary>
		/// Record is the only prefix with "Exclusions". The value is unique in this class.
		/// </summary>
		public const string RecordExclusions = "Exclusions";
		/// <summary>
		/// The three HasValidHtml constants use the same three prefixes as the Html trio at the
		/// top: Record, RecordRendition and RecordRevision. All three hold one value, so the
		/// duplicate case label and duplicate key rules given for the Html trio apply here as well.
		/// </summary>
		public const string RecordHasValidHtml = "HasValidHtml";
		public const string RecordRenditionHasValidHtml = "HasValidHtml";
		public const string RecordRevisionHasValidHtml = "HasValidHtml";
		/// <summary>
		/// The value "Search" is short enough that a Contains("Search") test also matches
		/// "CanSearch", "SearchDefinition" and "SearchDefaults". An exact comparison is needed to
		/// single out this History constant.
		/// </summary>
		public const string HistorySearch = "Search";
		/// <summary>
		/// This run of one hundred and one constants holds "Icon". It uses the longer prefix list,
		/// in the same order as the dataentryformdefinition, NameString, ToolTip and WebMenu runs.
		/// To add a type prefix to that list, add it to all five runs so each type keeps a constant
		/// for every one of these values.
		/// </summary>
		public const string CheckinStyleIcon = "Icon";
		public const string FieldDefinitionIcon = "Icon";
		public const string LocationIcon = "Icon";
		public const string OriginHistoryIcon = "Icon";
		public const string RecordIcon = "Icon";
		public const string RecordTypeIcon = "Icon";
		public const string TrimMainObjectIcon = "Icon";
		public const string ActivityIcon = "Icon";
		public const string ArchiveEventIcon = "Icon";
		public const string CensusIcon = "Icon";
		public const string ClassificationIcon = "Icon";
		public const string ConsignmentIcon = "Icon";
		public const string ConsignmentApproverIcon = "Icon";
		public const string ConsignmentIssueIcon = "Icon";
		public const string ConsignmentRejectionIcon = "Icon";
		public const string DocumentQueueIcon = "Icon";
		public const string HoldIcon = "Icon";
		public const string JurisdictionIcon = "Icon";
		public const string KeywordIcon = "Icon";
		public const string LocationEAddressIcon = "Icon";
		public const string OriginIcon = "Icon";
		public const string RecordActionIcon = "Icon";
		public const string ReportIcon = "Icon";
		public const string RequestIcon = "Icon";
		public const string SavedSearchIcon = "Icon";
		public const string ScheduleIcon = "Icon";
		public const string SearchFormIcon = "Icon";
		public const string SecurityCaveatIcon = "Icon";
		public const string SecurityGuideIcon = "Icon";
		public const string SecurityLevelIcon = "Icon";
		public const string SharePointItemIcon = "Icon";
		public const string SpaceIcon = "Icon";
		public const string UserLabelIcon = "Icon";
		public const string WorkflowIcon = "Icon";
		public const string WorkflowTemplateIcon = "Icon";
		public const string HistoryIcon = "Icon";
		/// <summary>
		/// From about here the longer list includes prefixes the shorter list lacks, among them
		/// RecordSapComponent, RecordRendition, RecordRevision, Database and TrimChildObject. For
		/// instance, there is a RecordRevisionIcon but no RecordRevisionURN, so code needing that
		/// pairing has no constant to refer to.
		/// </summary>
		public const string RecordSapComponentIcon = "Icon";
		public const string RecordRenditionIcon = "Icon";
		public const string RecordRevisionIcon = "Icon";
		public const string DatabaseIcon = "Icon";
		public const string TrimChildObjectIcon = "Icon";
		public const string ActionDefIcon = "Icon";
		public const string ActionDefStepIcon = "Icon";
		public const string AgendaItemIcon = "Icon";
		public const string AgendaItemTypeIcon = "Icon";
		public const string AgendaItemAttachmentIcon = "Icon";
		public const string AgendaItemTypeAttachmentIcon = "Icon";
		public const string AlertIcon = "Icon";
		public const string AlertSubscriberIcon = "Icon";
		public const string ArchiveEventOccurrenceIcon = "Icon";
		public const string AutoPartRuleIcon = "Icon";
		public const string CheckinPlaceIcon = "Icon";
		public const string CommunicationDetailIcon = "Icon";
		public const string CommunicationIcon = "Icon";
		public const string ElectronicStoreIcon = "Icon";
		public const string HtmlLayoutIcon = "Icon";
		public const string JurisdictionMemberIcon = "Icon";
		public const string LocationAddressIcon = "Icon";
		public const string LookupItemIcon = "Icon";
		public const string LookupSetIcon = "Icon";
		public const string MailTemplateIcon = "Icon";
		public const string MeetingIcon = "Icon";
		public const string MeetingTypeIcon = "Icon";
		public const string MetadataRuleIcon = "Icon";
		public const string MeetingTypeUsualParticipantIcon = "Icon";
		public const string MinuteItemIcon = "Icon";
		public const string MinuteItemTypeIcon = "Icon";
		public const string MinuteItemActionArisingIcon = "Icon";
		public const string MeetingDocumentIcon = "Icon";
		public const string MeetingInvitationIcon = "Icon";
		public const string NotificationIcon = "Icon";
		public const string OfflineRecordIcon = "Icon";
		public const string ClassificationOnlyRecordTypeIcon = "Icon";
		public const string ClassificationSapBusinessObjectIcon = "Icon";
		public const string RecordClientMatterPartyIcon = "Icon";
		public const string RecordClientMatterRoleIcon = "Icon";
		public const string RecordHoldIcon = "Icon";
		public const string RecordJurisdictionIcon = "Icon";
		public const string RecordKeywordIcon = "Icon";
		public const string RecordLinkedDocumentIcon = "Icon";
		public const string RecordLocationIcon = "Icon";
		public const string RecordRelationshipIcon = "Icon";
		public const string ReportBitmapIcon = "Icon";
		public const string RecordTypeAutoSubFolderIcon = "Icon";
		public const string ScheduledTaskIcon = "Icon";
		public const string ScheduleTriggerIcon = "Icon";
		public const string StopWordIcon = "Icon";
		public const string TodoItemItemReferenceIcon = "Icon";
		public const string TodoItemIcon = "Icon";
		public const string ScheduledTaskHistoryIcon = "Icon";
		public const string ActivityAuthorizationIcon = "Icon";
		public const string ActivityDocumentIcon = "Icon";
		public const string ActivityEmailRecipientIcon = "Icon";
		public const string ActivityEscalationIcon = "Icon";
		public const string ActivityResultIcon = "Icon";
		public const string ActivityStartConditionIcon = "Icon";
		public const string WorkflowDocumentIcon = "Icon";
		public const string WorkflowTemplateDocumentIcon = "Icon";
		public const string WordIcon = "Icon";
		public const string WorkingCopyIcon = "Icon";
		public const string ZipCodeIcon = "Icon";
		/// <summary>
		/// Sixty-one constants hold "PossiblyHasSubordinates". They follow the shorter prefix list,
		/// so child-level types such as ActionDefStep or RecordKeyword have no entry here. The
		/// value is unique to this run.
		/// </summary>
		public const string CheckinStylePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string FieldDefinitionPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string LocationPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string OriginHistoryPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string RecordPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string RecordTypePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string TrimMainObjectPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ActivityPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ArchiveEventPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string CensusPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ClassificationPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ConsignmentPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ConsignmentApproverPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ConsignmentIssuePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ConsignmentRejectionPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string DocumentQueuePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string HoldPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string JurisdictionPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string KeywordPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string OriginPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string RecordActionPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ReportPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string RequestPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SavedSearchPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SchedulePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SearchFormPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SecurityCaveatPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SecurityGuidePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SecurityLevelPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SharePointItemPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string SpacePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string UserLabelPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string WorkflowPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string WorkflowTemplatePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string HistoryPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ActionDefPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string AgendaItemPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string AgendaItemTypePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string AlertPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string AutoPartRulePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string CheckinPlacePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string CommunicationPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ElectronicStorePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string HtmlLayoutPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string LookupItemPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string LookupSetPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string MailTemplatePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string MeetingPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string MeetingTypePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string MetadataRulePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string MinuteItemPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string MinuteItemTypePossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string NotificationPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string OfflineRecordPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ReportBitmapPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ScheduledTaskPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string StopWordPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string TodoItemPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string WordPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string WorkingCopyPossiblyHasSubordinates = "PossiblyHasSubordinates";
		public const string ZipCodePossiblyHasSubordinates = "PossiblyHasSubordinates";
		/// <summary>
		/// Sixty-one constants hold "IsInFavorites". They use the same shorter prefix list, in the
		/// same order, as EnabledCommandIds, PossiblyHasSubordinates, URN and IsDeleteOk, so a type
		/// added to one of those runs lines up with the others when added at the same position.
		/// </summary>
		public const string CheckinStyleIsInFavorites = "IsInFavorites";
		public const string FieldDefinitionIsInFavorites = "IsInFavorites";
		public const string LocationIsInFavorites = "IsInFavorites";
		public const string OriginHistoryIsInFavorites = "IsInFavorites";
		public const string RecordIsInFavorites = "IsInFavorites";
		public const string RecordTypeIsInFavorites = "IsInFavorites";
		public const string TrimMainObjectIsInFavorites = "IsInFavorites";
		public const string ActivityIsInFavorites = "IsInFavorites";
		public const string ArchiveEventIsInFavorites = "IsInFavorites";
		public const string CensusIsInFavorites = "IsInFavorites";
		public const string ClassificationIsInFavorites = "IsInFavorites";
		public const string ConsignmentIsInFavorites = "IsInFavorites";
		public const string ConsignmentApproverIsInFavorites = "IsInFavorites";
		public const string ConsignmentIssueIsInFavorites = "IsInFavorites";
		public const string ConsignmentRejectionIsInFavorites = "IsInFavorites";
		public const string DocumentQueueIsInFavorites = "IsInFavorites";
		public const string HoldIsInFavorites = "IsInFavorites";
		public const string JurisdictionIsInFavorites = "IsInFavorites";
		public const string KeywordIsInFavorites = "IsInFavorites";
		public const string OriginIsInFavorites = "IsInFavorites";
		public const string RecordActionIsInFavorites = "IsInFavorites";
		public const string ReportIsInFavorites = "IsInFavorites";
		public const string RequestIsInFavorites = "IsInFavorites";
		public const string SavedSearchIsInFavorites = "IsInFavorites";
		public const string ScheduleIsInFavorites = "IsInFavorites";
		public const string SearchFormIsInFavorites = "IsInFavorites";
		public const string SecurityCaveatIsInFavorites = "IsInFavorites";
		public const string SecurityGuideIsInFavorites = "IsInFavorites";
		public const string SecurityLevelIsInFavorites = "IsInFavorites";
		public const string SharePointItemIsInFavorites = "IsInFavorites";
		public const string SpaceIsInFavorites = "IsInFavorites";
		public const string UserLabelIsInFavorites = "IsInFavorites";
		public const string WorkflowIsInFavorites = "IsInFavorites";
		public const string WorkflowTemplateIsInFavorites = "IsInFavorites";
		public const string HistoryIsInFavorites = "IsInFavorites";
		public const string ActionDefIsInFavorites = "IsInFavorites";
		public const string AgendaItemIsInFavorites = "IsInFavorites";
		public const string AgendaItemTypeIsInFavorites = "IsInFavorites";
		public const string AlertIsInFavorites = "IsInFavorites";
		public const string AutoPartRuleIsInFavorites = "IsInFavorites";
		public const string CheckinPlaceIsInFavorites = "IsInFavorites";
		public const string CommunicationIsInFavorites = "IsInFavorites";
		public const string ElectronicStoreIsInFavorites = "IsInFavorites";
		public const string HtmlLayoutIsInFavorites = "IsInFavorites";
		public const string LookupItemIsInFavorites = "IsInFavorites";
		public const string LookupSetIsInFavorites = "IsInFavorites";
		public const string MailTemplateIsInFavorites = "IsInFavorites";
		public const string MeetingIsInFavorites = "IsInFavorites";
		public const string MeetingTypeIsInFavorites = "IsInFavorites";
		public const string MetadataRuleIsInFavorites = "IsInFavorites";
		public const string MinuteItemIsInFavorites = "IsInFavorites";
		public const string MinuteItemTypeIsInFavorites = "IsInFavorites";
		public const string NotificationIsInFavorites = "IsInFavorites";
		public const string OfflineRecordIsInFavorites = "IsInFavorites";
		public const string ReportBitmapIsInFavorites = "IsInFavorites";
		public const string ScheduledTaskIsInFavorites = "IsInFavorites";
		public const string StopWordIsInFavorites = "IsInFavorites";
		public const string TodoItemIsInFavorites = "IsInFavorites";
		public const string WordIsInFavorites = "IsInFavorites";
		public const string WorkingCopyIsInFavorites = "IsInFavorites";
		public const string ZipCodeIsInFavorites = "IsInFavorites";
		/// <summary>
		/// Jurisdiction is the only prefix with "ChildMembers". JurisdictionMember, a separate
		/// prefix in the longer list, has its own Icon, NameString, ToolTip, WebMenu and
		/// dataentryformdefinition constants.
		/// </summary>
		public const string JurisdictionChildMembers = "ChildMembers";
		/// <summary>
		/// One hundred and one constants hold "NameString", following the longer prefix list.
		/// Because every entry holds the same value, a reference to RecordNameString and one to
		/// ZipCodeNameString compile to the identical string literal.
		/// </summary>
		public const string CheckinStyleNameString = "NameString";
		public const string FieldDefinitionNameString = "NameString";
		public const string LocationNameString = "NameString";
		public const string OriginHistoryNameString = "NameString";
		public const string RecordNameString = "NameString";
		public const string RecordTypeNameString = "NameString";
		public const string TrimMainObjectNameString = "NameString";
		public const string ActivityNameString = "NameString";
		public const string ArchiveEventNameString = "NameString";
		public const string CensusNameString = "NameString";
		public const string ClassificationNameString = "NameString";
		public const string ConsignmentNameString = "NameString";
		public const string ConsignmentApproverNameString = "NameString";
		public const string ConsignmentIssueNameString = "NameString";
		public const string ConsignmentRejectionNameString = "NameString";
		public const string DocumentQueueNameString = "NameString";
		public const string HoldNameString = "NameString";
		public const string JurisdictionNameString = "NameString";
		public const string KeywordNameString = "NameString";
		public const string LocationEAddressNameString = "NameString";
		public const string OriginNameString = "NameString";
		public const string RecordActionNameString = "NameString";
		public const string ReportNameString = "NameString";
		public const string RequestNameString = "NameString";
		public const string SavedSearchNameString = "NameString";
		public const string ScheduleNameString = "NameString";
		public const string SearchFormNameString = "NameString";
		public const string SecurityCaveatNameString = "NameString";
		public const string SecurityGuideNameString = "NameString";
		public const string SecurityLevelNameString = "NameString";
		public const string SharePointItemNameString = "NameString";
		public const string SpaceNameString = "NameString";
		public const string UserLabelNameString = "NameString";
		public const string WorkflowNameString = "NameString";
		public const string WorkflowTemplateNameString = "NameString";
		public const string HistoryNameString = "NameString";
		public const string RecordSapComponentNameString = "NameString";
		public const string RecordRenditionNameString = "NameString";
		public const string RecordRevisionNameString = "NameString";
		public const string DatabaseNameString = "NameString";
		public const string TrimChildObjectNameString = "NameString";
		public const string ActionDefNameString = "NameString";
		public const string ActionDefStepNameString = "NameString";
		public const string AgendaItemNameString = "NameString";
		public const string AgendaItemTypeNameString = "NameString";
		public const string AgendaItemAttachmentNameString = "NameString";
		public const string AgendaItemTypeAttachmentNameString = "NameString";
		public const string AlertNameString = "NameString";
		public const string AlertSubscriberNameString = "NameString";
		public const string ArchiveEventOccurrenceNameString = "NameString";
		public const string AutoPartRuleNameString = "NameString";
		public const string CheckinPlaceNameString = "NameString";
		public const string CommunicationDetailNameString = "NameString";
		public const string CommunicationNameString = "NameString";
		public const string ElectronicStoreNameString = "NameString";
		public const string HtmlLayoutNameString = "NameString";
		public const string JurisdictionMemberNameString = "NameString";
		public const string LocationAddressNameString = "NameString";
		public const string LookupItemNameString = "NameString";
		public const string LookupSetNameString = "NameString";
		public const string MailTemplateNameString = "NameString";
		public const string MeetingNameString = "NameString";
		public const string MeetingTypeNameString = "NameString";
		public const string MetadataRuleNameString = "NameString";
		public const string MeetingTypeUsualParticipantNameString = "NameString";
		public const string MinuteItemNameString = "NameString";
		public const string MinuteItemTypeNameString = "NameString";
		public const string MinuteItemActionArisingNameString = "NameString";
		public const string MeetingDocumentNameString = "NameString";
		public const string MeetingInvitationNameString = "NameString";
		public const string NotificationNameString = "NameString";
		public const string OfflineRecordNameString = "NameString";
		public const string ClassificationOnlyRecordTypeNameString = "NameString";
		public const string ClassificationSapBusinessObjectNameString = "NameString";
		public const string RecordClientMatterPartyNameString = "NameString";
		public const string RecordClientMatterRoleNameString = "NameString";
		public const string RecordHoldNameString = "NameString";
		public const string RecordJurisdictionNameString = "NameString";
		public const string RecordKeywordNameString = "NameString";
		public const string RecordLinkedDocumentNameString = "NameString";
		public const string RecordLocationNameString = "NameString";
		public const string RecordRelationshipNameString = "NameString";
		public const string ReportBitmapNameString = "NameString";
		public const string RecordTypeAutoSubFolderNameString = "NameString";
		public const string ScheduledTaskNameString = "NameString";
		public const string ScheduleTriggerNameString = "NameString";
		public const string StopWordNameString = "NameString";
		public const string TodoItemItemReferenceNameString = "NameString";
		public const string TodoItemNameString = "NameString";
		public const string ScheduledTaskHistoryNameString = "NameString";
		public const string ActivityAuthorizationNameString = "NameString";
		public const string ActivityDocumentNameString = "NameString";
		public const string ActivityEmailRecipientNameString = "NameString";
		public const string ActivityEscalationNameString = "NameString";
		public const string ActivityResultNameString = "NameString";
		public const string ActivityStartConditionNameString = "NameString";
		public const string WorkflowDocumentNameString = "NameString";
		public const string WorkflowTemplateDocumentNameString = "NameString";
		public const string WordNameString = "NameString";
		public const string WorkingCopyNameString = "NameString";
		public const string ZipCodeNameString = "NameString";
		/// <summary>
		/// CheckinStyle is the only prefix with "NeedsDataEntryForm". This value does not equal
		/// CheckinStyleRecordDataEntryForm ("RecordDataEntryForm") or the lowercase
		/// "dataentryformdefinition".
		/// </summary>
		public const string CheckinStyleNeedsDataEntryForm = "NeedsDataEntryForm";
		/// <summary>
		/// Twenty-eight constants hold "Notes". They are close to, but not the same as, the
		/// CanAddToNotes prefix set: LookupSet is present but LookupItem is not, and
		/// MeetingInvitation is present here only. LookupItem instead has a Comments constant
		/// further down. EndsWith("Notes") also matches "CanAddToNotes" and
		/// "CanModifyExistingNotes".
		/// </summary>
		public const string FieldDefinitionNotes = "Notes";
		public const string LocationNotes = "Notes";
		public const string RecordNotes = "Notes";
		public const string RecordTypeNotes = "Notes";
		public const string ActivityNotes = "Notes";
		public const string ArchiveEventNotes = "Notes";
		public const string ClassificationNotes = "Notes";
		public const string DocumentQueueNotes = "Notes";
		public const string HoldNotes = "Notes";
		public const string KeywordNotes = "Notes";
		public const string OriginNotes = "Notes";
		public const string RecordActionNotes = "Notes";
		public const string RequestNotes = "Notes";
		public const string ScheduleNotes = "Notes";
		public const string SecurityCaveatNotes = "Notes";
		public const string SecurityGuideNotes = "Notes";
		public const string SecurityLevelNotes = "Notes";
		public const string WorkflowNotes = "Notes";
		public const string WorkflowTemplateNotes = "Notes";
		public const string RecordRenditionNotes = "Notes";
		public const string ActionDefNotes = "Notes";
		public const string AutoPartRuleNotes = "Notes";
		public const string LookupSetNotes = "Notes";
		public const string MeetingNotes = "Notes";
		public const string MeetingTypeNotes = "Notes";
		/// <summary>
		/// MeetingInvitation appears among the Notes constants but has no CanAddToNotes or
		/// CanModifyExistingNotes counterpart. Code that loops over those three runs per type will
		/// find fewer entries for it.
		/// </summary>
		public const string MeetingInvitationNotes = "Notes";
		public const string ScheduledTaskNotes = "Notes";
		public const string TodoItemNotes = "Notes";
		/// <summary>
		/// ScheduledTaskHistory is the only prefix with "Details". CommunicationChildDetails holds
		/// "ChildDetails", which shares the ending but is not equal under any ordinal comparison.
		/// </summary>
		public const string ScheduledTaskHistoryDetails = "Details";
		/// <summary>
		/// Jurisdiction, LookupItem and RecordLocation share "Comments". None of these three has a
		/// Notes constant, so code that reads Notes for other types has to use this value for them.
		/// </summary>
		public const string JurisdictionComments = "Comments";
		public const string LookupItemComments = "Comments";
		public const string RecordLocationComments = "Comments";
		/// <summary>
		/// The value is "permissions", all lowercase, and Location is its only prefix. Under the
		/// default ordinal comparison "Permissions" would not match. Callers must send and compare
		/// exactly this casing, as with "dataentryformdefinition".
		/// </summary>
		public const string Locationpermissions = "permissions";
		/// <summary>
		/// These six Record constants name child collections. The Record child set continues
		/// further down with ChildHolds, ChildLinkedDocuments, ChildLocations, ChildRevisions and
		/// ChildSapComponents, so the full list is split across two places in the class.
		/// </summary>
		public const string RecordChildKeywords = "ChildKeywords";
		public const string RecordChildClientMatterParties = "ChildClientMatterParties";
		public const string RecordChildClientMatterRoles = "ChildClientMatterRoles";
		public const string RecordChildJurisdictions = "ChildJurisdictions";
		public const string RecordChildRelationships = "ChildRelationships";
		public const string RecordChildRenditions = "ChildRenditions";
		/// <summary>
		/// Record is the only prefix with "RunHashCheck". The value is unique in this class.
		/// </summary>
		public const string RecordRunHashCheck = "RunHashCheck";
		/// <summary>
		/// "SearchDefinition" and the next line's "SearchDefaults" share the first nine characters,
		/// "SearchDef". A StartsWith("SearchDef") test matches both, and only a full comparison
		/// tells the SavedSearch value from the Location value.
		/// </summary>
		public const string SavedSearchSearchDefinition = "SearchDefinition";
		public const string LocationSearchDefaults = "SearchDefaults";
		/// <summary>
		/// SearchForm and Database share "DefinitionForm". Despite the similar wording, the value
		/// does not equal "SearchDefinition".
		/// </summary>
		public const string SearchFormDefinitionForm = "DefinitionForm";
		public const string DatabaseDefinitionForm = "DefinitionForm";
		/// <summary>
		/// Six prefixes share "SecurityProfile": Location, Record, RecordType, Classification,
		/// SecurityGuide and Space. SecurityCaveat and SecurityLevel, which appear beside
		/// SecurityGuide in most other runs, have no constant here.
		/// </summary>
		public const string LocationSecurityProfile = "SecurityProfile";
		public const string RecordSecurityProfile = "SecurityProfile";
		public const string RecordTypeSecurityProfile = "SecurityProfile";
		public const string ClassificationSecurityProfile = "SecurityProfile";
		public const string SecurityGuideSecurityProfile = "SecurityProfile";
		public const string SpaceSecurityProfile = "SecurityProfile";
		/// <summary>
		/// One hundred and one constants hold "ToolTip", following the longer prefix list. The
		/// value uses an uppercase second T, so under ordinal comparison "Tooltip" does not match.
		/// </summary>
		public const string CheckinStyleToolTip = "ToolTip";
		public const string FieldDefinitionToolTip = "ToolTip";
		public const string LocationToolTip = "ToolTip";
		public const string OriginHistoryToolTip = "ToolTip";
		public const string RecordToolTip = "ToolTip";
		public const string RecordTypeToolTip = "ToolTip";
		public const string TrimMainObjectToolTip = "ToolTip";
		public const string ActivityToolTip = "ToolTip";
		public const string ArchiveEventToolTip = "ToolTip";
		public const string CensusToolTip = "ToolTip";
		public const string ClassificationToolTip = "ToolTip";
		public const string ConsignmentToolTip = "ToolTip";
		public const string ConsignmentApproverToolTip = "ToolTip";
		public const string ConsignmentIssueToolTip = "ToolTip";
		public const string ConsignmentRejectionToolTip = "ToolTip";
		public const string DocumentQueueToolTip = "ToolTip";
		public const string HoldToolTip = "ToolTip";
		public const string JurisdictionToolTip = "ToolTip";
		public const string KeywordToolTip = "ToolTip";
		public const string LocationEAddressToolTip = "ToolTip";
		public const string OriginToolTip = "ToolTip";
		public const string RecordActionToolTip = "ToolTip";
		public const string ReportToolTip = "ToolTip";
		public const string RequestToolTip = "ToolTip";
		public const string SavedSearchToolTip = "ToolTip";
		public const string ScheduleToolTip = "ToolTip";
		public const string SearchFormToolTip = "ToolTip";
		public const string SecurityCaveatToolTip = "ToolTip";
		public const string SecurityGuideToolTip = "ToolTip";
		public const string SecurityLevelToolTip = "ToolTip";
		public const string SharePointItemToolTip = "ToolTip";
		public const string SpaceToolTip = "ToolTip";
		public const string UserLabelToolTip = "ToolTip";
		public const string WorkflowToolTip = "ToolTip";
		public const string WorkflowTemplateToolTip = "ToolTip";
		public const string HistoryToolTip = "ToolTip";
		public const string RecordSapComponentToolTip = "ToolTip";
		public const string RecordRenditionToolTip = "ToolTip";
		public const string RecordRevisionToolTip = "ToolTip";
		public const string DatabaseToolTip = "ToolTip";
		public const string TrimChildObjectToolTip = "ToolTip";
		public const string ActionDefToolTip = "ToolTip";
		public const string ActionDefStepToolTip = "ToolTip";
		public const string AgendaItemToolTip = "ToolTip";
		public const string AgendaItemTypeToolTip = "ToolTip";
		public const string AgendaItemAttachmentToolTip = "ToolTip";
		public const string AgendaItemTypeAttachmentToolTip = "ToolTip";
		public const string AlertToolTip = "ToolTip";
		public const string AlertSubscriberToolTip = "ToolTip";
		public const string ArchiveEventOccurrenceToolTip = "ToolTip";
		public const string AutoPartRuleToolTip = "ToolTip";
		public const string CheckinPlaceToolTip = "ToolTip";
		public const string CommunicationDetailToolTip = "ToolTip";
		public const string CommunicationToolTip = "ToolTip";
		public const string ElectronicStoreToolTip = "ToolTip";
		public const string HtmlLayoutToolTip = "ToolTip";
		public const string JurisdictionMemberToolTip = "ToolTip";
		public const string LocationAddressToolTip = "ToolTip";
		public const string LookupItemToolTip = "ToolTip";
		public const string LookupSetToolTip = "ToolTip";
		public const string MailTemplateToolTip = "ToolTip";
		public const string MeetingToolTip = "ToolTip";
		public const string MeetingTypeToolTip = "ToolTip";
		public const string MetadataRuleToolTip = "ToolTip";
		public const string MeetingTypeUsualParticipantToolTip = "ToolTip";
		public const string MinuteItemToolTip = "ToolTip";
		public const string MinuteItemTypeToolTip = "ToolTip";
		public const string MinuteItemActionArisingToolTip = "ToolTip";
		public const string MeetingDocumentToolTip = "ToolTip";
		public const string MeetingInvitationToolTip = "ToolTip";
		public const string NotificationToolTip = "ToolTip";
		public const string OfflineRecordToolTip = "ToolTip";
		public const string ClassificationOnlyRecordTypeToolTip = "ToolTip";
		public const string ClassificationSapBusinessObjectToolTip = "ToolTip";
		public const string RecordClientMatterPartyToolTip = "ToolTip";
		public const string RecordClientMatterRoleToolTip = "ToolTip";
		public const string RecordHoldToolTip = "ToolTip";
		public const string RecordJurisdictionToolTip = "ToolTip";
		public const string RecordKeywordToolTip = "ToolTip";
		public const string RecordLinkedDocumentToolTip = "ToolTip";
		public const string RecordLocationToolTip = "ToolTip";
		public const string RecordRelationshipToolTip = "ToolTip";
		public const string ReportBitmapToolTip = "ToolTip";
		public const string RecordTypeAutoSubFolderToolTip = "ToolTip";
		public const string ScheduledTaskToolTip = "ToolTip";
		public const string ScheduleTriggerToolTip = "ToolTip";
		public const string StopWordToolTip = "ToolTip";
		public const string TodoItemItemReferenceToolTip = "ToolTip";
		public const string TodoItemToolTip = "ToolTip";
		public const string ScheduledTaskHistoryToolTip = "ToolTip";
		public const string ActivityAuthorizationToolTip = "ToolTip";
		public const string ActivityDocumentToolTip = "ToolTip";
		public const string ActivityEmailRecipientToolTip = "ToolTip";
		public const string ActivityEscalationToolTip = "ToolTip";
		public const string ActivityResultToolTip = "ToolTip";
		public const string ActivityStartConditionToolTip = "ToolTip";
		public const string WorkflowDocumentToolTip = "ToolTip";
		public const string WorkflowTemplateDocumentToolTip = "ToolTip";
		public const string WordToolTip = "ToolTip";
		public const string WorkingCopyToolTip = "ToolTip";
		public const string ZipCodeToolTip = "ToolTip";
		/// <summary>
		/// Sixty-one constants hold "URN", following the shorter prefix list.
		/// RecordExternalShareURL holds "ExternalShareURL", which differs by more than the last
		/// letter, but a check written for "URN" must not be relaxed into one that also accepts
		/// "URL".
		/// </summary>
		public const string CheckinStyleURN = "URN";
		public const string FieldDefinitionURN = "URN";
		public const string LocationURN = "URN";
		public const string OriginHistoryURN = "URN";
		public const string RecordURN = "URN";
		public const string RecordTypeURN = "URN";
		public const string TrimMainObjectURN = "URN";
		public const string ActivityURN = "URN";
		public const string ArchiveEventURN = "URN";
		public const string CensusURN = "URN";
		public const string ClassificationURN = "URN";
		public const string ConsignmentURN = "URN";
		public const string ConsignmentApproverURN = "URN";
		public const string ConsignmentIssueURN = "URN";
		public const string ConsignmentRejectionURN = "URN";
		public const string DocumentQueueURN = "URN";
		public const string HoldURN = "URN";
		public const string JurisdictionURN = "URN";
		public const string KeywordURN = "URN";
		public const string OriginURN = "URN";
		public const string RecordActionURN = "URN";
		public const string ReportURN = "URN";
		public const string RequestURN = "URN";
		public const string SavedSearchURN = "URN";
		public const string ScheduleURN = "URN";
		public const string SearchFormURN = "URN";
		public const string SecurityCaveatURN = "URN";
		public const string SecurityGuideURN = "URN";
		public const string SecurityLevelURN = "URN";
		public const string SharePointItemURN = "URN";
		public const string SpaceURN = "URN";
		public const string UserLabelURN = "URN";
		public const string WorkflowURN = "URN";
		public const string WorkflowTemplateURN = "URN";
		public const string HistoryURN = "URN";
		public const string ActionDefURN = "URN";
		public const string AgendaItemURN = "URN";
		public const string AgendaItemTypeURN = "URN";
		public const string AlertURN = "URN";
		public const string AutoPartRuleURN = "URN";
		public const string CheckinPlaceURN = "URN";
		public const string CommunicationURN = "URN";
		public const string ElectronicStoreURN = "URN";
		public const string HtmlLayoutURN = "URN";
		public const string LookupItemURN = "URN";
		public const string LookupSetURN = "URN";
		public const string MailTemplateURN = "URN";
		public const string MeetingURN = "URN";
		public const string MeetingTypeURN = "URN";
		public const string MetadataRuleURN = "URN";
		public const string MinuteItemURN = "URN";
		public const string MinuteItemTypeURN = "URN";
		public const string NotificationURN = "URN";
		public const string OfflineRecordURN = "URN";
		public const string ReportBitmapURN = "URN";
		public const string ScheduledTaskURN = "URN";
		public const string StopWordURN = "URN";
		public const string TodoItemURN = "URN";
		public const string WordURN = "URN";
		public const string WorkingCopyURN = "URN";
		public const string ZipCodeURN = "URN";
		/// <summary>
		/// FieldDefinition is the only prefix with "ValidLocationTypes". The value is unique in
		/// this class.
		/// </summary>
		public const string FieldDefinitionValidLocationTypes = "ValidLocationTypes";
		/// <summary>
		/// One hundred and one constants hold "WebMenu", the last of the five runs that use the
		/// longer prefix list in the same order. That ordering makes it possible to check the runs
		/// against each other by position.
		/// </summary>
		public const string CheckinStyleWebMenu = "WebMenu";
		public const string FieldDefinitionWebMenu = "WebMenu";
		public const string LocationWebMenu = "WebMenu";
		public const string OriginHistoryWebMenu = "WebMenu";
		public const string RecordWebMenu = "WebMenu";
		public const string RecordTypeWebMenu = "WebMenu";
		public const string TrimMainObjectWebMenu = "WebMenu";
		public const string ActivityWebMenu = "WebMenu";
		public const string ArchiveEventWebMenu = "WebMenu";
		public const string CensusWebMenu = "WebMenu";
		public const string ClassificationWebMenu = "WebMenu";
		public const string ConsignmentWebMenu = "WebMenu";
		public const string ConsignmentApproverWebMenu = "WebMenu";
		public const string ConsignmentIssueWebMenu = "WebMenu";
		public const string ConsignmentRejectionWebMenu = "WebMenu";
		public const string DocumentQueueWebMenu = "WebMenu";
		public const string HoldWebMenu = "WebMenu";
		public const string JurisdictionWebMenu = "WebMenu";
		public const string KeywordWebMenu = "WebMenu";
		public const string LocationEAddressWebMenu = "WebMenu";
		public const string OriginWebMenu = "WebMenu";
		public const string RecordActionWebMenu = "WebMenu";
		public const string ReportWebMenu = "WebMenu";
		public const string RequestWebMenu = "WebMenu";
		public const string SavedSearchWebMenu = "WebMenu";
		public const string ScheduleWebMenu = "WebMenu";
		public const string SearchFormWebMenu = "WebMenu";
		public const string SecurityCaveatWebMenu = "WebMenu";
		public const string SecurityGuideWebMenu = "WebMenu";
		public const string SecurityLevelWebMenu = "WebMenu";
		public const string SharePointItemWebMenu = "WebMenu";
		public const string SpaceWebMenu = "WebMenu";
		public const string UserLabelWebMenu = "WebMenu";
		public const string WorkflowWebMenu = "WebMenu";
		public const string WorkflowTemplateWebMenu = "WebMenu";
		public const string HistoryWebMenu = "WebMenu";
		public const string RecordSapComponentWebMenu = "WebMenu";
		public const string RecordRenditionWebMenu = "WebMenu";
		public const string RecordRevisionWebMenu = "WebMenu";
		public const string DatabaseWebMenu = "WebMenu";
		public const string TrimChildObjectWebMenu = "WebMenu";
		public const string ActionDefWebMenu = "WebMenu";
		public const string ActionDefStepWebMenu = "WebMenu";
		public const string AgendaItemWebMenu = "WebMenu";
		public const string AgendaItemTypeWebMenu = "WebMenu";
		public const string AgendaItemAttachmentWebMenu = "WebMenu";
		public const string AgendaItemTypeAttachmentWebMenu = "WebMenu";
		public const string AlertWebMenu = "WebMenu";
		public const string AlertSubscriberWebMenu = "WebMenu";
		public const string ArchiveEventOccurrenceWebMenu = "WebMenu";
		public const string AutoPartRuleWebMenu = "WebMenu";
		public const string CheckinPlaceWebMenu = "WebMenu";
		public const string CommunicationDetailWebMenu = "WebMenu";
		public const string CommunicationWebMenu = "WebMenu";
		public const string ElectronicStoreWebMenu = "WebMenu";
		public const string HtmlLayoutWebMenu = "WebMenu";
		public const string JurisdictionMemberWebMenu = "WebMenu";
		public const string LocationAddressWebMenu = "WebMenu";
		public const string LookupItemWebMenu = "WebMenu";
		public const string LookupSetWebMenu = "WebMenu";
		public const string MailTemplateWebMenu = "WebMenu";
		public const string MeetingWebMenu = "WebMenu";
		public const string MeetingTypeWebMenu = "WebMenu";
		public const string MetadataRuleWebMenu = "WebMenu";
		public const string MeetingTypeUsualParticipantWebMenu = "WebMenu";
		public const string MinuteItemWebMenu = "WebMenu";
		public const string MinuteItemTypeWebMenu = "WebMenu";
		public const string MinuteItemActionArisingWebMenu = "WebMenu";
		public const string MeetingDocumentWebMenu = "WebMenu";
		public const string MeetingInvitationWebMenu = "WebMenu";
		public const string NotificationWebMenu = "WebMenu";
		public const string OfflineRecordWebMenu = "WebMenu";
		public const string ClassificationOnlyRecordTypeWebMenu = "WebMenu";
		public const string ClassificationSapBusinessObjectWebMenu = "WebMenu";
		public const string RecordClientMatterPartyWebMenu = "WebMenu";
		public const string RecordClientMatterRoleWebMenu = "WebMenu";
		public const string RecordHoldWebMenu = "WebMenu";
		public const string RecordJurisdictionWebMenu = "WebMenu";
		public const string RecordKeywordWebMenu = "WebMenu";
		public const string RecordLinkedDocumentWebMenu = "WebMenu";
		public const string RecordLocationWebMenu = "WebMenu";
		public const string RecordRelationshipWebMenu = "WebMenu";
		public const string ReportBitmapWebMenu = "WebMenu";
		public const string RecordTypeAutoSubFolderWebMenu = "WebMenu";
		public const string ScheduledTaskWebMenu = "WebMenu";
		public const string ScheduleTriggerWebMenu = "WebMenu";
		public const string StopWordWebMenu = "WebMenu";
		public const string TodoItemItemReferenceWebMenu = "WebMenu";
		public const string TodoItemWebMenu = "WebMenu";
		public const string ScheduledTaskHistoryWebMenu = "WebMenu";
		public const string ActivityAuthorizationWebMenu = "WebMenu";
		public const string ActivityDocumentWebMenu = "WebMenu";
		public const string ActivityEmailRecipientWebMenu = "WebMenu";
		public const string ActivityEscalationWebMenu = "WebMenu";
		public const string ActivityResultWebMenu = "WebMenu";
		public const string ActivityStartConditionWebMenu = "WebMenu";
		public const string WorkflowDocumentWebMenu = "WebMenu";
		public const string WorkflowTemplateDocumentWebMenu = "WebMenu";
		public const string WordWebMenu = "WebMenu";
		public const string WorkingCopyWebMenu = "WebMenu";
		public const string ZipCodeWebMenu = "WebMenu";
		/// <summary>
		/// A second set of child-collection names, one or two per owning type. "ChildDocuments" is
		/// held by WorkflowChildDocuments, WorkflowTemplateChildDocuments, MeetingChildDocuments
		/// and ActivityChildDocuments above, making four names with one value. "ChildAttachments"
		/// is likewise shared with AgendaItemTypeChildAttachments.
		/// </summary>
		public const string WorkflowChildDocuments = "ChildDocuments";
		public const string WorkflowTemplateChildDocuments = "ChildDocuments";
		public const string ActionDefChildSteps = "ChildSteps";
		public const string AgendaItemChildAttachments = "ChildAttachments";
		public const string AlertChildSubscribers = "ChildSubscribers";
		public const string ArchiveEventChildOccurrences = "ChildOccurrences";
		public const string LocationChildAddresses = "ChildAddresses";
		public const string LocationChildEAddresses = "ChildEAddresses";
		public const string MeetingTypeChildUsualParticipants = "ChildUsualParticipants";
		public const string MinuteItemChildActionArisings = "ChildActionArisings";
		public const string MeetingChildDocuments = "ChildDocuments";
		public const string MeetingChildInvitations = "ChildInvitations";
		public const string ClassificationChildOnlyRecordTypes = "ChildOnlyRecordTypes";
		public const string ClassificationChildSapBusinessObjects = "ChildSapBusinessObjects";
		/// <summary>
		/// The rest of the Record child collection names. Together with ChildKeywords,
		/// ChildClientMatterParties, ChildClientMatterRoles, ChildJurisdictions, ChildRelationships
		/// and ChildRenditions above, they make up every Child value with the Record prefix in this
		/// class.
		/// </summary>
		public const string RecordChildHolds = "ChildHolds";
		public const string RecordChildLinkedDocuments = "ChildLinkedDocuments";
		public const string RecordChildLocations = "ChildLocations";
		public const string RecordChildRevisions = "ChildRevisions";
		public const string RecordChildSapComponents = "ChildSapComponents";
		public const string RecordTypeChildAutoSubFolders = "ChildAutoSubFolders";
		public const string ScheduleChildTriggers = "ChildTriggers";
		public const string TodoItemChildItemReferences = "ChildItemReferences";
		/// <summary>
		/// The value is spelled exactly "ChildHistorys". A caller that builds "ChildHistories" will
		/// not match it under any comparison, so refer to the constant rather than retyping the
		/// string.
		/// </summary>
		public const string ScheduledTaskChildHistorys = "ChildHistorys";
		/// <summary>
		/// ActivityChildEmailRecipients belongs with the Activity Child constants near the top, but
		/// it is declared here.
		/// </summary>
		public const string ActivityChildEmailRecipients = "ChildEmailRecipients";
		/// <summary>
		/// Record is the only prefix with "ExternalShareURL". It ends in uppercase "URL", and
		/// ordinal comparison treats "ExternalShareUrl" as a different string.
		/// </summary>
		public const string RecordExternalShareURL = "ExternalShareURL";
		/// <summary>
		/// Sixty-one constants hold "IsDeleteOk", the last run to use the shorter prefix list. The
		/// value has a lowercase "k" at the end, which must be matched exactly under ordinal
		/// comparison.
		/// </summary>
		public const string CheckinStyleIsDeleteOk = "IsDeleteOk";
		public const string FieldDefinitionIsDeleteOk = "IsDeleteOk";
		public const string LocationIsDeleteOk = "IsDeleteOk";
		public const string OriginHistoryIsDeleteOk = "IsDeleteOk";
		public const string RecordIsDeleteOk = "IsDeleteOk";
		public const string RecordTypeIsDeleteOk = "IsDeleteOk";
		public const string TrimMainObjectIsDeleteOk = "IsDeleteOk";
		public const string ActivityIsDeleteOk = "IsDeleteOk";
		public const string ArchiveEventIsDeleteOk = "IsDeleteOk";
		public const string CensusIsDeleteOk = "IsDeleteOk";
		public const string ClassificationIsDeleteOk = "IsDeleteOk";
		public const string ConsignmentIsDeleteOk = "IsDeleteOk";
		public const string ConsignmentApproverIsDeleteOk = "IsDeleteOk";
		public const string ConsignmentIssueIsDeleteOk = "IsDeleteOk";
		public const string ConsignmentRejectionIsDeleteOk = "IsDeleteOk";
		public const string DocumentQueueIsDeleteOk = "IsDeleteOk";
		public const string HoldIsDeleteOk = "IsDeleteOk";
		public const string JurisdictionIsDeleteOk = "IsDeleteOk";
		public const string KeywordIsDeleteOk = "IsDeleteOk";
		public const string OriginIsDeleteOk = "IsDeleteOk";
		public const string RecordActionIsDeleteOk = "IsDeleteOk";
		public const string ReportIsDeleteOk = "IsDeleteOk";
		public const string RequestIsDeleteOk = "IsDeleteOk";
		public const string SavedSearchIsDeleteOk = "IsDeleteOk";
		public const string ScheduleIsDeleteOk = "IsDeleteOk";
		public const string SearchFormIsDeleteOk = "IsDeleteOk";
		public const string SecurityCaveatIsDeleteOk = "IsDeleteOk";
		public const string SecurityGuideIsDeleteOk = "IsDeleteOk";
		public const string SecurityLevelIsDeleteOk = "IsDeleteOk";
		public const string SharePointItemIsDeleteOk = "IsDeleteOk";
		public const string SpaceIsDeleteOk = "IsDeleteOk";
		public const string UserLabelIsDeleteOk = "IsDeleteOk";
		public const string WorkflowIsDeleteOk = "IsDeleteOk";
		public const string WorkflowTemplateIsDeleteOk = "IsDeleteOk";
		public const string HistoryIsDeleteOk = "IsDeleteOk";
		public const string ActionDefIsDeleteOk = "IsDeleteOk";
		public const string AgendaItemIsDeleteOk = "IsDeleteOk";
		public const string AgendaItemTypeIsDeleteOk = "IsDeleteOk";
		public const string AlertIsDeleteOk = "IsDeleteOk";
		public const string AutoPartRuleIsDeleteOk = "IsDeleteOk";
		public const string CheckinPlaceIsDeleteOk = "IsDeleteOk";
		public const string CommunicationIsDeleteOk = "IsDeleteOk";
		public const string ElectronicStoreIsDeleteOk = "IsDeleteOk";
		public const string HtmlLayoutIsDeleteOk = "IsDeleteOk";
		public const string LookupItemIsDeleteOk = "IsDeleteOk";
		public const string LookupSetIsDeleteOk = "IsDeleteOk";
		public const string MailTemplateIsDeleteOk = "IsDeleteOk";
		public const string MeetingIsDeleteOk = "IsDeleteOk";
		public const string MeetingTypeIsDeleteOk = "IsDeleteOk";
		public const string MetadataRuleIsDeleteOk = "IsDeleteOk";
		public const string MinuteItemIsDeleteOk = "IsDeleteOk";
		public const string MinuteItemTypeIsDeleteOk = "IsDeleteOk";
		public const string NotificationIsDeleteOk = "IsDeleteOk";
		public const string OfflineRecordIsDeleteOk = "IsDeleteOk";
		public const string ReportBitmapIsDeleteOk = "IsDeleteOk";
		public const string ScheduledTaskIsDeleteOk = "IsDeleteOk";
		public const string StopWordIsDeleteOk = "IsDeleteOk";
		public const string TodoItemIsDeleteOk = "IsDeleteOk";
		public const string WordIsDeleteOk = "IsDeleteOk";
		public const string WorkingCopyIsDeleteOk = "IsDeleteOk";
		public const string ZipCodeIsDeleteOk = "IsDeleteOk";
		/// <summary>
		/// These two are the counterparts of RecordCanDispose and RecordCanMakeInactive declared
		/// near the top. They are separated from them in the class, but all four carry only the
		/// Record prefix.
		/// </summary>
		public const string RecordCanUndispose = "CanUndispose";
		public const string RecordCanMakeActive = "CanMakeActive";
		/// <summary>
		/// Record is the only prefix with "CurrentRequest". The Request type has its own prefix
		/// elsewhere, but no Request constant holds this value.
		/// </summary>
		public const string RecordCurrentRequest = "CurrentRequest";
		/// <summary>
		/// Three unrelated prefixes, ConsignmentApprover, LocationEAddress and RecordSapComponent,
		/// share "FromFileName". A lookup by value therefore cannot tell which of the three types
		/// was meant.
		/// </summary>
		public const string ConsignmentApproverFromFileName = "FromFileName";
		public const string LocationEAddressFromFileName = "FromFileName";
		public const string RecordSapComponentFromFileName = "FromFileName";
		/// <summary>
		/// Twenty-eight constants hold "CanModifyExistingNotes". They use the same prefixes in the
		/// same order as the CanAddToNotes run, so a type added to one run should be added at the
		/// matching position in the other. Like CanAddToNotes, this value ends in "Notes" and
		/// contains no other constant's value.
		/// </summary>
		public const string FieldDefinitionCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string LocationCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string RecordCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string RecordTypeCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string ActivityCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string ArchiveEventCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string ClassificationCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string DocumentQueueCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string HoldCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string KeywordCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string OriginCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string RecordActionCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string RequestCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string ScheduleCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string SecurityCaveatCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string SecurityGuideCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string SecurityLevelCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string WorkflowCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string WorkflowTemplateCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string RecordRenditionCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string ActionDefCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string AutoPartRuleCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string LookupItemCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string LookupSetCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string MeetingCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string MeetingTypeCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string ScheduledTaskCanModifyExistingNotes = "CanModifyExistingNotes";
		public const string TodoItemCanModifyExistingNotes = "CanModifyExistingNotes";
		/// <summary>
		/// UserLabel is the only prefix with "Owner", and it is the last constant in the class. No
		/// other type in this class has an Owner constant.
		/// </summary>
		public const string UserLabelOwner = "Owner";
		
		#endregion
	}
}
