/*
 * Enumerations for the service model; where a member has no explicit value C# gives it the
 * previous value plus one, starting at 0, and AllEnumerations maps many of these enum names to
 * fixed numbers.
 */
using System.Xml.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel {
	//--------------- AccessControlSettings-----
	public enum AccessControlSettings {
		/// <summary>
		/// Values run from Public 0 to PrivateOrContainer 3 by position, so inserting or reordering
		/// members changes the number behind each name.
		/// </summary>
		Public,
		Inherited,
		Private,
		PrivateOrContainer
	}

	//--------------- AccessReferenceStyle-----
	public enum AccessReferenceStyle {
		/// <summary>
		/// RefOnly is 0 and NoRefOwner is 7; the eight members take 0 to 7 in the order written.
		/// </summary>
		RefOnly,
		NoRefCopy,
		RefCopy,
		RefContainer,
		NoRefContainer,
		NoRefNoCopy,
		RefOwner,
		NoRefOwner
	}

	//--------------- AclMenuItems-----
	public enum AclMenuItems {
		/// <summary>
		/// Me is 0 and MyCommittees is 8, so a value of 9 or more has no name and prints as its
		/// number.
		/// </summary>
		Me,
		MyPosn,
		MyUnit,
		MyTeam,
		MyStaff,
		MyDelegates,
		MyProjects,
		MyWorkgroups,
		MyCommittees
	}

	//--------------- ActionAssignmentOption-----
	public enum ActionAssignmentOption {
		/// <summary>
		/// OnlyIfNoneSpecified is 0, so an unset field or default(ActionAssignmentOption) holds it.
		/// </summary>
		OnlyIfNoneSpecified,
		OverrideExisting
	}

	//--------------- ActionInsertPosition-----
	public enum ActionInsertPosition {
		Before,
		After
	}

	//--------------- ActionPurpose-----
	public enum ActionPurpose {
		/// <summary>
		/// Starts at 1 with no member for 0, so default(ActionPurpose) prints "0" and
		/// Enum.IsDefined returns false for it.
		/// </summary>
		AssignToRecord = 1,
		AttachStep = 2
	}

	//--------------- ActionToComplete-----
	public enum ActionToComplete {
		/// <summary>
		/// Current is 0, All 1 and ForUri 2, while ActionToReassign.ForUri is 1; converting between
		/// the two by number would turn ForUri here into no named member there.
		/// </summary>
		Current,
		All,
		ForUri
	}

	//--------------- ActionToReassign-----
	public enum ActionToReassign {
		Current,
		ForUri
	}

	//--------------- ActivityAccess-----
	public enum ActivityAccess {
		/// <summary>
		/// Update 1, ModifyAccess 2, Delete 3; as with ActionPurpose, the zero default has no name.
		/// </summary>
		Update = 1,
		ModifyAccess = 2,
		Delete = 3
	}

	//--------------- ActivityDocumentAction-----
	public enum ActivityDocumentAction {
		/// <summary>
		/// Reference is 0 here, in ActivityDocumentOrigin and in ActivityDocumentUsage, but the
		/// three are distinct types and need an explicit cast to pass one for another.
		/// </summary>
		Reference,
		Create,
		Review
	}

	//--------------- ActivityDocumentOrigin-----
	public enum ActivityDocumentOrigin {
		Reference,
		InitiatingRecord,
		ThisActivity,
		PrecedingActivity
	}

	//--------------- ActivityDocumentStatus-----
	public enum ActivityDocumentStatus {
		/// <summary>
		/// Unlinked is 0, so an unset status reads as Unlinked.
		/// </summary>
		Unlinked,
		Linked
	}

	//--------------- ActivityDocumentUsage-----
	public enum ActivityDocumentUsage {
		Reference,
		Working,
		Review
	}

	//--------------- ActivityPurposes-----
	public enum ActivityPurposes {
		/// <summary>
		/// The only member is 1; default(ActivityPurposes) is the unnamed 0.
		/// </summary>
		BrowseTemplate = 1
	}

	//--------------- ActivityStates-----
	public enum ActivityStates {
		/// <summary>
		/// NotReadyToStart 0 through Skipped 7, numbered by position.
		/// </summary>
		NotReadyToStart,
		ReadyToStart,
		Started,
		Suspended,
		ReadyToResume,
		PendingAuthorization,
		CompleteAndAuthorized,
		Skipped
	}

	//--------------- AddressHistoryOption-----
	public enum AddressHistoryOption {
		/// <summary>
		/// Off is 0 and the default; On is 1 and AlwaysOn 2.
		/// </summary>
		Off,
		On,
		AlwaysOn
	}

	//--------------- AddressTypes-----
	public enum AddressTypes {
		/// <summary>
		/// Street 0 and Postal 1, so Custom1 to Custom5 take 2 to 6.
		/// </summary>
		Street,
		Postal,
		Custom1,
		Custom2,
		Custom3,
		Custom4,
		Custom5
	}

	//--------------- AgendaItemAccess-----
	public enum AgendaItemAccess {
		/// <summary>
		/// The single member is 0, so every default AgendaItemAccess equals EditSubmission.
		/// </summary>
		EditSubmission
	}

	//--------------- AgendaPrintStyles-----
	public enum AgendaPrintStyles {
		/// <summary>
		/// NotPrinted 0, InlinePrint 1, AppendixPrint 2.
		/// </summary>
		NotPrinted,
		InlinePrint,
		AppendixPrint
	}

	//--------------- AggregationSortOrder-----
	public enum AggregationSortOrder {
		/// <summary>
		/// None is 0 and CountDescending 6; each Descending member directly follows its ascending
		/// partner.
		/// </summary>
		None,
		KeyValue,
		KeyValueDescending,
		FormattedKeyValue,
		FormattedKeyValueDescending,
		Count,
		CountDescending
	}

	//--------------- AlertConditionTypes-----
	public enum AlertConditionTypes {
		/// <summary>
		/// None 0 through TitleOrNotes 5.
		/// </summary>
		None,
		Container,
		RecordType,
		Classification,
		Keyword,
		TitleOrNotes
	}

	//--------------- AlertType-----
	public enum AlertType {
		/// <summary>
		/// ItemCreated is 0, so an unset AlertType reads as ItemCreated rather than as no type.
		/// </summary>
		ItemCreated,
		ItemModified,
		ItemRemoved,
		ContentsAdded,
		ContentsRemoved,
		DocumentAction
	}

	//--------------- AlertUserProperties-----
	public enum AlertUserProperties {
		/// <summary>
		/// None 0 through Authorizers 11, twelve members in order.
		/// </summary>
		None,
		Assignee,
		Home,
		Owner,
		Creator,
		Client,
		Editor,
		Authors,
		Addressees,
		Contacts,
		Reviewers,
		Authorizers
	}

	//--------------- AllEnumerations-----
	public enum AllEnumerations {
		/// <summary>
		/// Unknown takes 0; every other member has an explicit value, so source order does not
		/// affect them and the values are not sorted, for example AclMenuItems 329 precedes
		/// ActionPurpose 175.
		/// </summary>
		Unknown,
		/// <summary>
		/// This 4 is the number for the name inside AllEnumerations only; it is unrelated to the
		/// AccessControlSettings enum's own members, which run 0 to 3.
		/// </summary>
		AccessControlSettings = 4,
		AccessReferenceStyle = 63,
		AclMenuItems = 329,
		/// <summary>
		/// Not every enum in this file has an entry here: ActionAssignmentOption,
		/// ActionInsertPosition, ActionToComplete, ActionToReassign and AssigneeType have none.
		/// </summary>
		ActionPurpose = 175,
		ActivityAccess = 330,
		ActivityDocumentAction = 156,
		ActivityDocumentOrigin = 157,
		ActivityDocumentStatus = 158,
		ActivityDocumentUsage = 143,
		ActivityPurposes = 186,
		ActivityStates = 145,
		AddressHistoryOption = 332,
		AddressTypes = 54,
		AgendaItemAccess = 152,
		AgendaPrintStyles = 154,
		AggregationSortOrder = 347,
		AlertConditionTypes = 161,
		AlertType = 118,
		AlertUserProperties = 369,
		AprDateTypes = 115,
		AprType = 114,
		AsynchTaskStatus = 327,
		AttendanceType = 112,
		AuthenticationMethod = 187,
		AuthorizationMethods = 298,
		AutoFolderType = 377,
		AutoPartPurposes = 378,
		AutoPartType = 376,
		AutoProfilingTitleOptions = 340,
		AutoRenderSelectOption = 324,
		AutoRenditionStatus = 148,
		BarcodeError = 39,
		BarcodeLabelType = 37,
		BarcodePrintOption = 49,
		/// <summary>
		/// Enum.Parse(typeof(AllEnumerations), "BaseObjectTypes") gives 1000; parsing a name
		/// missing from this list throws ArgumentException.
		/// </summary>
		BaseObjectTypes = 1000,
		BulkLoaderCopyMode = 251,
		CensusRecords = 72,
		CheckinPlaceTypes = 297,
		CheckinToolPurposes = 316,
		CheckOutStyles = 318,
		ClassificationPurpose = 57,
		ClientAuthenticationMechanism = 290,
		ClientMatterInterestTypes = 273,
		ClientServerProtocol = 285,
		ColumnIndexType = 205,
		CommandIds = 1003,
		CommandRefreshTypes = 155,
		CommunicationDirection = 127,
		CommunicationMedium = 126,
		CommunicatorType = 128,
		ConsignmentDisposalType = 280,
		ConsignmentItemApprovalStatus = 274,
		ConsignmentItemIssueType = 276,
		ConsignmentPickListFormat = 278,
		ConsignmentPurposes = 358,
		ConsignmentReportLayoutType = 374,
		ConsignmentState = 322,
		ContactType = 17,
		ContainerSecurityHandling = 48,
		ContainmentRule = 303,
		ContentEngineType = 326,
		ContentIndexDocumentStatus = 355,
		ControlLabelType = 38,
		CopyLinkStyle = 366,
		CopyRelationship = 349,
		CopyType = 375,
		CurrLocDef = 64,
		CuspDateDisplayType = 312,
		DatabaseLockType = 236,
		DatabaseTypes = 1,
		DataEntryPageType = 172,
		DateAggregationType = 346,
		DateInterval = 44,
		DateIntervalSing = 70,
		DateSearchType = 294,
		DayOfTheWeek = 135,
		DblClickContainerStyle = 305,
		DblClickStyle = 304,
		DeclassifyType = 98,
		DesktopStartStates = 134,
		DisposalIssue = 362,
		DisposalScheduleStatus = 272,
		DisposalType = 271,
		DocumentEditStatus = 356,
		DocumentLinkType = 45,
		DocumentReviewStates = 300,
		DocumentSecurityHandling = 89,
		DocumentSelectionType = 116,
		DocumentStoreIntegrityCheckCounter = 325,
		DocumentUpdateStyles = 164,
		DotsPerInch = 354,
		DuplicateEmailOptions = 253,
		EAddressType = 30,
		EditNotesStyle = 230,
		EmailSecurityMode = 138,
		EmailUpdateStyles = 165,
		EncryptionAlgorithm = 301,
		Enumerations = 1002,
		Environments = 106,
		EsoActionType = 131,
		EsoDateType = 293,
		EstoreTypes = 12,
		EventProcessorStatus = 185,
		EventProcessType = 26,
		Events = 1013,
		Excel11FileTypes = 213,
		ExcelFileTypes = 208,
		ExcelOpenFileTypes = 217,
		ExplorerCategory = 350,
		ExplorerRowType = 371,
		ExportMetadataFormat = 359,
		ExternalLinkSpecialParameters = 348,
		ExternalLinkType = 345,
		ExternalWorkflowTypePurposes = 336,
		FavoriteType = 162,
		FeatureState = 256,
		FieldAccess = 252,
		FieldPurposeType = 281,
		FileSizeUnits = 232,
		FinalizedFilter = 71,
		FlowControl = 65,
		FontStyle = 197,
		FrameAppearance = 291,
		Gender = 119,
		GenderSalutation = 153,
		GeneralAccess = 59,
		GeneralExceptionHandling = 47,
		GenericPermissions = 317,
		GenericPurposes = 3,
		GeographyDistanceUnit = 295,
		GeographySearchType = 296,
		HashingAlgorithms = 58,
		HistoryPurposes = 328,
		HoldAccess = 357,
		IconDisplayMode = 166,
		Icons = 1007,
		IconSizes = 351,
		IconUsage = 167,
		IdolIndexStatus = 229,
		IdolIndexType = 228,
		InitiatingRecordBehavior = 146,
		InvitationType = 111,
		IpConnectionType = 286,
		ItemStorageSystem = 372,
		JurisdictionPurposes = 288,
		JurisdictionTypes = 238,
		KeywordAttachMethod = 15,
		KeywordPurposes = 184,
		KeywordRelationship = 19,
		LabelAccess = 341,
		LabelPositionChange = 302,
		LabelPurposes = 183,
		Language = 86,
		LayoutPurpose = 79,
		LdapAuthMethod = 309,
		LdapMatchingType = 307,
		LdapSearchScope = 308,
		LicenseTypes = 255,
		LocationAccess = 299,
		LocationDefault = 50,
		LocationFieldType = 198,
		LocationGrouping = 240,
		LocationMatchType = 220,
		LocationPurpose = 32,
		LocationType = 28,
		LockdownStyles = 104,
		LocRelationshipType = 55,
		LoggingCategories = 338,
		LogLevels = 313,
		LookupItemFieldStyle = 315,
		LookupItemPurposeType = 284,
		LookupSetType = 113,
		MailEventType = 125,
		MailFormat = 283,
		MailPersistence = 321,
		MailRecipientType = 76,
		MailTemplatePurposes = 370,
		MediaTypes = 233,
		MeetingAccess = 137,
		MeetingDocumentType = 110,
		MeetingPurpose = 178,
		MenuIds = 1010,
		MenuItemIds = 1011,
		MenuPopupIds = 1012,
		MigrationType = 206,
		MipRecordHoldOption = 380,
		MobileClientMenuItem = 360,
		Months = 133,
		MotionOutcome = 139,
		NativeMailStyles = 97,
		NbrTypes = 14,
		NotesInsertStyles = 107,
		NotesUpdateType = 103,
		NotificationType = 142,
		NumberingMethods = 6,
		ObjectCapabilities = 259,
		ObjectURLformats = 101,
		OccurrenceTypes = 334,
		OfficeIntegrationMenuCaptions = 342,
		OfflineRecordPurpose = 179,
		OfflineStatus = 129,
		OldVersionPurgeOptions = 258,
		OneDriveInteractiveAuthCfg = 381,
		OpenDocumentStatus = 250,
		OriginType = 163,
		OutlineNumberType = 141,
		OutputPathTypes = 314,
		PathTypes = 225,
		PendingEventReviewFilter = 88,
		PermissionGroups = 1005,
		PluginPageType = 102,
		Powerpoint11FileTypes = 214,
		PowerpointFileTypes = 209,
		PowerpointOpenFileTypes = 218,
		PrefetchStyles = 170,
		PrimaryRecordStatisticsGrouping = 239,
		Priority = 122,
		ProductFeatures = 249,
		ProductString = 174,
		Project11FileTypes = 215,
		ProjectFileTypes = 210,
		ProjectOpenFileTypes = 219,
		PropertiesStringType = 56,
		PropertyFormats = 33,
		PropertyIds = 1006,
		PropertyOrFieldFormat = 121,
		PropertySortMode = 169,
		PsoActionType = 124,
		PsoDateType = 292,
		QueueCapability = 95,
		QueueItemAttributes = 94,
		QueueTypes = 90,
		QueueUsageType = 92,
		RecLocSubTypes = 43,
		RecordAccess = 62,
		RecordBehaviour = 7,
		RecordClass = 8,
		RecordDeclassifyTypes = 199,
		RecordDisp = 10,
		RecordLocationType = 16,
		RecordPurposes = 74,
		RecordRelationshipType = 20,
		RecordSortFields = 36,
		RecordTypeFilter = 24,
		RecycleReasons = 344,
		ReferenceFileApplication = 196,
		RenditionType = 23,
		ReporterFonts = 201,
		RequestPriority = 266,
		RequestPurposes = 264,
		RequestStatus = 268,
		RequestTypes = 265,
		ResultPostProcessingMethod = 335,
		RetainOptions = 270,
		RevisionPurposes = 365,
		RevRecRelationship = 21,
		RmGrammarItem = 261,
		RmTerminologyType = 262,
		SchedulePurposes = 310,
		SearchClauseGroup = 173,
		SearchClauseIds = 1008,
		SearchContactType = 18,
		SearchEditor = 195,
		SearchFilterTypes = 35,
		SearchGrammarItem = 194,
		SearchLocationType = 29,
		SearchParameterFormats = 237,
		SearchPurposes = 180,
		SearchStartPoint = 200,
		SearchTimePeriodPlural = 192,
		SearchTimePeriodSingular = 191,
		SearchTimeTense = 193,
		SecurityUpdateTypes = 100,
		Selectors = 1001,
		ServerMessageTypes = 96,
		SetAuthorOptions = 343,
		SkinStyle = 203,
		SnapAddressType = 130,
		SpaceAllocation = 69,
		SpaceLevel = 66,
		SpacePurposes = 67,
		SpaceRecordsSelection = 68,
		SpecialDates = 182,
		SpElementType = 190,
		SpListItemOriginator = 188,
		SpManagedItemStatus = 189,
		SqlErrorTypes = 269,
		SqlServerAuthenticationTypes = 361,
		SslMode = 320,
		StartupPaneType = 287,
		StatGroupByType = 93,
		StatisticalDateRangeTypes = 248,
		StatisticsOutputType = 234,
		StatTypes = 91,
		StoredFunctions = 353,
		StoredProcedures = 352,
		StorePurposes = 181,
		StoreStatus = 231,
		StringDisplayAlignment = 168,
		StringDisplayType = 80,
		StringVerificationTypes = 331,
		TabBarStyle = 202,
		TaskStatus = 99,
		TextIndexSyncTypes = 368,
		TieredStorageType = 263,
		TimeInterval = 136,
		TitlePlaceholder = 364,
		TitlingMethods = 5,
		TodoItemAccess = 337,
		TodoReferenceType = 140,
		TrayType = 27,
		TriggerDelayTypes = 311,
		TriggerRounding = 132,
		TriggerTypes = 11,
		TrimPathType = 160,
		UnregisteredUsers = 282,
		UserDashboardItem = 339,
		UserFieldFormats = 34,
		UserLabelType = 123,
		UserLicenseTypes = 257,
		UserOptionSetIds = 1009,
		UserPermissions = 1004,
		UserTypes = 2,
		UseStoreType = 52,
		ViewPaneStyle = 323,
		WebServiceCacheSettings = 333,
		WgsCacheType = 120,
		WgsQueryType = 379,
		WindowsFrameType = 204,
		Word11FileTypes = 212,
		WordFileTypes = 207,
		WordOpenFileTypes = 216,
		WordProcessorMergeFormats = 159,
		WordTypes = 13,
		WorkflowAccess = 61,
		WorkflowDocumentPlaceholderType = 144,
		WorkflowLockOperation = 73,
		XdmsSystem = 373,
		XmlDocumentExportType = 77,
		XmlSchemaTypes = 117
	}

	//--------------- AprDateTypes-----
	public enum AprDateTypes {
		/// <summary>
		/// None 0 to DateRegistered 3 count up by position; DateInactive is then set to 5 and the
		/// rest continue from it: DateModified 6, DateFinalized 7, UserDefined 8, FixedDate 9.
		/// </summary>
		None,
		DateCreated,
		DatePublished,
		DateRegistered,
		/// <summary>
		/// Because 4 is skipped, (AprDateTypes)4 has no name and ToString returns "4".
		/// </summary>
		DateInactive = 5,
		DateModified,
		DateFinalized,
		UserDefined,
		FixedDate
	}

	//--------------- AprType-----
	public enum AprType {
		/// <summary>
		/// Close is 0 and so the default; CloseAndCreate is 1.
		/// </summary>
		Close,
		CloseAndCreate
	}

	//--------------- AssigneeType-----
	public enum AssigneeType {
		/// <summary>
		/// AtLocation 0 through EarliestRequestor 3.
		/// </summary>
		AtLocation,
		AtHome,
		Missing,
		EarliestRequestor
	}

	//--------------- AsynchTaskStatus-----
	public enum AsynchTaskStatus {
		/// <summary>
		/// Ready is 0, so a new status value reads as Ready; Canceled is 4.
		/// </summary>
		Ready,
		Running,
		Succeeded,
		Failed,
		Canceled
	}

	//--------------- AttendanceType-----
	public enum AttendanceType {
		/// <summary>
		/// Present 0 to Proxy 3, then Custom1 to Custom3 take 4 to 6.
		/// </summary>
		Present,
		Apology,
		NotPresent,
		Proxy,
		Custom1,
		Custom2,
		Custom3
	}

	//--------------- AuthenticationMethod-----
	public enum AuthenticationMethod {
		/// <summary>
		/// Kerberos 0, Ntlm 1 and Negotiate 2 are implicit; None is set to 4 and OpenId to 7, so 3,
		/// 5 and 6 have no name.
		/// </summary>
		Kerberos,
		Ntlm,
		Negotiate,
		/// <summary>
		/// None is 4, not 0, so default(AuthenticationMethod) is Kerberos.
		/// </summary>
		None = 4,
		OpenId = 7
	}

	//--------------- AuthorizationMethods-----
	public enum AuthorizationMethods {
		/// <summary>
		/// Simple 0, Challenge 1, Docusign 2.
		/// </summary>
		Simple,
		Challenge,
		Docusign
	}

	//--------------- AutoFolderType-----
	public enum AutoFolderType {
		/// <summary>
		/// NotApplicable is 0 and the default; OnFinYearStart is 3.
		/// </summary>
		NotApplicable,
		OnMonthStart,
		OnYearStart,
		OnFinYearStart
	}

	//--------------- AutoPartPurposes-----
	public enum AutoPartPurposes {
		/// <summary>
		/// UseItem 0 through MaintainItem 4.
		/// </summary>
		UseItem,
		ForNewPart,
		ForAutoFolder,
		SearchByItem,
		MaintainItem
	}

	//--------------- AutoPartType-----
	public enum AutoPartType {
		/// <summary>
		/// NewPart 0, AutoFolder 1.
		/// </summary>
		NewPart,
		AutoFolder
	}

	//--------------- AutoProfilingTitleOptions-----
	public enum AutoProfilingTitleOptions {
		/// <summary>
		/// None comes last with value 2; the default 0 is FromContent, not None.
		/// </summary>
		FromContent,
		FromFileName,
		None
	}

	//--------------- AutoRenderSelectOption-----
	public enum AutoRenderSelectOption {
		RecordsOlderThan,
		RecordsFinalized,
		RecordsArchived,
		RecordsDueForArchiving,
		RecordsWithConsignment,
		RecordsLargerThan
	}

	//--------------- AutoRenditionStatus-----
	public enum AutoRenditionStatus {
		/// <summary>
		/// None is 0, Longevity 1, Redactable 2 and LongevityAndRedactable 3, which equals
		/// Longevity | Redactable, so OR-ing those two values yields that named member.
		/// </summary>
		None,
		Longevity,
		Redactable,
		LongevityAndRedactable
	}

	//--------------- BarcodeError-----
	public enum BarcodeError {
		/// <summary>
		/// BarcodeOk is 0, so an unset BarcodeError reads as BarcodeOk; the other members run 1 to
		/// 4.
		/// </summary>
		BarcodeOk,
		InvalidLabelType,
		InvalidControlLabel,
		InvalidUri,
		NotInThisDatabase
	}

	//--------------- BarcodeLabelType-----
	public enum BarcodeLabelType {
		UnknownLbl,
		DateOrTimeLbl,
		RecordLbl,
		/// <summary>
		/// LocationLbl is set to 5 after RecordLbl 2, so 3 and 4 are unnamed, and ArchiveLbl 6 to
		/// ControlLbl 9 follow from it.
		/// </summary>
		LocationLbl = 5,
		ArchiveLbl,
		ActionLbl,
		SpaceLbl,
		ControlLbl
	}

	//--------------- BarcodePrintOption-----
	public enum BarcodePrintOption {
		/// <summary>
		/// Internal 0, InternalClear 1, External 2.
		/// </summary>
		Internal,
		InternalClear,
		External
	}
}
