namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Types of media
    /// </summary>
	public enum MediaTypes
	{
				/// <summary>
				/// Unknown is 0 and also the default value. Video is 9, and Custom1 to Custom10
				/// take 10 to 19.
				/// </summary>
				Unknown
		,		Paper
		,		Electronic
		,		OpticalDisk
		,		Drawings
		,		MagneticStorage
		,		Memory
		,		Microfilm
		,		Film
		,		Video
		,		Custom1
		,		Custom2
		,		Custom3
		,		Custom4
		,		Custom5
		,		Custom6
		,		Custom7
		,		Custom8
		,		Custom9
		,		Custom10
	}

    /// <summary>
    /// Level of access granted to users when invited to a meeting.
    /// </summary>
	public enum MeetingAccess
	{
				View
		,		AddAgendaItem
		,		EditMinutes
		,		Modify
		,		ModifyAccess
		,		Delete
	}

    /// <summary>
    /// Types of meeting documents
    /// </summary>
	public enum MeetingDocumentType
	{
				/// <summary>
				/// Codes follow declaration order, not the digit in the name: Custom6 is 0, Custom7
				/// is 1, Submission is 2, Custom4 is 3, Custom1 is 5 and Custom3 is 7. Reordering
				/// these lines changes every code.
				/// </summary>
				Custom6
		,		Custom7
		,		Submission
		,		Custom4
		,		Custom5
		,		Custom1
		,		Custom2
		,		Custom3
	}

    /// <summary>
    /// Allowable actions becoming a participant to a meeting.
    /// </summary>
	public enum MeetingPurpose
	{
				/// <summary>
				/// The only member is 1, so the default value 0 of this type matches no named
				/// member.
				/// </summary>
				AddAgendaItem = 1
	}

    /// <summary>
    /// The types of menu items.
    /// </summary>
	public enum MenuItemTypes
	{
				MenuItemCommand
		,		MenuItemPopup
		,		MenuItemCustomPopup
		,		MenuItemSeparator
	}

    /// <summary>
    /// Menu popup IDs.  Not the popup command IDs.
    /// </summary>
	public enum MenuPopupIds
	{
				/// <summary>
				/// Members without a value count on from the one before: ElectronicStoreNew is 34,
				/// DocumentQueueNew 40, Zoom 109 and ExternalWorkflow 169. No member takes 35, 41,
				/// 130 to 132, 138 or 153. Explicit values such as 54, 110 and 133 agree with that
				/// count. A member inserted above one of them pushes the implicit codes up, so the
				/// last of them lands on the explicit value; for example, ActivityDocumentAttach
				/// would become 54 beside ActivityDocumentRecord. New members belong after
				/// ExternalWorkflow.
				/// </summary>
				Unknown
		,		RecordNew
		,		RecordSearch
		,		RecordSearchTrays
		,		RecordNavigation
		,		RecordDetails
		,		RecordSecurity
		,		RecordLocations
		,		RecordRequests
		,		RecordWorkflow
		,		RecordReview
		,		RecordCommunications
		,		RecordElectronic
		,		RecordArchiving
		,		RecordAdmin
		,		RecordSendTo
		,		RecordRemoveFrom
		,		RecordSimpleNew
		,		RecordSimpleSearch
		,		RecordSimpleSearchTrays
		,		RecordSimpleNavigation
		,		RecordSimpleElectronic
		,		RecordSimpleSendTo
		,		RecordSimpleRemoveFrom
		,		LocationEAddressNew
		,		LocationNew
		,		LocationNewChild
		,		LocationShow
		,		SecurityCaveatLocations
		,		SpaceShowRecords
		,		ClassificationNew
		,		LookupItemNew
		,		ScheduleNew
		,		ScheduleShow
		,		ElectronicStoreNew
		// purposefully left out #35: EDRMS Service not supported
		,		SharepointItemShow = 36
		,		ConsignmentReview = 37
		,		ConsignmentApproval = 38
		,		ConsignmentDisposal = 39
		,		DocumentQueueNew
		// purposefully left out 41: RecordLinkedAliases not supported
		,		CommunicationDetailAddress = 42
		,		OriginNew
		,		MeetingTypeNew
		,		MeetingTypeShow
		,		MeetingNew
		,		MeetingSendTo
		,		MeetingShow
		,		AgendaItemNew
		,		TodoItemShow
		,		WorkflowDocumentRecord
		,		ActivityDocumentAdd
		,		ActivityDocumentAttach
		,		ActivityDocumentRecord = 54
		// added in v8.1
		,		GenericSearch = 55
		,		GenericSecurity
		,		GenericSendTo
		,		GenericRemoveFrom
		,		Activity
		,		ActivityLog
		,		AddTo
		,		AlignActivities
		,		AlignWorkflow
		,		Alignment
		,		Calendar
		,		Colours
		,		ContentIndex
		,		CurrentSearch
		,		Display
		,		Edit
		,		EventProcessing
		,		Favorites
		,		File
		,		Font
		,		Help
		,		KeywordRelations
		,		LocationLists
		,		Location
		,		MakeSameSize
		,		MeetingManagement
		,		Navigation
		,		New
		,		PhysicalRecords
		,		RecordCaption
		,		Rectangle
		,		RemoveFrom
		,		Reports
		,		Retention
		,		Rotation
		,		Schema
		,		Search
		,		Security
		,		SendTo
		,		Size
		,		TabBar
		,		TagEvery
		,		TextRotation
		,		Tools
		,		Toolbars
		,		TrimTrays
		,		Administration
		,		UntagEvery
		,		Utilities
		,		View
		,		ViewPane
		,		Window
		,		WordIndexes
		,		WorkflowCaption
		,		Zoom
		// Added in version 8.3
		,		OpenDocuments = 110
		,		SearchEditor
		,		Filters
		,		NewDocumentStore
		,		Recent
		,		SecurityAndAudit
		,		Archiving
		,		ArchivistReview
		,		OwnerApproval
		,		Disposal
		,		Datasets
		,		Workgroupservers
		,		Dataset
		,		Workgroupserver
		,		Home
		,		Clipboard
		,		AllCommands
		,		Tab
		,		Alltabs
		,		Setup
		// purposefully left out: DocumentMenu = 130
		// purposefully left out: SelectTextMenu = 131
		// purposefully left out: PopularWordsMenu = 132
		,		Tag = 133
		,		Pane
		,		Options
		,		Other
		,		Idol
		,		Customize = 139
		,		Physical
		,		Documents
		,		Records
		,		Find
		,		Browse
		,		Page
		,		Show
		,		Layout
		,		Rotate
		,		Colour
		,		Route
		,		ConnectionPane
		,		Workflow
		,		Manage = 154
		,		Conversions
		,		General
		,		IdolIndexes
		,		ResetOptions
		,		InactiveRecords
		// New to v8.4
		,		DocumentReview
		,		Rendering
		,		ScheduleTriggerNew
		,		UserLabelNew
		,		ReportSendTo
		,		ElasticIndexes
		,		ViewpaneStyle
		,		RenderingRequests
		,		Share
		,		ExternalWorkflow
	}

    /// <summary>
    /// TRIM Migration Type
    /// </summary>
	public enum MigrationType
	{
		/// <summary>
		/// Copy the files and update the document stores on the destination
		/// </summary>
				Full
		/// <summary>
		/// Only copy files and keep the current document store paths (all stores involved must have already been changed)
		/// </summary>
		,		Basic
		/// <summary>
		/// Only copy files based on switching (or renaming) a location (and keep the current document store paths
		/// </summary>
		,		BasicWithLocation
	}

    /// <summary>
    /// What action should Manage In Place take when holding a record?
    /// </summary>
	public enum MipRecordHoldOption
	{
				InPlace
		,		Transfer
		,		CreateRevision
	}

    /// <summary>
    /// Items of the mobile client's menu
    /// </summary>
	public enum MobileClientMenuItem
	{
		/// <summary>
		/// The "About" menu item
		/// </summary>
				About
		/// <summary>
		/// The "Favorite records" menu item
		/// </summary>
		,		FavoriteRecords
		/// <summary>
		/// The "Downloaded" menu item
		/// </summary>
		,		Downloaded
		/// <summary>
		/// The "Checked out" menu item
		/// </summary>
		,		CheckedOut
		/// <summary>
		/// The "Search" menu item
		/// </summary>
		,		Search
		/// <summary>
		/// The "Options" menu item
		/// </summary>
		,		Options
		/// <summary>
		/// The "Recent Documents" menu item
		/// </summary>
		,		RecentDocuments
		/// <summary>
		/// The "Recent Containers" menu item
		/// </summary>
		,		RecentContainers
		/// <summary>
		/// The "In" menu item
		/// </summary>
		,		In
		/// <summary>
		/// The "Due" menu item
		/// </summary>
		,		Due
		/// <summary>
		/// The "Due or In" menu item
		/// </summary>
		,		DueOrIn
		/// <summary>
		/// The "Classifications" menu item
		/// </summary>
		,		Classifications
		/// <summary>
		/// The "Client/Matter" menu item
		/// </summary>
		,		ClientMatter
		/// <summary>
		/// The "Labels" menu item
		/// </summary>
		,		Labels
		/// <summary>
		/// The "Saved searches" menu item
		/// </summary>
		,		SavedSearches
		/// <summary>
		/// The "To do items" menu item
		/// </summary>
		,		TodoItems
		/// <summary>
		/// The "Keywords" menu item
		/// </summary>
		,		Keywords
		/// <summary>
		/// The "Retention Schedules" menu item
		/// </summary>
		,		RetentionSchedules
		/// <summary>
		/// The "Holds" menu item
		/// </summary>
		,		Holds
		/// <summary>
		/// The "Jurisdictions" menu item
		/// </summary>
		,		Jurisdictions
		/// <summary>
		/// The "Add Record" menu item
		/// </summary>
		,		AddRecord
	}

    /// <summary>
    /// Months of the year.
    /// </summary>
	public enum Months
	{
				/// <summary>
				/// January is 1, so December is 12 and the codes match calendar month numbers such
				/// as DateTime.Month. Zero names no month.
				/// </summary>
				January = 1
		,		February
		,		March
		,		April
		,		May
		,		June
		,		July
		,		August
		,		September
		,		October
		,		November
		,		December
	}

    /// <summary>
    /// Outcome of a motion.
    /// </summary>
	public enum MotionOutcome
	{
				/// <summary>
				/// NotApplicable is 0 and so the default; NotDecided comes last at 13, so a motion
				/// whose outcome is unset reads as NotApplicable, not NotDecided.
				/// </summary>
				NotApplicable
		,		Carried
		,		CarriedUnanimous
		,		CarriedOnHands
		,		CarriedOnVoices
		,		Lost
		,		LostUnanimous
		,		LostOnHands
		,		LostOnVoices
		,		HeldOver
		,		OtherOutcome1
		,		OtherOutcome2
		,		OtherOutcome3
		,		NotDecided
	}

    /// <summary>
    /// The style of appending message text of a Outlook message when saving it.
    /// </summary>
	public enum NativeMailStyles
	{
		/// <summary>
		/// No native integration - nothing should be appended, even if (by accident or plugin mallfunction say) it has been requested to be appended
		/// </summary>
				None
		/// <summary>
		/// Simple format just puts the email address right after the user's "name", removing any other semicolon delimited information (which tends to be the 'alias' or XX100321 portion and/or the email without any quotes.
		/// </summary>
		,		Simple
		/// <summary>
		/// Advanced carefully considers the mixture of inputs and transforms them into RFC2822 compliant text (quoting names as necessary) or invalid (and thus empty) emails back to an empty format.
		/// </summary>
		,		Advanced
	}

    /// <summary>
    /// Numbering method type.
    /// </summary>
	public enum NbrTypes
	{
				/// <summary>
				/// WorkflowJobs is set to 7, so 6 is unused after RecordContainer at 5; AgendaItems
				/// follows at 8.
				/// </summary>
				Unknown
		,		RecordType
		,		PlanChild
		,		PlanRecord
		,		TopPlan
		,		RecordContainer
		,		WorkflowJobs = 7
		,		AgendaItems
	}

    /// <summary>
    /// Type of a new document
    /// </summary>
	public enum NewType
	{
				/// <summary>
				/// Default is 0, so an unset value means neither Copy, Part nor Version.
				/// </summary>
				Default
		,		Copy
		,		Part
		,		Version
	}

    /// <summary>
    /// Introduction type for new notes.
    /// Doesn't make sense to use if you are doing a simnple append or overwrite.
    /// </summary>
	public enum NotesInsertStyles
	{
		/// <summary>
		/// Separator is wherever the cursor is.
		/// (The last mouse click)
		/// </summary>
				Wherever
		/// <summary>
		/// Notes are added to the start of the record's notes.
		/// </summary>
		,		AtStart
		/// <summary>
		/// Notes are added to the bottom of the notes.
		/// </summary>
		,		AtBottom
	}

    /// <summary>
    /// Update type for notes of existing records.
    /// </summary>
	public enum NotesUpdateType
	{
				/// <summary>
				/// Overwrite is 0, so an unset update type replaces the notes rather than adding to
				/// them. The append forms are 1 to 3 and the prepend forms 4 to 6.
				/// </summary>
				Overwrite
		,		AppendOnly
		,		AppendWithNewLine
		,		AppendWithUserStamp
		,		PrependOnly
		,		PrependWithNewLine
		,		PrependWithUserStamp
	}

    /// <summary>
    /// Type of notification
    /// </summary>
	public enum NotificationType
	{
				/// <summary>
				/// Codes 3 to 6 and 9 name no member; SysMessage is 7, UserMessage 8 and
				/// LocInverseRelationshipMod 10. From 10 the values count up to
				/// FieldWorkflowUsageModified at 20, so ContentsModified = 21 agrees with counting.
				/// </summary>
				BobAdded
		,		BobModified
		,		BobRemoved
		// These numbers are NOT used by the router!
		,		SysMessage = 7
		,		UserMessage
		,		LocInverseRelationshipMod = 10
		,		FormModified
		,		UserPreferencesModified
		,		LabelItemsModified
		,		FieldRecordUsageModified
		,		AuditSettingsModified
		,		CaveatRemoved
		,		DeepAclRetest
		,		LocIncludedInAclGroup
		,		RequestNotification
		,		FieldWorkflowUsageModified
		,		ContentsModified = 21
		,		LocInverseRelationshipContentMod = 22
	}

    /// <summary>
    /// The way in which new records are numbered.
    /// </summary>
	public enum NumberingMethods
	{
				Unknown
		,		ByContainer
		,		ByPattern
		,		ByRecType
		,		ByClientMatter
	}

    /// <summary>
    /// Capability Flags.
    /// New flags added in v7.1
    /// </summary>
	public enum ObjectCapabilities
	{
				/// <summary>
				/// Values are 0 to 3, not powers of two, so they are single codes rather than bit
				/// flags. Combining OfflineAuditCreate (1) and OfflineAuditModify (2) with | gives
				/// 3, which is OfflineAuditDelete. OnlineAudit is 0, which no test with &amp; can
				/// detect.
				/// </summary>
				OnlineAudit
		,		OfflineAuditCreate
		,		OfflineAuditModify
		,		OfflineAuditDelete
	}

    /// <summary>
    /// Type of URL used for launching objects.
    /// </summary>
	public enum ObjectURLformats
	{
			/// <summary>
			/// Launches the web client browser.
			/// </summary>
				WebClient
			/// <summary>
			/// Launches the TRIM drawer web page (alias for main TRIM web page)
			/// </summary>
		,		WebDrawer
			/// <summary>
			/// No URL
			/// </summary>
		// not a browser.
		,		None = 3
			/// <summary>
			/// As per .External, using "url:" + .URL
			/// </summary>
		,		External
	}

    /// <summary>
    /// "Types of occurrence"
    /// </summary>
	public enum OccurrenceTypes
	{
				OneOff
		,		Adhoc
		,		Scheduled
	}

    /// <summary>
    /// Caption mapping for efficiency with Office Plugin.
    /// These captions correspond to the button on the ribbon, or the custom menu item.
    /// Office plus generics names are cached for efficiency and translation.
    /// </summary>
	public enum OfficeIntegrationMenuCaptions
	{
				/// <summary>
				/// Values count from New at 0, so Container comes last at 17. Adding new captions
				/// at the end leaves 0 to 16 unchanged.
				/// </summary>
				New
		,		Open
		,		CheckIn
		,		CheckInAs
		,		MakeFinal
		,		CheckInOnClose
		,		RecordProperties
		,		Picture
		,		TextFromFile
		,		Object
		,		CheckInWithStyle
		,		OpenRecord
		,		OpenContainer
		,		Classification
		,		CheckInAttachments
		,		CheckInStyles
		,		OpenLog
		// v8.2 feature to use "rm" + "container" instead of RM + Home
		,		Container
	}

    /// <summary>
    /// When manipulating record pseudo-files.
    /// </summary>
	public enum OfflineRecordPurpose
	{
			/// <summary>
			/// As part of another operation, attach any active record to the record
			/// </summary>
				AttachToRecord = 1
			/// <summary>
			/// Select an empty folder for checking out or cleaning out an empty folder
			/// </summary>
		,		SelectFolder
			/// <summary>
			/// No files, remove it and reset the folder to empty for future SelectFolder operations.
			/// Also throws away any changes to the disconnected object.
			/// </summary>
		,		CleanupEmptyFolder
			/// <summary>
			/// The route taken only manage disconnected objects via the tray.
			/// </summary>
		,		Manage
	}
    /// <summary>
    /// What type of document are we dealing with? 
    /// </summary>
	public enum OfflineStatus
	{
			/// <summary>
			/// A new/draft document
			/// </summary>
				Draft
				// original records taken out for editing
		,		Original
			/// <summary>
			/// No changes!
			/// </summary>
		,		Modified
			/// <summary>
			/// Supporting document: read only
			/// </summary>
		,		Reference
			/// <summary>
			/// A container!
			/// </summary>
		,		Container
			/// <summary>
			/// Container record is "gone", but a file is still there.
			/// Refreshable
			/// If a file is not here, then the object is FremovedRecordReference
			/// </summary>
		,		Linked
			// see offline.cs
		,		Invalid
	}

    /// <summary>
    /// An enumeration that specifies the option to remove the current version of the record
    /// when forking.
    /// </summary>
	public enum OldVersionPurgeOptions
	{
				/// <summary>
				/// Purge is 0, so a field of this type left unset means purging the current version
				/// rather than keeping it or asking for confirmation.
				/// </summary>
				Purge
		,		Keep
		,		Confirm
	}

    /// <summary>
    /// The options in terms of the SlideOut CM Authentication App for OneDrive Interactive Authentication that must be executed,
    /// and thus the format of the operation URI to pass to the Interactive Authentication.
    /// </summary>
	public enum OneDriveInteractiveAuthCfg
	{
			/// <summary>
			/// For the case where the OpenId used is TRIM's and configured in TRIM's Azure Tenant in the "OD" namespace,
			/// no OpenId will be provided as part of the operation URI to pass to the Interactive Authentication, as TRIM will
			/// pass it itself.
			/// </summary>
				UseCmOpenId = 1
			/// <summary>
			/// For the case where the OpenId used is a customised one, the secret key to the TRIM System Options Database is
			/// used to encode/decode the information contained within the operation URI, so the Slideout can use the OpenId
			/// provided in the URI to perform the authentication.
			/// </summary>
		,		UseCustomOpenId
	}

    /// <summary>
    /// The status of a document as it is being recorded.
    /// The "Queued" is not used by TRIM, it is a place holder for host usage where there is need to track what has been queued but is not open yet.
    /// </summary>
	public enum OpenDocumentStatus
	{
				/// <summary>
				/// NotQueued takes 0 by position and Open is fixed at 1, so the closed states are 2
				/// and 3. An unset value reads as NotQueued.
				/// </summary>
				NotQueued
		,		Open = 1
		,		ClosedNeedsConfirm
		,		ClosedPending
	}

    /// <summary>
    /// Types of storage for document
    /// </summary>
	public enum OriginType
	{
				/// <summary>
				/// ControlPoint is 8, so 7 names no member. The values after it count on, giving
				/// Generic 10, GenericMip 11, and Custom1 to Custom8 as 12 to 19.
				/// </summary>
				TextFile
		,		WindowsFolder
		,		ExchangeMailbox
		,		NotesMailbox
		,		GroupwiseMailbox
		,		SharePoint
		,		XmlFile
		,		ControlPoint = 8
		,		EmailCapture
		,		Generic
		,		GenericMip
		,		Custom1
		,		Custom2
		,		Custom3
		,		Custom4
		,		Custom5
		,		Custom6
		,		Custom7
		,		Custom8
	}

    /// <summary>
    /// Numbering type used in outlining
    /// </summary>
	public enum OutlineNumberType
	{
		/// <summary>
		/// IXJ, for example: 1.2.a.4.(*)
		/// </summary>
				StandardDecimal
		/// <summary>
		/// I.II.III, for example: ii.iv.b.v.(6)
		/// </summary>
		,		StandardRoman
		/// <summary>
		/// JIJ, for example: 1.ii.9.iv.c
		/// </summary>
		,		DecimalThenRoman
		/// <summary>
		/// IJJ, for example II.1.b.*
		/// </summary>
		,		DecimalAlphaRoman
	}

    /// <summary>
    /// Option for output files.
    /// </summary>
	public enum OutputPathTypes
	{
				ExtractDocument
		,		Reference
		,		Folder
	}

    /// <summary>
    /// What path to use as the relative base for some database options.
    /// </summary>
	public enum PathTypes
	{
				/// <summary>
				/// UserSpecified is 0 and so is the base used when the option is unset. CmDeploy is
				/// 6.
				/// </summary>
				UserSpecified
		,		ProgramFiles
		,		TrimBinaries
		,		Windows
		,		WindowsSystem
		,		ProgramFiles86
		,		CmDeploy
	}

    /// <summary>
    /// Options for pending event filtering based on review date
    /// </summary>
	public enum PendingEventReviewFilter
	{
				IgnoreReviewDate
		,		NotForReview
		,		WithReview
		,		WithReviewCurrent
	}

    /// <summary>
    /// Page insertion type for plugins
    /// </summary>
	public enum PluginPageType
	{
				NoPage
		,		AddAtEnd
		,		AddAtStart
		,		Replace
	}

    /// <summary>
    /// The Office 2003 Powerpoint file types supported by Microsoft (with filter packs).
    /// While these are used in 2007+ for saving and templates, they are not really loadable.
    /// Use this for checking formats too.
    /// </summary>
	public enum Powerpoint11FileTypes
	{
				/// <summary>
				/// .ppt, .pot and .pps are 0, 1 and 2 here; PowerpointFileTypes gives them
				/// different codes.
				/// </summary>
				Ppt2003_ppt
		,		Ppt2003Tmpl_pot
		,		Ppt2003Show_pps
	}

    /// <summary>
    /// The file types for Powerpoint as supported by Microsoft (with filter packs).
    /// </summary>
	public enum PowerpointFileTypes
	{
				/// <summary>
				/// The same extension has a different code here than in Powerpoint11FileTypes: .ppt
				/// is 2 here and 0 there, .pot is 5 against 1, and .pps is 8 against 2. Map a value
				/// between the two by name, not by cast.
				/// </summary>
				Ppt_pptx
		,		PptMe_pptm
		,		Ppt97_ppt
		,		PptTemp_potx
		,		PptTmplMe_potm
		,		Ppt97Tmpl_pot
		,		PptShow_ppsx
		,		PptShowMe_ppsm
		,		Ppt97Show_pps
		,		PptOpenDocument_odp
	}

    /// <summary>
    /// The various open dialog for Powerpoint.
    /// </summary>
	public enum PowerpointOpenFileTypes
	{
				/// <summary>
				/// AllRecords is declared first but holds 8, one past Otherppt at 7. The filters
				/// run from AllFiles at 0 to Otherppt at 7, so an unset value is AllFiles, not
				/// AllRecords.
				/// </summary>
				AllRecords = 8
		,		AllFiles = 0
		,		AllpptFiles
		,		PptFiles
		,		Ppt97Files
		,		AllpptTmpl
		,		PptMacroTmpls
		,		Ppt97Tmpls
		,		Otherppt
	}

    /// <summary>
    /// Options for pre-fetch styles.
    /// </summary>
	public enum PrefetchStyles
	{
				Never
		,		Basic
		,		Complete
	}

    /// <summary>
    /// The ways of grouping records
    /// </summary>
	public enum PrimaryRecordStatisticsGrouping
	{
				None
		,		RecordType
		,		Classification
		,		RetentionSchedule
		,		Jurisdiction
	}

    /// <summary>
    /// Priority levels.
    /// </summary>
	public enum Priority
	{
				/// <summary>
				/// VeryHigh is 1 and VeryLow is 5, so a smaller number means a higher priority and
				/// an ascending sort puts VeryHigh first. Zero, the default, names no level.
				/// </summary>
				VeryHigh = 1
		,		High
		,		Medium
		,		Low
		,		VeryLow
	}

    /// <summary>
    /// What functional features are purchased?
    /// </summary>
	public enum ProductFeatures
	{
				/// <summary>
				/// Codes are not contiguous: 12, 13, 16, 38, 43, 48, 63, 71 and 73 name no feature,
				/// and ManageInPlace ends the list at 76. Implicit members count from the last
				/// explicit value, giving Labels 15, VeoRendering 33 and ExternalWorkflow 64. A new
				/// feature takes a number above 76 rather than a gap, because the comments mark
				/// those gaps as deprecated or removed.
				/// </summary>
				Workflow
		,		Keywords
		,		SpaceManagement
		,		PhysicalRecords
		,		Classifications
		,		Retention
		,		Communications
		,		Meetings
		,		Rendering
		,		Redact
		,		Jurisdictions
		,		Sharepoint
		// deprecated ExchangeNotes
		,		ClassifiedSecurity = 14
		,		Labels
		// deprecated FolderIntegration
		,		Actions = 17
		,		TodoItems
		,		Requests
		,		Origins
		,		Holds
		,		Series
		,		TemplatesAndContentBlocks
		,		EmbeddedLinks
		,		WebAndXMLPublishing
		,		DocumentQueues
		,		VitalRecords
		,		Alerts
		,		Parts
		,		Versions
		,		ReportsAndStatistics
		,		SAPintegration
		,		VeoRendering
		// purposefully removed SmartFolder
		// purposefully removed DatasetServers
		// purposefully removed DynamicFolder76
		,		ExternalStores = 34
		,		IdolManageInPlace
		,		AdvancedRequests
		,		DocumentHashing
		// removed stand-alone collaboration
		,		WebClient = 39  // formerly 'MarkUp Collaboration' feature
		,		SharePointZF
		,		ClientMatter
		,		AdvancedDisposal
		// purposefully removed RecordMerge
		,		AutoClassification = 44
		,		TieredStorage
		,		StoreEncryption
		,		Srms
		,		PhysicalInactiveRecordsManagement = 49
		,		ElectronicInactiveRecordsManagement
		,		GeoLocations
		,		CheckinStyles
		,		DocumentReview
		,		PolicyCentre
		,		EmailCapture
		,		Ldap
		,		AccessExclusions
		,		ExtendedMetadataValidation
		,		AmazonStorage
		,		AzureStorage
		,		SecCompliance
		,		EventBasedArchiving
		// not sure why 63 is missing
		,		ExternalWorkflow = 64
		,		ExternalFolderSynchronization
		,		UserDashboard
		,		RecycleBin
		,		SearchForms
		,		Annotate
		,		Xdms
		// not used: Powerbook = 71
		,		Mobile = 72
		// not used: IdolRelatedRecordsAlerts = 73
		,		Teams = 74
		,		DocumentStorageOptimization
		,		ManageInPlace = 76
	}

    /// <summary>
    /// Strings that can be updated in the application.
    /// </summary>
	public enum ProductString
	{
			/// <summary>
			/// "TRIM"
			/// </summary>
				Trim
			/// <summary>
			/// "TRIM for Desktop"
			/// </summary>
		,		Desktop = 2
			/// <summary>
			/// "TRIM WebDrawer"
			/// </summary>
		,		WebDrawer
			/// <summary>
			/// The company name
			/// </summary>
		,		CompanyName
			/// <summary>
			/// "TRIM Administrator".
			/// Alias: TrimAdmin
			/// </summary>
		,		Admin
			/// <summary>
			/// "TRIM Queue Processor"
			/// </summary>
		,		QueueProcessor
			/// <summary>
			/// "TRIM Workgroup Server"
			/// </summary>
		,		Workgroup
			/// <summary>
			/// "TRIM Event Processor"
			/// </summary>
		,		EventProcessor
			/// <summary>
			/// "TRIM Import Processor"
			/// </summary>
		,		ImportTool
			/// <summary>
			/// "TRIM for Outlook"
			/// </summary>
		,		OutlookAddin
			/// <summary>
			/// Site-named "Offline Records"
			/// </summary>
		,		OfflineRecords
			/// <summary>
			/// Site-named "Email Viewer"
			/// </summary>
		,		EmailViewer
			/// <summary>
			/// Default: "Records eXTernal Access" or "REXTA"
			/// </summary>
		,		WebSiteTitle
			/// <summary>
			/// Default: "/rexta/default.aspx"
			/// </summary>
		,		WebSiteURL
			/// <summary>
			/// "EDRMS Render Service" or site-named "Renderer" (optional)
			/// </summary>
		,		Render = 16
			/// <summary>
			/// "TRIM Enterprise Studio"
			/// </summary>
		,		EnterpriseStudio
			/// <summary>
			/// "InfoZone"
			/// </summary>
		,		DropZone
			/// <summary>
			/// "TRIM Web Client" - with vesimilar 
			/// </summary>
		,		WebClient = 20
			/// <summary>
			/// "EDRMS Web Service"
			/// </summary>
		,		WebService
			/// <summary>
			/// "TRIM SharePoint Integration" (site-settable)
			/// </summary>
		,		SharePoint = 23
			/// <summary>
			/// "TRIM LDAP Integration" (site-settable)
			/// </summary>
		,		Ldap
			/// <summary>
			/// "TRIM SAP Integration" (site-settable)
			/// </summary>
		,		Sap = 26
			/// <summary>
			/// "TRIM Kofax Integration" (site-settable)
			/// </summary>
		,		Kofax
			/// <summary>
			/// "TRIM View Audit Log"
			/// </summary>
		,		AuditLogViewer = 30
			/// <summary>
			/// "TRIM POLICY CENTRE Import"
			/// </summary>
		,		PolicyCentreImport
			/// <summary>
			/// "TRIM Objective Performance" (site-settable)
			/// </summary>
		,		ObjectivePerform = 33
			/// <summary>
			/// //new with v8.4 [network policy set friendlyName default="TRIM Mobile"]
			/// </summary>
		,		Mobile = 34
			/// <summary>
			/// "TRIM for Microsoft Office 365", remains "OnX" 0.8.5-9
			/// </summary>
		,		Office = 35
			/// <summary>
			/// [new with v8.4 network policy set friendlyName default="TRIM for Microsoft Teams"]
			/// 8.4.1+ network policy set, friendlyName default="TRIM for Microsoft Teams"
			/// </summary>
		,		Teams = 36
	}

    /// <summary>
    /// The Office 2003 Project file types supported by Microsoft (with filter packs).
    /// While these are used in 2007+ for saving and templates, they are not really loadable.
    /// Use this for checking formats too.
    /// </summary>
	public enum Project11FileTypes
	{
				/// <summary>
				/// The .mpp file is 0 here as in ProjectFileTypes, but the .mpt template is 1 here
				/// and 3 there.
				/// </summary>
				Project2003_mpp
		,		ProjectTmpl2003_mpt
	}

    /// <summary>
    /// The file types for Project as supported by Microsoft (with filter packs).
    /// </summary>
	public enum ProjectFileTypes
	{
				/// <summary>
				/// Project_mpp and Project2003_mpp are both 0, but the .mpt template is 3 here and
				/// 1 in Project11FileTypes. Map between the two by name rather than by cast.
				/// </summary>
				Project_mpp
		,		Project2007_mpp
		,		Project2000_mpp
		,		ProjectTmpl_mpt
	}

    /// <summary>
    /// The various open dialog types for Word
    /// </summary>
	public enum ProjectOpenFileTypes
	{
				/// <summary>
				/// This follows the Powerpoint open list: AllRecords is 5, after Otherprj at 4, and
				/// AllFiles is 0 and so the default.
				/// </summary>
				AllRecords = 5
		,		AllFiles = 0
		,		AllprjFiles
		,		PrjFiles
		,		AllprjTmpl
		,		Otherprj
	}

    /// <summary>
    /// Style of string for properties
    /// </summary>
	public enum PropertiesStringType
	{
				AsTreeRow
		,		AsViewPane
		,		AsDefault
	}

    /// <summary>
    /// Basic property formats that will allow the UI Layers to format the fields correctly
    /// for sorting locally.
    /// </summary>
	public enum PropertyFormats
	{
				/// <summary>
				/// Codes skip 6, 10 and 12: Decimal is 5, Currency 7, Object 9, BigNumber 11 and
				/// Geography 13. Date and Datetime carry the same trailing note but are distinct
				/// codes, 3 and 4.
				/// </summary>
				String
		,		Number
		,   Boolean
		,   Date // date and time displayed
		,   Datetime // date and time displayed
		,       Decimal
		,       Currency = 7
		,   Enum
		,   Object
		// new in v7.6: with v2.2.0.1
		,       BigNumber = 11
		// new in v7.11
		,       Geography = 13
	}
}
