/*
 * Holds the request and data contract for updating a database configuration object through a
 * ServiceStack route that accepts POST at /Database and declares DatabasesResponse as its typed
 * reply. Each setting is a public property over a private field. The getter passes that field and
 * a lookup key to the inherited setPropertyValue, stores the result back in the field and returns
 * it. For most settings the key is a PropertyIds member; for five it is a plain string. The setter
 * writes the field directly, so reads can change stored state, and any serializer that reads
 * through these getters triggers the same step for each member.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Represents data about a database object.
	/// </summary>
	[Route("/Database", "POST")]
	[Api("Update a Database object.", BodyParameter = 0)]
	[DataContract]
	public class Database : TrimMainObject, IReturn<DatabasesResponse>
	{
		/// <summary>
		/// Keyed by the string "DefaultCopyRecordOptions" rather than a PropertyIds member, and it
		/// carries no ApiMember attribute. It therefore has no documented data type, verb or
		/// required flag, and its wire name lacks the Database prefix the settings below use. Reads
		/// still go through the same read-then-store getter.
		/// </summary>
		[DataMember(Name = "DefaultCopyRecordOptions")]
		public CopyRecordOptions DefaultCopyRecordOptions
		{
			// Each read passes the current field and the key to setPropertyValue and keeps what
			// comes back. After a read the field holds that return value, which need not be what
			// the setter last stored.
			get
			{
				_defaultCopyRecordOptions = setPropertyValue(_defaultCopyRecordOptions, "DefaultCopyRecordOptions");
				return _defaultCopyRecordOptions;
			}
			// Writes straight to the field without calling setPropertyValue. The assigned value
			// reaches setPropertyValue only on the next get, and a serializer reading the property
			// takes that path too.
			set { _defaultCopyRecordOptions = value; }
		}
		/// <summary>
		/// Shared by the getter and the setter. Until either one assigns it, it holds the default
		/// value of its type.
		/// </summary>
		private CopyRecordOptions _defaultCopyRecordOptions;

		/// <summary>
		/// Gets the type of object on the back end that this type replicates.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Database; }
		/// <summary>
		/// First PropertyIds-keyed setting. The DataMember name controls the serialized field name,
		/// while the PropertyIds member is what setPropertyValue receives. The two match here but
		/// are independent, so renaming one does not rename the other.
		/// </summary>
		[DataMember(Name = "DatabaseActionReminder")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseActionReminder")]
		public TrimProperty<bool> ActionReminder
		{
			get
			{
				// Reassigning the field with the result of setPropertyValue is what lets later
				// reads see any value setPropertyValue supplies. Without this assignment, only the
				// setter could change the field.
				_actionReminder = setPropertyValue(_actionReminder, PropertyIds.DatabaseActionReminder);
				return _actionReminder;
			}
			set { _actionReminder = value; }
		}
		private TrimProperty<bool> _actionReminder;
		/// <summary>
		/// The CLR type is long, but the ApiMember DataType says "integer". For example,
		/// 3,000,000,000 fits this property even though it exceeds 2,147,483,647, the int.MaxValue
		/// that bounds the int-typed settings further down.
		/// </summary>
		[DataMember(Name = "DatabaseActionReminderInterval")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseActionReminderInterval")]
		public TrimProperty<long> ActionReminderInterval
		{
			get
			{
				_actionReminderInterval = setPropertyValue(_actionReminderInterval, PropertyIds.DatabaseActionReminderInterval);
				return _actionReminderInterval;
			}
			set { _actionReminderInterval = value; }
		}
		private TrimProperty<long> _actionReminderInterval;
		/// <summary>
		/// Bool flag with its own id and field. With ActionStartReminderInterval it mirrors the
		/// ActionReminder pair above: a bool followed by a long with the same stem.
		/// </summary>
		[DataMember(Name = "DatabaseActionStartReminder")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseActionStartReminder")]
		public TrimProperty<bool> ActionStartReminder
		{
			get
			{
				_actionStartReminder = setPropertyValue(_actionStartReminder, PropertyIds.DatabaseActionStartReminder);
				return _actionStartReminder;
			}
			set { _actionStartReminder = value; }
		}
		private TrimProperty<bool> _actionStartReminder;
		/// <summary>
		/// Another long documented as "integer". The DataType is metadata for documentation and
		/// does not narrow the CLR range, so values up to long.MaxValue, 9,223,372,036,854,775,807,
		/// can be assigned through the setter.
		/// </summary>
		[DataMember(Name = "DatabaseActionStartReminderInterval")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseActionStartReminderInterval")]
		public TrimProperty<long> ActionStartReminderInterval
		{
			get
			{
				_actionStartReminderInterval = setPropertyValue(_actionStartReminderInterval, PropertyIds.DatabaseActionStartReminderInterval);
				return _actionStartReminderInterval;
			}
			set { _actionStartReminderInterval = value; }
		}
		private TrimProperty<long> _actionStartReminderInterval;
		/// <summary>
		/// Bool whose long companion ActivityReminderInterval follows. Like the other getters, it
		/// stores setPropertyValue's result in _activityReminder before returning it.
		/// </summary>
		[DataMember(Name = "DatabaseActivityReminder")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseActivityReminder")]
		public TrimProperty<bool> ActivityReminder
		{
			get
			{
				_activityReminder = setPropertyValue(_activityReminder, PropertyIds.DatabaseActivityReminder);
				return _activityReminder;
			}
			set { _activityReminder = value; }
		}
		private TrimProperty<bool> _activityReminder;
		/// <summary>
		/// Third of the long intervals, documented as "integer" like the other two. For example,
		/// 5,000,000,000 is accepted here, whereas the TrimProperty&lt;int&gt; settings such as
		/// ChatBreakInterval cannot hold it.
		/// </summary>
		[DataMember(Name = "DatabaseActivityReminderInterval")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseActivityReminderInterval")]
		public TrimProperty<long> ActivityReminderInterval
		{
			get
			{
				_activityReminderInterval = setPropertyValue(_activityReminderInterval, PropertyIds.DatabaseActivityReminderInterval);
				return _activityReminderInterval;
			}
			set { _activityReminderInterval = value; }
		}
		private TrimProperty<long> _activityReminderInterval;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseAddHoldToContainedRecord. Like every
		/// ApiMember in this class, it sets IsRequired = false, so the metadata lists no setting as
		/// mandatory.
		/// </summary>
		[DataMember(Name = "DatabaseAddHoldToContainedRecord")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAddHoldToContainedRecord")]
		public TrimProperty<bool> AddHoldToContainedRecord
		{
			get
			{
				_addHoldToContainedRecord = setPropertyValue(_addHoldToContainedRecord, PropertyIds.DatabaseAddHoldToContainedRecord);
				return _addHoldToContainedRecord;
			}
			set { _addHoldToContainedRecord = value; }
		}
		private TrimProperty<bool> _addHoldToContainedRecord;
		/// <summary>
		/// AddRecordSearchesToOfflineAudit and the next setting, AddRecordSearchesToOnlineAudit,
		/// are separate bools with separate ids and fields. Setting one leaves the other untouched
		/// in this class.
		/// </summary>
		[DataMember(Name = "DatabaseAddRecordSearchesToOfflineAudit")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAddRecordSearchesToOfflineAudit")]
		public TrimProperty<bool> AddRecordSearchesToOfflineAudit
		{
			get
			{
				_addRecordSearchesToOfflineAudit = setPropertyValue(_addRecordSearchesToOfflineAudit, PropertyIds.DatabaseAddRecordSearchesToOfflineAudit);
				return _addRecordSearchesToOfflineAudit;
			}
			set { _addRecordSearchesToOfflineAudit = value; }
		}
		private TrimProperty<bool> _addRecordSearchesToOfflineAudit;
		/// <summary>
		/// Online counterpart of the previous flag. Its getter passes
		/// PropertyIds.DatabaseAddRecordSearchesToOnlineAudit, not the offline id.
		/// </summary>
		[DataMember(Name = "DatabaseAddRecordSearchesToOnlineAudit")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAddRecordSearchesToOnlineAudit")]
		public TrimProperty<bool> AddRecordSearchesToOnlineAudit
		{
			get
			{
				_addRecordSearchesToOnlineAudit = setPropertyValue(_addRecordSearchesToOnlineAudit, PropertyIds.DatabaseAddRecordSearchesToOnlineAudit);
				return _addRecordSearchesToOnlineAudit;
			}
			set { _addRecordSearchesToOnlineAudit = value; }
		}
		private TrimProperty<bool> _addRecordSearchesToOnlineAudit;
		/// <summary>
		/// First enum-valued setting. The CLR type is TrimProperty&lt;AddressHistoryOption&gt;, but
		/// ApiMember documents it as "string", and ApiAllowableValues publishes the enum's member
		/// names as the permitted values. Adding a member to AddressHistoryOption therefore widens
		/// the documented list without any edit here.
		/// </summary>
		[DataMember(Name = "DatabaseAddressHistory")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseAddressHistory")]
		[ApiAllowableValues("DatabaseAddressHistory", typeof(AddressHistoryOption))]
		public TrimProperty<AddressHistoryOption> AddressHistory
		{
			get
			{
				_addressHistory = setPropertyValue(_addressHistory, PropertyIds.DatabaseAddressHistory);
				return _addressHistory;
			}
			set { _addressHistory = value; }
		}
		private TrimProperty<AddressHistoryOption> _addressHistory;
		/// <summary>
		/// Despite the similar name, this is a different id and field from AddHoldToContainedRecord
		/// above. The two are stored and read independently.
		/// </summary>
		[DataMember(Name = "DatabaseAddToContainerOnHold")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAddToContainerOnHold")]
		public TrimProperty<bool> AddToContainerOnHold
		{
			get
			{
				_addToContainerOnHold = setPropertyValue(_addToContainerOnHold, PropertyIds.DatabaseAddToContainerOnHold);
				return _addToContainerOnHold;
			}
			set { _addToContainerOnHold = value; }
		}
		private TrimProperty<bool> _addToContainerOnHold;
		/// <summary>
		/// Because the setter skips setPropertyValue, a value that is assigned and then read is
		/// first handed to setPropertyValue with PropertyIds.DatabaseAddUserStampWithNotes. What
		/// the caller gets back is that call's result.
		/// </summary>
		[DataMember(Name = "DatabaseAddUserStampWithNotes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAddUserStampWithNotes")]
		public TrimProperty<bool> AddUserStampWithNotes
		{
			get
			{
				_addUserStampWithNotes = setPropertyValue(_addUserStampWithNotes, PropertyIds.DatabaseAddUserStampWithNotes);
				return _addUserStampWithNotes;
			}
			set { _addUserStampWithNotes = value; }
		}
		private TrimProperty<bool> _addUserStampWithNotes;
		/// <summary>
		/// The ApiMember Name repeats the DataMember name, so both the documentation and the wire
		/// format use the prefixed DatabaseAllowCatalogMessageBodyOnly rather than the CLR property
		/// name.
		/// </summary>
		[DataMember(Name = "DatabaseAllowCatalogMessageBodyOnly")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAllowCatalogMessageBodyOnly")]
		public TrimProperty<bool> AllowCatalogMessageBodyOnly
		{
			get
			{
				_allowCatalogMessageBodyOnly = setPropertyValue(_allowCatalogMessageBodyOnly, PropertyIds.DatabaseAllowCatalogMessageBodyOnly);
				return _allowCatalogMessageBodyOnly;
			}
			set { _allowCatalogMessageBodyOnly = value; }
		}
		private TrimProperty<bool> _allowCatalogMessageBodyOnly;
		/// <summary>
		/// The backing field _allowLargeFolders is private, so the getter is the only read path,
		/// and every read goes through setPropertyValue.
		/// </summary>
		[DataMember(Name = "DatabaseAllowLargeFolders")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAllowLargeFolders")]
		public TrimProperty<bool> AllowLargeFolders
		{
			get
			{
				_allowLargeFolders = setPropertyValue(_allowLargeFolders, PropertyIds.DatabaseAllowLargeFolders);
				return _allowLargeFolders;
			}
			set { _allowLargeFolders = value; }
		}
		private TrimProperty<bool> _allowLargeFolders;
		/// <summary>
		/// With DataContract on the class, only DataMember-marked members such as this property are
		/// serialized. The private backing field itself is not.
		/// </summary>
		[DataMember(Name = "DatabaseAllowManualSentItemsCheckin")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAllowManualSentItemsCheckin")]
		public TrimProperty<bool> AllowManualSentItemsCheckin
		{
			get
			{
				_allowManualSentItemsCheckin = setPropertyValue(_allowManualSentItemsCheckin, PropertyIds.DatabaseAllowManualSentItemsCheckin);
				return _allowManualSentItemsCheckin;
			}
			set { _allowManualSentItemsCheckin = value; }
		}
		private TrimProperty<bool> _allowManualSentItemsCheckin;
		/// <summary>
		/// This bool sits apart from the three DblClick enum settings further down. It has its own
		/// id and field, and nothing in this class links its value to theirs.
		/// </summary>
		[DataMember(Name = "DatabaseAllowUsersToSetDblClick")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAllowUsersToSetDblClick")]
		public TrimProperty<bool> AllowUsersToSetDblClick
		{
			get
			{
				_allowUsersToSetDblClick = setPropertyValue(_allowUsersToSetDblClick, PropertyIds.DatabaseAllowUsersToSetDblClick);
				return _allowUsersToSetDblClick;
			}
			set { _allowUsersToSetDblClick = value; }
		}
		private TrimProperty<bool> _allowUsersToSetDblClick;
		/// <summary>
		/// The CLR property name drops the Database prefix, while the wire and documentation names
		/// keep it. Code and JSON therefore refer to the same setting by different names.
		/// </summary>
		[DataMember(Name = "DatabaseAlternatelyContainDuplicateMail")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAlternatelyContainDuplicateMail")]
		public TrimProperty<bool> AlternatelyContainDuplicateMail
		{
			get
			{
				_alternatelyContainDuplicateMail = setPropertyValue(_alternatelyContainDuplicateMail, PropertyIds.DatabaseAlternatelyContainDuplicateMail);
				return _alternatelyContainDuplicateMail;
			}
			set { _alternatelyContainDuplicateMail = value; }
		}
		private TrimProperty<bool> _alternatelyContainDuplicateMail;
		/// <summary>
		/// First TrimStringProperty. Text settings use this dedicated type rather than
		/// TrimProperty&lt;string&gt;, and ApiMember documents them as "string". This Alternate
		/// name, port and URL trio has a primary counterpart trio near the end of the class, each
		/// member with its own id.
		/// </summary>
		[DataMember(Name = "DatabaseAlternateWorkgroupServerName")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseAlternateWorkgroupServerName")]
		public TrimStringProperty AlternateWorkgroupServerName
		{
			get
			{
				_alternateWorkgroupServerName = setPropertyValue(_alternateWorkgroupServerName, PropertyIds.DatabaseAlternateWorkgroupServerName);
				return _alternateWorkgroupServerName;
			}
			set { _alternateWorkgroupServerName = value; }
		}
		private TrimStringProperty _alternateWorkgroupServerName;
		/// <summary>
		/// The port is held as TrimProperty&lt;int&gt; with no range check in this class. Values
		/// such as -1 or 70000 are stored by the setter exactly as given.
		/// </summary>
		[DataMember(Name = "DatabaseAlternateWorkgroupServerPort")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseAlternateWorkgroupServerPort")]
		public TrimProperty<int> AlternateWorkgroupServerPort
		{
			get
			{
				_alternateWorkgroupServerPort = setPropertyValue(_alternateWorkgroupServerPort, PropertyIds.DatabaseAlternateWorkgroupServerPort);
				return _alternateWorkgroupServerPort;
			}
			set { _alternateWorkgroupServerPort = value; }
		}
		private TrimProperty<int> _alternateWorkgroupServerPort;
		/// <summary>
		/// URL held as plain text. This class does no parsing or format validation, so a malformed
		/// value is stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseAlternateWorkgroupServerURL")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseAlternateWorkgroupServerURL")]
		public TrimStringProperty AlternateWorkgroupServerURL
		{
			get
			{
				_alternateWorkgroupServerURL = setPropertyValue(_alternateWorkgroupServerURL, PropertyIds.DatabaseAlternateWorkgroupServerURL);
				return _alternateWorkgroupServerURL;
			}
			set { _alternateWorkgroupServerURL = value; }
		}
		private TrimStringProperty _alternateWorkgroupServerURL;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseAlwaysCheckSpelling. Its getter and setter
		/// follow the same read-then-store pattern.
		/// </summary>
		[DataMember(Name = "DatabaseAlwaysCheckSpelling")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAlwaysCheckSpelling")]
		public TrimProperty<bool> AlwaysCheckSpelling
		{
			get
			{
				_alwaysCheckSpelling = setPropertyValue(_alwaysCheckSpelling, PropertyIds.DatabaseAlwaysCheckSpelling);
				return _alwaysCheckSpelling;
			}
			set { _alwaysCheckSpelling = value; }
		}
		private TrimProperty<bool> _alwaysCheckSpelling;
		/// <summary>
		/// Plain bool. Its name mentions email, but nothing here ties it to the email-related
		/// settings further down.
		/// </summary>
		[DataMember(Name = "DatabaseAttachActionReferenceFileToEmail")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAttachActionReferenceFileToEmail")]
		public TrimProperty<bool> AttachActionReferenceFileToEmail
		{
			get
			{
				_attachActionReferenceFileToEmail = setPropertyValue(_attachActionReferenceFileToEmail, PropertyIds.DatabaseAttachActionReferenceFileToEmail);
				return _attachActionReferenceFileToEmail;
			}
			set { _attachActionReferenceFileToEmail = value; }
		}
		private TrimProperty<bool> _attachActionReferenceFileToEmail;
		/// <summary>
		/// The audit log container and record type that follow are reference-typed settings with
		/// their own ids. This class does not require them to be set together with AuditActive.
		/// </summary>
		[DataMember(Name = "DatabaseAuditActive")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAuditActive")]
		public TrimProperty<bool> AuditActive
		{
			get
			{
				_auditActive = setPropertyValue(_auditActive, PropertyIds.DatabaseAuditActive);
				return _auditActive;
			}
			set { _auditActive = value; }
		}
		private TrimProperty<bool> _auditActive;
		/// <summary>
		/// First reference-typed setting. RecordRef is documented with DataType "object", so it is
		/// described as a nested object rather than a scalar. The getter still hands it to
		/// setPropertyValue exactly as it does the scalar wrappers.
		/// </summary>
		[DataMember(Name = "DatabaseAuditLogContainer")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseAuditLogContainer")]
		public RecordRef AuditLogContainer
		{
			get
			{
				_auditLogContainer = setPropertyValue(_auditLogContainer, PropertyIds.DatabaseAuditLogContainer);
				return _auditLogContainer;
			}
			set { _auditLogContainer = value; }
		}
		private RecordRef _auditLogContainer;
		/// <summary>
		/// Named alongside AuditLogContainer but typed RecordTypeRef, and also documented as
		/// "object". ConsignmentLogContainer and ConsignmentLogRecordType repeat the same RecordRef
		/// and RecordTypeRef pairing further down.
		/// </summary>
		[DataMember(Name = "DatabaseAuditLogRecordType")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseAuditLogRecordType")]
		public RecordTypeRef AuditLogRecordType
		{
			get
			{
				_auditLogRecordType = setPropertyValue(_auditLogRecordType, PropertyIds.DatabaseAuditLogRecordType);
				return _auditLogRecordType;
			}
			set { _auditLogRecordType = value; }
		}
		private RecordTypeRef _auditLogRecordType;
		/// <summary>
		/// Optional bool. Its id, PropertyIds.DatabaseAutoConnect, is the only key passed for it.
		/// </summary>
		[DataMember(Name = "DatabaseAutoConnect")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAutoConnect")]
		public TrimProperty<bool> AutoConnect
		{
			get
			{
				_autoConnect = setPropertyValue(_autoConnect, PropertyIds.DatabaseAutoConnect);
				return _autoConnect;
			}
			set { _autoConnect = value; }
		}
		private TrimProperty<bool> _autoConnect;
		/// <summary>
		/// AutoFinalizeEmail and the two bools after it are independent flags. This class applies
		/// no ordering or dependency between them.
		/// </summary>
		[DataMember(Name = "DatabaseAutoFinalizeEmail")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAutoFinalizeEmail")]
		public TrimProperty<bool> AutoFinalizeEmail
		{
			get
			{
				_autoFinalizeEmail = setPropertyValue(_autoFinalizeEmail, PropertyIds.DatabaseAutoFinalizeEmail);
				return _autoFinalizeEmail;
			}
			set { _autoFinalizeEmail = value; }
		}
		private TrimProperty<bool> _autoFinalizeEmail;
		/// <summary>
		/// Bool with no Verb on its ApiMember, so it is documented for every verb.
		/// </summary>
		[DataMember(Name = "DatabaseAutoGenerateThumbnail")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAutoGenerateThumbnail")]
		public TrimProperty<bool> AutoGenerateThumbnail
		{
			get
			{
				_autoGenerateThumbnail = setPropertyValue(_autoGenerateThumbnail, PropertyIds.DatabaseAutoGenerateThumbnail);
				return _autoGenerateThumbnail;
			}
			set { _autoGenerateThumbnail = value; }
		}
		private TrimProperty<bool> _autoGenerateThumbnail;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseAutoVitalRecordReview.
		/// </summary>
		[DataMember(Name = "DatabaseAutoVitalRecordReview")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseAutoVitalRecordReview")]
		public TrimProperty<bool> AutoVitalRecordReview
		{
			get
			{
				_autoVitalRecordReview = setPropertyValue(_autoVitalRecordReview, PropertyIds.DatabaseAutoVitalRecordReview);
				return _autoVitalRecordReview;
			}
			set { _autoVitalRecordReview = value; }
		}
		private TrimProperty<bool> _autoVitalRecordReview;
		/// <summary>
		/// Unlike the read-style flags such as IsConnected, which carry Verb = "GET", this bool has
		/// no Verb restriction. It is documented for all verbs, POST included.
		/// </summary>
		[DataMember(Name = "DatabaseBlueprintsConverted")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseBlueprintsConverted")]
		public TrimProperty<bool> BlueprintsConverted
		{
			get
			{
				_blueprintsConverted = setPropertyValue(_blueprintsConverted, PropertyIds.DatabaseBlueprintsConverted);
				return _blueprintsConverted;
			}
			set { _blueprintsConverted = value; }
		}
		private TrimProperty<bool> _blueprintsConverted;
		/// <summary>
		/// Property name, wire name and PropertyIds member all use the same spelling,
		/// BypassBobChildListLimits, behind the Database prefix. A search for that term finds every
		/// place it is used.
		/// </summary>
		[DataMember(Name = "DatabaseBypassBobChildListLimits")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseBypassBobChildListLimits")]
		public TrimProperty<bool> BypassBobChildListLimits
		{
			get
			{
				_bypassBobChildListLimits = setPropertyValue(_bypassBobChildListLimits, PropertyIds.DatabaseBypassBobChildListLimits);
				return _bypassBobChildListLimits;
			}
			set { _bypassBobChildListLimits = value; }
		}
		private TrimProperty<bool> _bypassBobChildListLimits;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseCalculateDispositionEvents.
		/// WarnWhenChangeDispositionOfRelated near the end is a separate setting.
		/// </summary>
		[DataMember(Name = "DatabaseCalculateDispositionEvents")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCalculateDispositionEvents")]
		public TrimProperty<bool> CalculateDispositionEvents
		{
			get
			{
				_calculateDispositionEvents = setPropertyValue(_calculateDispositionEvents, PropertyIds.DatabaseCalculateDispositionEvents);
				return _calculateDispositionEvents;
			}
			set { _calculateDispositionEvents = value; }
		}
		private TrimProperty<bool> _calculateDispositionEvents;
		/// <summary>
		/// First member whose ApiMember has Verb = "GET", so the metadata lists it for GET, while
		/// the class's only Route is POST. The public setter and the DataMember attribute still let
		/// it be set and serialized. The documented values are the NativeMailStyles member names.
		/// </summary>
		[DataMember(Name = "DatabaseCaptureNativeMailAs")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseCaptureNativeMailAs")]
		[ApiAllowableValues("DatabaseCaptureNativeMailAs", typeof(NativeMailStyles))]
		public TrimProperty<NativeMailStyles> CaptureNativeMailAs
		{
			get
			{
				_captureNativeMailAs = setPropertyValue(_captureNativeMailAs, PropertyIds.DatabaseCaptureNativeMailAs);
				return _captureNativeMailAs;
			}
			set { _captureNativeMailAs = value; }
		}
		private TrimProperty<NativeMailStyles> _captureNativeMailAs;
		/// <summary>
		/// First of four Cascade bools, each with its own id and field. None reads another, so
		/// changing CascadeClassifications leaves CascadeClassificationSchedules untouched here.
		/// </summary>
		[DataMember(Name = "DatabaseCascadeClassifications")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCascadeClassifications")]
		public TrimProperty<bool> CascadeClassifications
		{
			get
			{
				_cascadeClassifications = setPropertyValue(_cascadeClassifications, PropertyIds.DatabaseCascadeClassifications);
				return _cascadeClassifications;
			}
			set { _cascadeClassifications = value; }
		}
		private TrimProperty<bool> _cascadeClassifications;
		/// <summary>
		/// Second Cascade flag, keyed by PropertyIds.DatabaseCascadeClassificationSchedules.
		/// </summary>
		[DataMember(Name = "DatabaseCascadeClassificationSchedules")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCascadeClassificationSchedules")]
		public TrimProperty<bool> CascadeClassificationSchedules
		{
			get
			{
				_cascadeClassificationSchedules = setPropertyValue(_cascadeClassificationSchedules, PropertyIds.DatabaseCascadeClassificationSchedules);
				return _cascadeClassificationSchedules;
			}
			set { _cascadeClassificationSchedules = value; }
		}
		private TrimProperty<bool> _cascadeClassificationSchedules;
		/// <summary>
		/// CascadeContainerFields and CascadeParentFields differ only in the id passed to
		/// setPropertyValue and in the field that holds the result.
		/// </summary>
		[DataMember(Name = "DatabaseCascadeContainerFields")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCascadeContainerFields")]
		public TrimProperty<bool> CascadeContainerFields
		{
			get
			{
				_cascadeContainerFields = setPropertyValue(_cascadeContainerFields, PropertyIds.DatabaseCascadeContainerFields);
				return _cascadeContainerFields;
			}
			set { _cascadeContainerFields = value; }
		}
		private TrimProperty<bool> _cascadeContainerFields;
		[DataMember(Name = "DatabaseCascadeParentFields")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCascadeParentFields")]
		public TrimProperty<bool> CascadeParentFields
		{
			get
			{
				_cascadeParentFields = setPropertyValue(_cascadeParentFields, PropertyIds.DatabaseCascadeParentFields);
				return _cascadeParentFields;
			}
			set { _cascadeParentFields = value; }
		}
		private TrimProperty<bool> _cascadeParentFields;
		/// <summary>
		/// Optional bool. The other audit-related settings in the class do not read it.
		/// </summary>
		[DataMember(Name = "DatabaseCatalogAuditLogs")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCatalogAuditLogs")]
		public TrimProperty<bool> CatalogAuditLogs
		{
			get
			{
				_catalogAuditLogs = setPropertyValue(_catalogAuditLogs, PropertyIds.DatabaseCatalogAuditLogs);
				return _catalogAuditLogs;
			}
			set { _catalogAuditLogs = value; }
		}
		private TrimProperty<bool> _catalogAuditLogs;
		/// <summary>
		/// Int-typed, unlike the long reminder intervals above, although both are documented as
		/// "integer". The metadata therefore hides that this one stops at 2,147,483,647 while those
		/// reach long.MaxValue.
		/// </summary>
		[DataMember(Name = "DatabaseChatBreakInterval")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseChatBreakInterval")]
		public TrimProperty<int> ChatBreakInterval
		{
			get
			{
				_chatBreakInterval = setPropertyValue(_chatBreakInterval, PropertyIds.DatabaseChatBreakInterval);
				return _chatBreakInterval;
			}
			set { _chatBreakInterval = value; }
		}
		private TrimProperty<int> _chatBreakInterval;
		/// <summary>
		/// Bool keyed by PropertyIds.DatabaseCheckFileTypesInContainers.
		/// PreventUnspecifiedFileTypes further down is a separate flag.
		/// </summary>
		[DataMember(Name = "DatabaseCheckFileTypesInContainers")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCheckFileTypesInContainers")]
		public TrimProperty<bool> CheckFileTypesInContainers
		{
			get
			{
				_checkFileTypesInContainers = setPropertyValue(_checkFileTypesInContainers, PropertyIds.DatabaseCheckFileTypesInContainers);
				return _checkFileTypesInContainers;
			}
			set { _checkFileTypesInContainers = value; }
		}
		private TrimProperty<bool> _checkFileTypesInContainers;
		/// <summary>
		/// CheckForDuplicateDocuments and the following CheckForDuplicateEmailMessages are distinct
		/// from the PreventDuplicated bools further down. This class keeps all four under separate
		/// ids and fields, with no cross-checks.
		/// </summary>
		[DataMember(Name = "DatabaseCheckForDuplicateDocuments")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCheckForDuplicateDocuments")]
		public TrimProperty<bool> CheckForDuplicateDocuments
		{
			get
			{
				_checkForDuplicateDocuments = setPropertyValue(_checkForDuplicateDocuments, PropertyIds.DatabaseCheckForDuplicateDocuments);
				return _checkForDuplicateDocuments;
			}
			set { _checkForDuplicateDocuments = value; }
		}
		private TrimProperty<bool> _checkForDuplicateDocuments;
		/// <summary>
		/// Email counterpart of CheckForDuplicateDocuments, with its own field and id.
		/// </summary>
		[DataMember(Name = "DatabaseCheckForDuplicateEmailMessages")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCheckForDuplicateEmailMessages")]
		public TrimProperty<bool> CheckForDuplicateEmailMessages
		{
			get
			{
				_checkForDuplicateEmailMessages = setPropertyValue(_checkForDuplicateEmailMessages, PropertyIds.DatabaseCheckForDuplicateEmailMessages);
				return _checkForDuplicateEmailMessages;
			}
			set { _checkForDuplicateEmailMessages = value; }
		}
		private TrimProperty<bool> _checkForDuplicateEmailMessages;
		/// <summary>
		/// Documented for GET only. Despite the name, it is a TrimStringProperty, so any number it
		/// carries is stored as text and no arithmetic happens here.
		/// </summary>
		[DataMember(Name = "DatabaseClassificationLastNumber")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseClassificationLastNumber")]
		public TrimStringProperty ClassificationLastNumber
		{
			get
			{
				_classificationLastNumber = setPropertyValue(_classificationLastNumber, PropertyIds.DatabaseClassificationLastNumber);
				return _classificationLastNumber;
			}
			set { _classificationLastNumber = value; }
		}
		private TrimStringProperty _classificationLastNumber;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseClassificationsNeedApproval.
		/// </summary>
		[DataMember(Name = "DatabaseClassificationsNeedApproval")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseClassificationsNeedApproval")]
		public TrimProperty<bool> ClassificationsNeedApproval
		{
			get
			{
				_classificationsNeedApproval = setPropertyValue(_classificationsNeedApproval, PropertyIds.DatabaseClassificationsNeedApproval);
				return _classificationsNeedApproval;
			}
			set { _classificationsNeedApproval = value; }
		}
		private TrimProperty<bool> _classificationsNeedApproval;
		/// <summary>
		/// Another TrimStringProperty documented for GET only. The pattern text goes to
		/// setPropertyValue with PropertyIds.DatabaseClassificationTopPattern and is not parsed in
		/// this class.
		/// </summary>
		[DataMember(Name = "DatabaseClassificationTopPattern")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseClassificationTopPattern")]
		public TrimStringProperty ClassificationTopPattern
		{
			get
			{
				_classificationTopPattern = setPropertyValue(_classificationTopPattern, PropertyIds.DatabaseClassificationTopPattern);
				return _classificationTopPattern;
			}
			set { _classificationTopPattern = value; }
		}
		private TrimStringProperty _classificationTopPattern;
		/// <summary>
		/// Bool documented for GET only, alongside the other security flags DataSecurity and
		/// DocumentSecurity, which carry no Verb.
		/// </summary>
		[DataMember(Name = "DatabaseClassifiedSecurity")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseClassifiedSecurity")]
		public TrimProperty<bool> ClassifiedSecurity
		{
			get
			{
				_classifiedSecurity = setPropertyValue(_classifiedSecurity, PropertyIds.DatabaseClassifiedSecurity);
				return _classifiedSecurity;
			}
			set { _classifiedSecurity = value; }
		}
		private TrimProperty<bool> _classifiedSecurity;
		/// <summary>
		/// First of several int cache sizes: client document, location, object, record, server
		/// document and the three Service sizes. Each has its own field and id, and none is
		/// compared with another.
		/// </summary>
		[DataMember(Name = "DatabaseClientDocumentCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseClientDocumentCacheSize")]
		public TrimProperty<int> ClientDocumentCacheSize
		{
			get
			{
				_clientDocumentCacheSize = setPropertyValue(_clientDocumentCacheSize, PropertyIds.DatabaseClientDocumentCacheSize);
				return _clientDocumentCacheSize;
			}
			set { _clientDocumentCacheSize = value; }
		}
		private TrimProperty<int> _clientDocumentCacheSize;
		/// <summary>
		/// Shares its naming shape with MatterRecordAccessReferenced further down. Both are plain
		/// bools with independent storage.
		/// </summary>
		[DataMember(Name = "DatabaseClientRecordAccessReferenced")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseClientRecordAccessReferenced")]
		public TrimProperty<bool> ClientRecordAccessReferenced
		{
			get
			{
				_clientRecordAccessReferenced = setPropertyValue(_clientRecordAccessReferenced, PropertyIds.DatabaseClientRecordAccessReferenced);
				return _clientRecordAccessReferenced;
			}
			set { _clientRecordAccessReferenced = value; }
		}
		private TrimProperty<bool> _clientRecordAccessReferenced;
		/// <summary>
		/// First of three CloseItemsWhen bools. Each is read and stored through its own id, so any
		/// combination of true and false values can be held at once.
		/// </summary>
		[DataMember(Name = "DatabaseCloseItemsWhenActionsInProgress")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCloseItemsWhenActionsInProgress")]
		public TrimProperty<bool> CloseItemsWhenActionsInProgress
		{
			get
			{
				_closeItemsWhenActionsInProgress = setPropertyValue(_closeItemsWhenActionsInProgress, PropertyIds.DatabaseCloseItemsWhenActionsInProgress);
				return _closeItemsWhenActionsInProgress;
			}
			set { _closeItemsWhenActionsInProgress = value; }
		}
		private TrimProperty<bool> _closeItemsWhenActionsInProgress;
		/// <summary>
		/// Middle CloseItemsWhen flag, keyed by PropertyIds.DatabaseCloseItemsWhenAssigneeSet.
		/// </summary>
		[DataMember(Name = "DatabaseCloseItemsWhenAssigneeSet")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCloseItemsWhenAssigneeSet")]
		public TrimProperty<bool> CloseItemsWhenAssigneeSet
		{
			get
			{
				_closeItemsWhenAssigneeSet = setPropertyValue(_closeItemsWhenAssigneeSet, PropertyIds.DatabaseCloseItemsWhenAssigneeSet);
				return _closeItemsWhenAssigneeSet;
			}
			set { _closeItemsWhenAssigneeSet = value; }
		}
		private TrimProperty<bool> _closeItemsWhenAssigneeSet;
		/// <summary>
		/// Last CloseItemsWhen flag. Its getter passes
		/// PropertyIds.DatabaseCloseItemsWhenCheckedOut.
		/// </summary>
		[DataMember(Name = "DatabaseCloseItemsWhenCheckedOut")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCloseItemsWhenCheckedOut")]
		public TrimProperty<bool> CloseItemsWhenCheckedOut
		{
			get
			{
				_closeItemsWhenCheckedOut = setPropertyValue(_closeItemsWhenCheckedOut, PropertyIds.DatabaseCloseItemsWhenCheckedOut);
				return _closeItemsWhenCheckedOut;
			}
			set { _closeItemsWhenCheckedOut = value; }
		}
		private TrimProperty<bool> _closeItemsWhenCheckedOut;
		/// <summary>
		/// Shares its naming stem with UpdateCommentsAreMandatory near the end. This class enforces
		/// no dependency, so a request may set that one true while this one is false.
		/// </summary>
		[DataMember(Name = "DatabaseCollectUpdateComments")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCollectUpdateComments")]
		public TrimProperty<bool> CollectUpdateComments
		{
			get
			{
				_collectUpdateComments = setPropertyValue(_collectUpdateComments, PropertyIds.DatabaseCollectUpdateComments);
				return _collectUpdateComments;
			}
			set { _collectUpdateComments = value; }
		}
		private TrimProperty<bool> _collectUpdateComments;
		/// <summary>
		/// ConfirmContactValidation and ConfirmLocationValidation are two independent bools with
		/// separate ids.
		/// </summary>
		[DataMember(Name = "DatabaseConfirmContactValidation")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseConfirmContactValidation")]
		public TrimProperty<bool> ConfirmContactValidation
		{
			get
			{
				_confirmContactValidation = setPropertyValue(_confirmContactValidation, PropertyIds.DatabaseConfirmContactValidation);
				return _confirmContactValidation;
			}
			set { _confirmContactValidation = value; }
		}
		private TrimProperty<bool> _confirmContactValidation;
		/// <summary>
		/// Location counterpart of ConfirmContactValidation. Its field is
		/// _confirmLocationValidation.
		/// </summary>
		[DataMember(Name = "DatabaseConfirmLocationValidation")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseConfirmLocationValidation")]
		public TrimProperty<bool> ConfirmLocationValidation
		{
			get
			{
				_confirmLocationValidation = setPropertyValue(_confirmLocationValidation, PropertyIds.DatabaseConfirmLocationValidation);
				return _confirmLocationValidation;
			}
			set { _confirmLocationValidation = value; }
		}
		private TrimProperty<bool> _confirmLocationValidation;
		/// <summary>
		/// The name says days, but this class applies no unit conversion or range check, so 0 or -3
		/// is stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseConsignmentApprovalReminderDays")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseConsignmentApprovalReminderDays")]
		public TrimProperty<int> ConsignmentApprovalReminderDays
		{
			get
			{
				_consignmentApprovalReminderDays = setPropertyValue(_consignmentApprovalReminderDays, PropertyIds.DatabaseConsignmentApprovalReminderDays);
				return _consignmentApprovalReminderDays;
			}
			set { _consignmentApprovalReminderDays = value; }
		}
		private TrimProperty<int> _consignmentApprovalReminderDays;
		/// <summary>
		/// Another RecordRef documented as "object", paired with ConsignmentLogRecordType just as
		/// the audit log pair above is.
		/// </summary>
		[DataMember(Name = "DatabaseConsignmentLogContainer")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseConsignmentLogContainer")]
		public RecordRef ConsignmentLogContainer
		{
			get
			{
				_consignmentLogContainer = setPropertyValue(_consignmentLogContainer, PropertyIds.DatabaseConsignmentLogContainer);
				return _consignmentLogContainer;
			}
			set { _consignmentLogContainer = value; }
		}
		private RecordRef _consignmentLogContainer;
		/// <summary>
		/// RecordTypeRef companion of ConsignmentLogContainer. It is stored and read independently
		/// of that container.
		/// </summary>
		[DataMember(Name = "DatabaseConsignmentLogRecordType")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseConsignmentLogRecordType")]
		public RecordTypeRef ConsignmentLogRecordType
		{
			get
			{
				_consignmentLogRecordType = setPropertyValue(_consignmentLogRecordType, PropertyIds.DatabaseConsignmentLogRecordType);
				return _consignmentLogRecordType;
			}
			set { _consignmentLogRecordType = value; }
		}
		private RecordTypeRef _consignmentLogRecordType;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseContainerRulesForAlternate.
		/// </summary>
		[DataMember(Name = "DatabaseContainerRulesForAlternate")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseContainerRulesForAlternate")]
		public TrimProperty<bool> ContainerRulesForAlternate
		{
			get
			{
				_containerRulesForAlternate = setPropertyValue(_containerRulesForAlternate, PropertyIds.DatabaseContainerRulesForAlternate);
				return _containerRulesForAlternate;
			}
			set { _containerRulesForAlternate = value; }
		}
		private TrimProperty<bool> _containerRulesForAlternate;
		/// <summary>
		/// Enum documented for GET only, with the ContentEngineType names as its allowed values. It
		/// is one of three enums with Verb = "GET", alongside CaptureNativeMailAs and Dbms; the
		/// other enum settings carry no Verb.
		/// </summary>
		[DataMember(Name = "DatabaseContentEngine")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseContentEngine")]
		[ApiAllowableValues("DatabaseContentEngine", typeof(ContentEngineType))]
		public TrimProperty<ContentEngineType> ContentEngine
		{
			get
			{
				_contentEngine = setPropertyValue(_contentEngine, PropertyIds.DatabaseContentEngine);
				return _contentEngine;
			}
			set { _contentEngine = value; }
		}
		private TrimProperty<ContentEngineType> _contentEngine;
		/// <summary>
		/// Optional bool. Its getter passes PropertyIds.DatabaseContentQueryOptimization.
		/// </summary>
		[DataMember(Name = "DatabaseContentQueryOptimization")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseContentQueryOptimization")]
		public TrimProperty<bool> ContentQueryOptimization
		{
			get
			{
				_contentQueryOptimization = setPropertyValue(_contentQueryOptimization, PropertyIds.DatabaseContentQueryOptimization);
				return _contentQueryOptimization;
			}
			set { _contentQueryOptimization = value; }
		}
		private TrimProperty<bool> _contentQueryOptimization;
		/// <summary>
		/// Bool keyed by PropertyIds.DatabaseCreateUdfChangedEvents. UdfThreshold near the end is a
		/// separate int setting.
		/// </summary>
		[DataMember(Name = "DatabaseCreateUdfChangedEvents")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseCreateUdfChangedEvents")]
		public TrimProperty<bool> CreateUdfChangedEvents
		{
			get
			{
				_createUdfChangedEvents = setPropertyValue(_createUdfChangedEvents, PropertyIds.DatabaseCreateUdfChangedEvents);
				return _createUdfChangedEvents;
			}
			set { _createUdfChangedEvents = value; }
		}
		private TrimProperty<bool> _createUdfChangedEvents;
		/// <summary>
		/// Start of seven Currency settings: four ints and three TrimStringProperty values. Each is
		/// keyed and stored independently, and this class never combines them into a formatted
		/// amount.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencyDecimalDigits")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseCurrencyDecimalDigits")]
		public TrimProperty<int> CurrencyDecimalDigits
		{
			get
			{
				_currencyDecimalDigits = setPropertyValue(_currencyDecimalDigits, PropertyIds.DatabaseCurrencyDecimalDigits);
				return _currencyDecimalDigits;
			}
			set { _currencyDecimalDigits = value; }
		}
		private TrimProperty<int> _currencyDecimalDigits;
		/// <summary>
		/// Decimal symbol held as text, with no length or character check in this class.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencyDecimalSymbol")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseCurrencyDecimalSymbol")]
		public TrimStringProperty CurrencyDecimalSymbol
		{
			get
			{
				_currencyDecimalSymbol = setPropertyValue(_currencyDecimalSymbol, PropertyIds.DatabaseCurrencyDecimalSymbol);
				return _currencyDecimalSymbol;
			}
			set { _currencyDecimalSymbol = value; }
		}
		private TrimStringProperty _currencyDecimalSymbol;
		/// <summary>
		/// Int-coded format. This class attaches no meaning to particular numbers and does not
		/// validate them.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencyGroupingFmt")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseCurrencyGroupingFmt")]
		public TrimProperty<int> CurrencyGroupingFmt
		{
			get
			{
				_currencyGroupingFmt = setPropertyValue(_currencyGroupingFmt, PropertyIds.DatabaseCurrencyGroupingFmt);
				return _currencyGroupingFmt;
			}
			set { _currencyGroupingFmt = value; }
		}
		private TrimProperty<int> _currencyGroupingFmt;
		/// <summary>
		/// Grouping symbol stored as text, independent of the int CurrencyGroupingFmt above.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencyGroupingSymbol")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseCurrencyGroupingSymbol")]
		public TrimStringProperty CurrencyGroupingSymbol
		{
			get
			{
				_currencyGroupingSymbol = setPropertyValue(_currencyGroupingSymbol, PropertyIds.DatabaseCurrencyGroupingSymbol);
				return _currencyGroupingSymbol;
			}
			set { _currencyGroupingSymbol = value; }
		}
		private TrimStringProperty _currencyGroupingSymbol;
		/// <summary>
		/// CurrencyNegativeFormat and the following CurrencyPositiveFormat are separate ints.
		/// Setting one does not derive or check the other.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencyNegativeFormat")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseCurrencyNegativeFormat")]
		public TrimProperty<int> CurrencyNegativeFormat
		{
			get
			{
				_currencyNegativeFormat = setPropertyValue(_currencyNegativeFormat, PropertyIds.DatabaseCurrencyNegativeFormat);
				return _currencyNegativeFormat;
			}
			set { _currencyNegativeFormat = value; }
		}
		private TrimProperty<int> _currencyNegativeFormat;
		/// <summary>
		/// Positive-format int keyed by PropertyIds.DatabaseCurrencyPositiveFormat.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencyPositiveFormat")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseCurrencyPositiveFormat")]
		public TrimProperty<int> CurrencyPositiveFormat
		{
			get
			{
				_currencyPositiveFormat = setPropertyValue(_currencyPositiveFormat, PropertyIds.DatabaseCurrencyPositiveFormat);
				return _currencyPositiveFormat;
			}
			set { _currencyPositiveFormat = value; }
		}
		private TrimProperty<int> _currencyPositiveFormat;
		/// <summary>
		/// Last Currency setting: the symbol itself, held in a TrimStringProperty with no
		/// validation here.
		/// </summary>
		[DataMember(Name = "DatabaseCurrencySymbol")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseCurrencySymbol")]
		public TrimStringProperty CurrencySymbol
		{
			get
			{
				_currencySymbol = setPropertyValue(_currencySymbol, PropertyIds.DatabaseCurrencySymbol);
				return _currencySymbol;
			}
			set { _currencySymbol = value; }
		}
		private TrimStringProperty _currencySymbol;
		/// <summary>
		/// LocationRef documented as "object" and for GET only. It is one of four LocationRef
		/// settings, with EstoreMailAddress, LicenseMailAddress and SecurityMailAddress, and the
		/// only one with the GET Verb.
		/// </summary>
		[DataMember(Name = "DatabaseCurrentUser")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "object", Name = "DatabaseCurrentUser")]
		public LocationRef CurrentUser
		{
			get
			{
				_currentUser = setPropertyValue(_currentUser, PropertyIds.DatabaseCurrentUser);
				return _currentUser;
			}
			set { _currentUser = value; }
		}
		private LocationRef _currentUser;
		/// <summary>
		/// Workgroup name as text, documented for GET only. The WorkgroupServer settings at the end
		/// are separate.
		/// </summary>
		[DataMember(Name = "DatabaseCurrentWorkgroup")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseCurrentWorkgroup")]
		public TrimStringProperty CurrentWorkgroup
		{
			get
			{
				_currentWorkgroup = setPropertyValue(_currentWorkgroup, PropertyIds.DatabaseCurrentWorkgroup);
				return _currentWorkgroup;
			}
			set { _currentWorkgroup = value; }
		}
		private TrimStringProperty _currentWorkgroup;
		/// <summary>
		/// Independent of DocumentSecurity and ClassifiedSecurity; each is its own bool with its
		/// own id.
		/// </summary>
		[DataMember(Name = "DatabaseDataSecurity")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDataSecurity")]
		public TrimProperty<bool> DataSecurity
		{
			get
			{
				_dataSecurity = setPropertyValue(_dataSecurity, PropertyIds.DatabaseDataSecurity);
				return _dataSecurity;
			}
			set { _dataSecurity = value; }
		}
		private TrimProperty<bool> _dataSecurity;
		/// <summary>
		/// Uses DblClickContainerStyle, a different enum from the DblClickStyle of the next two
		/// settings, so its documented allowed values differ from theirs.
		/// </summary>
		[DataMember(Name = "DatabaseDblClickContainers")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseDblClickContainers")]
		[ApiAllowableValues("DatabaseDblClickContainers", typeof(DblClickContainerStyle))]
		public TrimProperty<DblClickContainerStyle> DblClickContainers
		{
			get
			{
				_dblClickContainers = setPropertyValue(_dblClickContainers, PropertyIds.DatabaseDblClickContainers);
				return _dblClickContainers;
			}
			set { _dblClickContainers = value; }
		}
		private TrimProperty<DblClickContainerStyle> _dblClickContainers;
		/// <summary>
		/// Shares the DblClickStyle enum with DblClickDocsTrim. Both publish the same allowed-value
		/// list, but under different names and ids.
		/// </summary>
		[DataMember(Name = "DatabaseDblClickDocsDesktop")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseDblClickDocsDesktop")]
		[ApiAllowableValues("DatabaseDblClickDocsDesktop", typeof(DblClickStyle))]
		public TrimProperty<DblClickStyle> DblClickDocsDesktop
		{
			get
			{
				_dblClickDocsDesktop = setPropertyValue(_dblClickDocsDesktop, PropertyIds.DatabaseDblClickDocsDesktop);
				return _dblClickDocsDesktop;
			}
			set { _dblClickDocsDesktop = value; }
		}
		private TrimProperty<DblClickStyle> _dblClickDocsDesktop;
		/// <summary>
		/// Second DblClickStyle setting. Adding or renaming a DblClickStyle member changes the
		/// documented values of both settings at once.
		/// </summary>
		[DataMember(Name = "DatabaseDblClickDocsTrim")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseDblClickDocsTrim")]
		[ApiAllowableValues("DatabaseDblClickDocsTrim", typeof(DblClickStyle))]
		public TrimProperty<DblClickStyle> DblClickDocsTrim
		{
			get
			{
				_dblClickDocsTrim = setPropertyValue(_dblClickDocsTrim, PropertyIds.DatabaseDblClickDocsTrim);
				return _dblClickDocsTrim;
			}
			set { _dblClickDocsTrim = value; }
		}
		private TrimProperty<DblClickStyle> _dblClickDocsTrim;
		/// <summary>
		/// Stored as text alongside the DblClick enum settings, with no link to their values here.
		/// </summary>
		[DataMember(Name = "DatabaseDblClickExtLink")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseDblClickExtLink")]
		public TrimStringProperty DblClickExtLink
		{
			get
			{
				_dblClickExtLink = setPropertyValue(_dblClickExtLink, PropertyIds.DatabaseDblClickExtLink);
				return _dblClickExtLink;
			}
			set { _dblClickExtLink = value; }
		}
		private TrimStringProperty _dblClickExtLink;
		/// <summary>
		/// Enum documented for GET only, with the DatabaseTypes names as its allowed values.
		/// DataType "string" means the metadata shows the enum names rather than numbers.
		/// </summary>
		[DataMember(Name = "DatabaseDbms")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseDbms")]
		[ApiAllowableValues("DatabaseDbms", typeof(DatabaseTypes))]
		public TrimProperty<DatabaseTypes> Dbms
		{
			get
			{
				_dbms = setPropertyValue(_dbms, PropertyIds.DatabaseDbms);
				return _dbms;
			}
			set { _dbms = value; }
		}
		private TrimProperty<DatabaseTypes> _dbms;
		/// <summary>
		/// Int count of years with no range check. For example, 0 or a negative number is stored as
		/// given.
		/// </summary>
		[DataMember(Name = "DatabaseDeclassifyYears")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseDeclassifyYears")]
		public TrimProperty<int> DeclassifyYears
		{
			get
			{
				_declassifyYears = setPropertyValue(_declassifyYears, PropertyIds.DatabaseDeclassifyYears);
				return _declassifyYears;
			}
			set { _declassifyYears = value; }
		}
		private TrimProperty<int> _declassifyYears;
		/// <summary>
		/// One of the five long-typed settings in the class, with the three reminder intervals and
		/// FileSizeLimit. Like them it is documented as "integer", although UdfThreshold further
		/// down is an int.
		/// </summary>
		[DataMember(Name = "DatabaseDeduplicationThreshold")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseDeduplicationThreshold")]
		public TrimProperty<long> DeduplicationThreshold
		{
			get
			{
				_deduplicationThreshold = setPropertyValue(_deduplicationThreshold, PropertyIds.DatabaseDeduplicationThreshold);
				return _deduplicationThreshold;
			}
			set { _deduplicationThreshold = value; }
		}
		private TrimProperty<long> _deduplicationThreshold;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseDefaultAssigneeFromClassificationOwner.
		/// </summary>
		[DataMember(Name = "DatabaseDefaultAssigneeFromClassificationOwner")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDefaultAssigneeFromClassificationOwner")]
		public TrimProperty<bool> DefaultAssigneeFromClassificationOwner
		{
			get
			{
				_defaultAssigneeFromClassificationOwner = setPropertyValue(_defaultAssigneeFromClassificationOwner, PropertyIds.DatabaseDefaultAssigneeFromClassificationOwner);
				return _defaultAssigneeFromClassificationOwner;
			}
			set { _defaultAssigneeFromClassificationOwner = value; }
		}
		private TrimProperty<bool> _defaultAssigneeFromClassificationOwner;
		/// <summary>
		/// Shares the LocationDefault enum with DefaultOwner, so both publish the same allowed
		/// values under different names and ids.
		/// </summary>
		[DataMember(Name = "DatabaseDefaultHome")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseDefaultHome")]
		[ApiAllowableValues("DatabaseDefaultHome", typeof(LocationDefault))]
		public TrimProperty<LocationDefault> DefaultHome
		{
			get
			{
				_defaultHome = setPropertyValue(_defaultHome, PropertyIds.DatabaseDefaultHome);
				return _defaultHome;
			}
			set { _defaultHome = value; }
		}
		private TrimProperty<LocationDefault> _defaultHome;
		/// <summary>
		/// Second LocationDefault setting. RecordAssigneeDefault further down uses the separate
		/// CurrLocDef enum.
		/// </summary>
		[DataMember(Name = "DatabaseDefaultOwner")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseDefaultOwner")]
		[ApiAllowableValues("DatabaseDefaultOwner", typeof(LocationDefault))]
		public TrimProperty<LocationDefault> DefaultOwner
		{
			get
			{
				_defaultOwner = setPropertyValue(_defaultOwner, PropertyIds.DatabaseDefaultOwner);
				return _defaultOwner;
			}
			set { _defaultOwner = value; }
		}
		private TrimProperty<LocationDefault> _defaultOwner;
		/// <summary>
		/// First of two ElectronicStoreRef settings, documented as "object". This one and
		/// DefaultStoreForWorkingCopies are stored independently and may name the same or different
		/// stores.
		/// </summary>
		[DataMember(Name = "DatabaseDefaultStoreForConsignmentApprovals")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseDefaultStoreForConsignmentApprovals")]
		public ElectronicStoreRef DefaultStoreForConsignmentApprovals
		{
			get
			{
				_defaultStoreForConsignmentApprovals = setPropertyValue(_defaultStoreForConsignmentApprovals, PropertyIds.DatabaseDefaultStoreForConsignmentApprovals);
				return _defaultStoreForConsignmentApprovals;
			}
			set { _defaultStoreForConsignmentApprovals = value; }
		}
		private ElectronicStoreRef _defaultStoreForConsignmentApprovals;
		/// <summary>
		/// Second ElectronicStoreRef. Its getter passes
		/// PropertyIds.DatabaseDefaultStoreForWorkingCopies.
		/// </summary>
		[DataMember(Name = "DatabaseDefaultStoreForWorkingCopies")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseDefaultStoreForWorkingCopies")]
		public ElectronicStoreRef DefaultStoreForWorkingCopies
		{
			get
			{
				_defaultStoreForWorkingCopies = setPropertyValue(_defaultStoreForWorkingCopies, PropertyIds.DatabaseDefaultStoreForWorkingCopies);
				return _defaultStoreForWorkingCopies;
			}
			set { _defaultStoreForWorkingCopies = value; }
		}
		private ElectronicStoreRef _defaultStoreForWorkingCopies;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseDelegatesCanApproveConsignments.
		/// </summary>
		[DataMember(Name = "DatabaseDelegatesCanApproveConsignments")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDelegatesCanApproveConsignments")]
		public TrimProperty<bool> DelegatesCanApproveConsignments
		{
			get
			{
				_delegatesCanApproveConsignments = setPropertyValue(_delegatesCanApproveConsignments, PropertyIds.DatabaseDelegatesCanApproveConsignments);
				return _delegatesCanApproveConsignments;
			}
			set { _delegatesCanApproveConsignments = value; }
		}
		private TrimProperty<bool> _delegatesCanApproveConsignments;
		/// <summary>
		/// Bool with no link in this class to the email duplicate-check flags above.
		/// </summary>
		[DataMember(Name = "DatabaseDeleteEmailCaptureDuplicates")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDeleteEmailCaptureDuplicates")]
		public TrimProperty<bool> DeleteEmailCaptureDuplicates
		{
			get
			{
				_deleteEmailCaptureDuplicates = setPropertyValue(_deleteEmailCaptureDuplicates, PropertyIds.DatabaseDeleteEmailCaptureDuplicates);
				return _deleteEmailCaptureDuplicates;
			}
			set { _deleteEmailCaptureDuplicates = value; }
		}
		private TrimProperty<bool> _deleteEmailCaptureDuplicates;
		/// <summary>
		/// Paired by name with DataSecurity but held in a separate field, _documentSecurity.
		/// </summary>
		[DataMember(Name = "DatabaseDocumentSecurity")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDocumentSecurity")]
		public TrimProperty<bool> DocumentSecurity
		{
			get
			{
				_documentSecurity = setPropertyValue(_documentSecurity, PropertyIds.DatabaseDocumentSecurity);
				return _documentSecurity;
			}
			set { _documentSecurity = value; }
		}
		private TrimProperty<bool> _documentSecurity;
		/// <summary>
		/// DocumentSingleInstancing and EmlAttachmentSingleInstancing further down are separate
		/// bools with separate ids.
		/// </summary>
		[DataMember(Name = "DatabaseDocumentSingleInstancing")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDocumentSingleInstancing")]
		public TrimProperty<bool> DocumentSingleInstancing
		{
			get
			{
				_documentSingleInstancing = setPropertyValue(_documentSingleInstancing, PropertyIds.DatabaseDocumentSingleInstancing);
				return _documentSingleInstancing;
			}
			set { _documentSingleInstancing = value; }
		}
		private TrimProperty<bool> _documentSingleInstancing;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseDocumentsOnlyWithinFolders.
		/// </summary>
		[DataMember(Name = "DatabaseDocumentsOnlyWithinFolders")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseDocumentsOnlyWithinFolders")]
		public TrimProperty<bool> DocumentsOnlyWithinFolders
		{
			get
			{
				_documentsOnlyWithinFolders = setPropertyValue(_documentsOnlyWithinFolders, PropertyIds.DatabaseDocumentsOnlyWithinFolders);
				return _documentsOnlyWithinFolders;
			}
			set { _documentsOnlyWithinFolders = value; }
		}
		private TrimProperty<bool> _documentsOnlyWithinFolders;
		/// <summary>
		/// First of three bools whose names start with Email. They are stored independently, with
		/// no shared state.
		/// </summary>
		[DataMember(Name = "DatabaseEmailActivitySupervisors")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseEmailActivitySupervisors")]
		public TrimProperty<bool> EmailActivitySupervisors
		{
			get
			{
				_emailActivitySupervisors = setPropertyValue(_emailActivitySupervisors, PropertyIds.DatabaseEmailActivitySupervisors);
				return _emailActivitySupervisors;
			}
			set { _emailActivitySupervisors = value; }
		}
		private TrimProperty<bool> _emailActivitySupervisors;
		/// <summary>
		/// Optional bool. Its getter passes PropertyIds.DatabaseEmailAssignee.
		/// </summary>
		[DataMember(Name = "DatabaseEmailAssignee")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseEmailAssignee")]
		public TrimProperty<bool> EmailAssignee
		{
			get
			{
				_emailAssignee = setPropertyValue(_emailAssignee, PropertyIds.DatabaseEmailAssignee);
				return _emailAssignee;
			}
			set { _emailAssignee = value; }
		}
		private TrimProperty<bool> _emailAssignee;
		/// <summary>
		/// Keeps the spelling Organisations in property, field, wire name and id alike.
		/// </summary>
		[DataMember(Name = "DatabaseEmailExpandOrganisations")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseEmailExpandOrganisations")]
		public TrimProperty<bool> EmailExpandOrganisations
		{
			get
			{
				_emailExpandOrganisations = setPropertyValue(_emailExpandOrganisations, PropertyIds.DatabaseEmailExpandOrganisations);
				return _emailExpandOrganisations;
			}
			set { _emailExpandOrganisations = value; }
		}
		private TrimProperty<bool> _emailExpandOrganisations;
		/// <summary>
		/// Enum setting documented as "string", with the EmailSecurityMode names as its allowed
		/// values.
		/// </summary>
		[DataMember(Name = "DatabaseEmailSecurity")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseEmailSecurity")]
		[ApiAllowableValues("DatabaseEmailSecurity", typeof(EmailSecurityMode))]
		public TrimProperty<EmailSecurityMode> EmailSecurity
		{
			get
			{
				_emailSecurity = setPropertyValue(_emailSecurity, PropertyIds.DatabaseEmailSecurity);
				return _emailSecurity;
			}
			set { _emailSecurity = value; }
		}
		private TrimProperty<EmailSecurityMode> _emailSecurity;
		/// <summary>
		/// EmailSubjectPrefix and the following EmailSubjectSuffix are two separate text settings.
		/// This class never joins them to a subject line.
		/// </summary>
		[DataMember(Name = "DatabaseEmailSubjectPrefix")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseEmailSubjectPrefix")]
		public TrimStringProperty EmailSubjectPrefix
		{
			get
			{
				_emailSubjectPrefix = setPropertyValue(_emailSubjectPrefix, PropertyIds.DatabaseEmailSubjectPrefix);
				return _emailSubjectPrefix;
			}
			set { _emailSubjectPrefix = value; }
		}
		private TrimStringProperty _emailSubjectPrefix;
		/// <summary>
		/// Suffix text keyed by PropertyIds.DatabaseEmailSubjectSuffix.
		/// </summary>
		[DataMember(Name = "DatabaseEmailSubjectSuffix")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseEmailSubjectSuffix")]
		public TrimStringProperty EmailSubjectSuffix
		{
			get
			{
				_emailSubjectSuffix = setPropertyValue(_emailSubjectSuffix, PropertyIds.DatabaseEmailSubjectSuffix);
				return _emailSubjectSuffix;
			}
			set { _emailSubjectSuffix = value; }
		}
		private TrimStringProperty _emailSubjectSuffix;
		/// <summary>
		/// Attachment counterpart by name of DocumentSingleInstancing, with its own id and field.
		/// </summary>
		[DataMember(Name = "DatabaseEmlAttachmentSingleInstancing")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseEmlAttachmentSingleInstancing")]
		public TrimProperty<bool> EmlAttachmentSingleInstancing
		{
			get
			{
				_emlAttachmentSingleInstancing = setPropertyValue(_emlAttachmentSingleInstancing, PropertyIds.DatabaseEmlAttachmentSingleInstancing);
				return _emlAttachmentSingleInstancing;
			}
			set { _emlAttachmentSingleInstancing = value; }
		}
		private TrimProperty<bool> _emlAttachmentSingleInstancing;
		/// <summary>
		/// Int with no range check. For example, a value of 0 is stored like any other.
		/// </summary>
		[DataMember(Name = "DatabaseEmptyRecycleBinAfter")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseEmptyRecycleBinAfter")]
		public TrimProperty<int> EmptyRecycleBinAfter
		{
			get
			{
				_emptyRecycleBinAfter = setPropertyValue(_emptyRecycleBinAfter, PropertyIds.DatabaseEmptyRecycleBinAfter);
				return _emptyRecycleBinAfter;
			}
			set { _emptyRecycleBinAfter = value; }
		}
		private TrimProperty<int> _emptyRecycleBinAfter;
		/// <summary>
		/// Bool documented for GET only. The public setter still lets a request body set it.
		/// </summary>
		[DataMember(Name = "DatabaseEnableScheduledTasks")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseEnableScheduledTasks")]
		public TrimProperty<bool> EnableScheduledTasks
		{
			get
			{
				_enableScheduledTasks = setPropertyValue(_enableScheduledTasks, PropertyIds.DatabaseEnableScheduledTasks);
				return _enableScheduledTasks;
			}
			set { _enableScheduledTasks = value; }
		}
		private TrimProperty<bool> _enableScheduledTasks;
		/// <summary>
		/// There is no check that EndOfDay exceeds StartOfDay. With StartOfDay 17 and EndOfDay 9,
		/// both are stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseEndOfDay")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseEndOfDay")]
		public TrimProperty<int> EndOfDay
		{
			get
			{
				_endOfDay = setPropertyValue(_endOfDay, PropertyIds.DatabaseEndOfDay);
				return _endOfDay;
			}
			set { _endOfDay = value; }
		}
		private TrimProperty<int> _endOfDay;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseEnsureUniqueEmails.
		/// </summary>
		[DataMember(Name = "DatabaseEnsureUniqueEmails")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseEnsureUniqueEmails")]
		public TrimProperty<bool> EnsureUniqueEmails
		{
			get
			{
				_ensureUniqueEmails = setPropertyValue(_ensureUniqueEmails, PropertyIds.DatabaseEnsureUniqueEmails);
				return _ensureUniqueEmails;
			}
			set { _ensureUniqueEmails = value; }
		}
		private TrimProperty<bool> _ensureUniqueEmails;
		/// <summary>
		/// LocationRef documented as "object". It has no GET Verb, unlike CurrentUser.
		/// </summary>
		[DataMember(Name = "DatabaseEstoreMailAddress")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseEstoreMailAddress")]
		public LocationRef EstoreMailAddress
		{
			get
			{
				_estoreMailAddress = setPropertyValue(_estoreMailAddress, PropertyIds.DatabaseEstoreMailAddress);
				return _estoreMailAddress;
			}
			set { _estoreMailAddress = value; }
		}
		private LocationRef _estoreMailAddress;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseExtendedOfficeDiagnostics.
		/// </summary>
		[DataMember(Name = "DatabaseExtendedOfficeDiagnostics")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseExtendedOfficeDiagnostics")]
		public TrimProperty<bool> ExtendedOfficeDiagnostics
		{
			get
			{
				_extendedOfficeDiagnostics = setPropertyValue(_extendedOfficeDiagnostics, PropertyIds.DatabaseExtendedOfficeDiagnostics);
				return _extendedOfficeDiagnostics;
			}
			set { _extendedOfficeDiagnostics = value; }
		}
		private TrimProperty<bool> _extendedOfficeDiagnostics;
		/// <summary>
		/// The only ClassificationRef-typed setting in the class. It is documented as "object" and
		/// passed to setPropertyValue like the other reference settings.
		/// </summary>
		[DataMember(Name = "DatabaseFailedAutoClassifyClassification")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseFailedAutoClassifyClassification")]
		public ClassificationRef FailedAutoClassifyClassification
		{
			get
			{
				_failedAutoClassifyClassification = setPropertyValue(_failedAutoClassifyClassification, PropertyIds.DatabaseFailedAutoClassifyClassification);
				return _failedAutoClassifyClassification;
			}
			set { _failedAutoClassifyClassification = value; }
		}
		private ClassificationRef _failedAutoClassifyClassification;
		/// <summary>
		/// Property, wire name and id keep the uppercase spelling FDA21CFR11compliant.
		/// </summary>
		[DataMember(Name = "DatabaseFDA21CFR11compliant")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseFDA21CFR11compliant")]
		public TrimProperty<bool> FDA21CFR11compliant
		{
			get
			{
				_fDA21CFR11compliant = setPropertyValue(_fDA21CFR11compliant, PropertyIds.DatabaseFDA21CFR11compliant);
				return _fDA21CFR11compliant;
			}
			set { _fDA21CFR11compliant = value; }
		}
		/// <summary>
		/// The field name lowercases only the first letter of the property name, giving
		/// _fDA21CFR11compliant; the same rule produces _nENcompliant and _tNAcompliant further
		/// down.
		/// </summary>
		private TrimProperty<bool> _fDA21CFR11compliant;
		/// <summary>
		/// Long byte-style limit documented as "integer". For example, 5,368,709,120 fits here but
		/// would not fit an int-typed setting.
		/// </summary>
		[DataMember(Name = "DatabaseFileSizeLimit")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseFileSizeLimit")]
		public TrimProperty<long> FileSizeLimit
		{
			get
			{
				_fileSizeLimit = setPropertyValue(_fileSizeLimit, PropertyIds.DatabaseFileSizeLimit);
				return _fileSizeLimit;
			}
			set { _fileSizeLimit = value; }
		}
		private TrimProperty<long> _fileSizeLimit;
		/// <summary>
		/// First of three FilterClassifications bools. The ByCopyACL and ByUseACL variants that
		/// follow have their own ids, and none reads another.
		/// </summary>
		[DataMember(Name = "DatabaseFilterClassifications")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseFilterClassifications")]
		public TrimProperty<bool> FilterClassifications
		{
			get
			{
				_filterClassifications = setPropertyValue(_filterClassifications, PropertyIds.DatabaseFilterClassifications);
				return _filterClassifications;
			}
			set { _filterClassifications = value; }
		}
		private TrimProperty<bool> _filterClassifications;
		/// <summary>
		/// Copy-ACL variant, keyed by PropertyIds.DatabaseFilterClassificationsByCopyACL.
		/// </summary>
		[DataMember(Name = "DatabaseFilterClassificationsByCopyACL")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseFilterClassificationsByCopyACL")]
		public TrimProperty<bool> FilterClassificationsByCopyACL
		{
			get
			{
				_filterClassificationsByCopyACL = setPropertyValue(_filterClassificationsByCopyACL, PropertyIds.DatabaseFilterClassificationsByCopyACL);
				return _filterClassificationsByCopyACL;
			}
			set { _filterClassificationsByCopyACL = value; }
		}
		private TrimProperty<bool> _filterClassificationsByCopyACL;
		/// <summary>
		/// Use-ACL variant, keyed by PropertyIds.DatabaseFilterClassificationsByUseACL.
		/// </summary>
		[DataMember(Name = "DatabaseFilterClassificationsByUseACL")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseFilterClassificationsByUseACL")]
		public TrimProperty<bool> FilterClassificationsByUseACL
		{
			get
			{
				_filterClassificationsByUseACL = setPropertyValue(_filterClassificationsByUseACL, PropertyIds.DatabaseFilterClassificationsByUseACL);
				return _filterClassificationsByUseACL;
			}
			set { _filterClassificationsByUseACL = value; }
		}
		private TrimProperty<bool> _filterClassificationsByUseACL;
		/// <summary>
		/// First of four Generate bools. Add, Delete and Modify audit summaries are separate
		/// settings, with the ArcSightCEF flag between them.
		/// </summary>
		[DataMember(Name = "DatabaseGenerateAddAuditSummary")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseGenerateAddAuditSummary")]
		public TrimProperty<bool> GenerateAddAuditSummary
		{
			get
			{
				_generateAddAuditSummary = setPropertyValue(_generateAddAuditSummary, PropertyIds.DatabaseGenerateAddAuditSummary);
				return _generateAddAuditSummary;
			}
			set { _generateAddAuditSummary = value; }
		}
		private TrimProperty<bool> _generateAddAuditSummary;
		/// <summary>
		/// Keeps the spelling ArcSightCEF in every name. It is stored independently of the summary
		/// flags around it.
		/// </summary>
		[DataMember(Name = "DatabaseGenerateArcSightCEFAuditLog")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseGenerateArcSightCEFAuditLog")]
		public TrimProperty<bool> GenerateArcSightCEFAuditLog
		{
			get
			{
				_generateArcSightCEFAuditLog = setPropertyValue(_generateArcSightCEFAuditLog, PropertyIds.DatabaseGenerateArcSightCEFAuditLog);
				return _generateArcSightCEFAuditLog;
			}
			set { _generateArcSightCEFAuditLog = value; }
		}
		private TrimProperty<bool> _generateArcSightCEFAuditLog;
		/// <summary>
		/// Delete-summary flag, keyed by PropertyIds.DatabaseGenerateDeleteAuditSummary.
		/// </summary>
		[DataMember(Name = "DatabaseGenerateDeleteAuditSummary")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseGenerateDeleteAuditSummary")]
		public TrimProperty<bool> GenerateDeleteAuditSummary
		{
			get
			{
				_generateDeleteAuditSummary = setPropertyValue(_generateDeleteAuditSummary, PropertyIds.DatabaseGenerateDeleteAuditSummary);
				return _generateDeleteAuditSummary;
			}
			set { _generateDeleteAuditSummary = value; }
		}
		private TrimProperty<bool> _generateDeleteAuditSummary;
		/// <summary>
		/// Modify-summary flag. ModifyLogsPreviousValues further down is a separate setting.
		/// </summary>
		[DataMember(Name = "DatabaseGenerateModifyAuditSummary")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseGenerateModifyAuditSummary")]
		public TrimProperty<bool> GenerateModifyAuditSummary
		{
			get
			{
				_generateModifyAuditSummary = setPropertyValue(_generateModifyAuditSummary, PropertyIds.DatabaseGenerateModifyAuditSummary);
				return _generateModifyAuditSummary;
			}
			set { _generateModifyAuditSummary = value; }
		}
		private TrimProperty<bool> _generateModifyAuditSummary;
		/// <summary>
		/// GoogleDriveEnabled and OneDriveEnabled further down are independent bools, so both may
		/// be true at once.
		/// </summary>
		[DataMember(Name = "DatabaseGoogleDriveEnabled")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseGoogleDriveEnabled")]
		public TrimProperty<bool> GoogleDriveEnabled
		{
			get
			{
				_googleDriveEnabled = setPropertyValue(_googleDriveEnabled, PropertyIds.DatabaseGoogleDriveEnabled);
				return _googleDriveEnabled;
			}
			set { _googleDriveEnabled = value; }
		}
		private TrimProperty<bool> _googleDriveEnabled;
		/// <summary>
		/// Text setting held in a TrimStringProperty and serialized under DatabaseGoogleKey, like
		/// the other strings.
		/// </summary>
		[DataMember(Name = "DatabaseGoogleKey")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseGoogleKey")]
		public TrimStringProperty GoogleKey
		{
			get
			{
				_googleKey = setPropertyValue(_googleKey, PropertyIds.DatabaseGoogleKey);
				return _googleKey;
			}
			set { _googleKey = value; }
		}
		private TrimStringProperty _googleKey;
		/// <summary>
		/// First of five Hide bools, each with its own id and field.
		/// </summary>
		[DataMember(Name = "DatabaseHideAllLocationDetails")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseHideAllLocationDetails")]
		public TrimProperty<bool> HideAllLocationDetails
		{
			get
			{
				_hideAllLocationDetails = setPropertyValue(_hideAllLocationDetails, PropertyIds.DatabaseHideAllLocationDetails);
				return _hideAllLocationDetails;
			}
			set { _hideAllLocationDetails = value; }
		}
		private TrimProperty<bool> _hideAllLocationDetails;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseHideClassificationNumbers.
		/// </summary>
		[DataMember(Name = "DatabaseHideClassificationNumbers")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseHideClassificationNumbers")]
		public TrimProperty<bool> HideClassificationNumbers
		{
			get
			{
				_hideClassificationNumbers = setPropertyValue(_hideClassificationNumbers, PropertyIds.DatabaseHideClassificationNumbers);
				return _hideClassificationNumbers;
			}
			set { _hideClassificationNumbers = value; }
		}
		private TrimProperty<bool> _hideClassificationNumbers;
		/// <summary>
		/// Bool whose field, _hideCopyLink, is reassigned on every read.
		/// </summary>
		[DataMember(Name = "DatabaseHideCopyLink")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseHideCopyLink")]
		public TrimProperty<bool> HideCopyLink
		{
			get
			{
				_hideCopyLink = setPropertyValue(_hideCopyLink, PropertyIds.DatabaseHideCopyLink);
				return _hideCopyLink;
			}
			set { _hideCopyLink = value; }
		}
		private TrimProperty<bool> _hideCopyLink;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseHideCustomRecordTypes.
		/// </summary>
		[DataMember(Name = "DatabaseHideCustomRecordTypes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseHideCustomRecordTypes")]
		public TrimProperty<bool> HideCustomRecordTypes
		{
			get
			{
				_hideCustomRecordTypes = setPropertyValue(_hideCustomRecordTypes, PropertyIds.DatabaseHideCustomRecordTypes);
				return _hideCustomRecordTypes;
			}
			set { _hideCustomRecordTypes = value; }
		}
		private TrimProperty<bool> _hideCustomRecordTypes;
		/// <summary>
		/// Last Hide flag, keyed by PropertyIds.DatabaseHideSQLFromClients.
		/// </summary>
		[DataMember(Name = "DatabaseHideSQLFromClients")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseHideSQLFromClients")]
		public TrimProperty<bool> HideSQLFromClients
		{
			get
			{
				_hideSQLFromClients = setPropertyValue(_hideSQLFromClients, PropertyIds.DatabaseHideSQLFromClients);
				return _hideSQLFromClients;
			}
			set { _hideSQLFromClients = value; }
		}
		private TrimProperty<bool> _hideSQLFromClients;
		/// <summary>
		/// This Id is a TrimStringProperty setting keyed by PropertyIds.DatabaseId and serialized
		/// as DatabaseId. Unlike Name and SiteId, it is not documented as GET-only.
		/// </summary>
		[DataMember(Name = "DatabaseId")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseId")]
		public TrimStringProperty Id
		{
			get
			{
				_id = setPropertyValue(_id, PropertyIds.DatabaseId);
				return _id;
			}
			set { _id = value; }
		}
		private TrimStringProperty _id;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseIgnoreAccentsInWordIndexes.
		/// </summary>
		[DataMember(Name = "DatabaseIgnoreAccentsInWordIndexes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseIgnoreAccentsInWordIndexes")]
		public TrimProperty<bool> IgnoreAccentsInWordIndexes
		{
			get
			{
				_ignoreAccentsInWordIndexes = setPropertyValue(_ignoreAccentsInWordIndexes, PropertyIds.DatabaseIgnoreAccentsInWordIndexes);
				return _ignoreAccentsInWordIndexes;
			}
			set { _ignoreAccentsInWordIndexes = value; }
		}
		private TrimProperty<bool> _ignoreAccentsInWordIndexes;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseIncludeLargeTextUpdatesInLogs.
		/// </summary>
		[DataMember(Name = "DatabaseIncludeLargeTextUpdatesInLogs")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseIncludeLargeTextUpdatesInLogs")]
		public TrimProperty<bool> IncludeLargeTextUpdatesInLogs
		{
			get
			{
				_includeLargeTextUpdatesInLogs = setPropertyValue(_includeLargeTextUpdatesInLogs, PropertyIds.DatabaseIncludeLargeTextUpdatesInLogs);
				return _includeLargeTextUpdatesInLogs;
			}
			set { _includeLargeTextUpdatesInLogs = value; }
		}
		private TrimProperty<bool> _includeLargeTextUpdatesInLogs;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseInheritedAccessInheritsSecurity.
		/// </summary>
		[DataMember(Name = "DatabaseInheritedAccessInheritsSecurity")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseInheritedAccessInheritsSecurity")]
		public TrimProperty<bool> InheritedAccessInheritsSecurity
		{
			get
			{
				_inheritedAccessInheritsSecurity = setPropertyValue(_inheritedAccessInheritsSecurity, PropertyIds.DatabaseInheritedAccessInheritsSecurity);
				return _inheritedAccessInheritsSecurity;
			}
			set { _inheritedAccessInheritsSecurity = value; }
		}
		private TrimProperty<bool> _inheritedAccessInheritsSecurity;
		/// <summary>
		/// Enum documented with the ContainerSecurityHandling names. It is the only setting in the
		/// class that uses that enum.
		/// </summary>
		[DataMember(Name = "DatabaseInsecureContainer")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseInsecureContainer")]
		[ApiAllowableValues("DatabaseInsecureContainer", typeof(ContainerSecurityHandling))]
		public TrimProperty<ContainerSecurityHandling> InsecureContainer
		{
			get
			{
				_insecureContainer = setPropertyValue(_insecureContainer, PropertyIds.DatabaseInsecureContainer);
				return _insecureContainer;
			}
			set { _insecureContainer = value; }
		}
		private TrimProperty<ContainerSecurityHandling> _insecureContainer;
		/// <summary>
		/// Uses GeneralExceptionHandling, the same enum as UnknownLocationTypeValidation near the
		/// end, so both publish identical allowed values.
		/// </summary>
		[DataMember(Name = "DatabaseInsecureCurrent")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseInsecureCurrent")]
		[ApiAllowableValues("DatabaseInsecureCurrent", typeof(GeneralExceptionHandling))]
		public TrimProperty<GeneralExceptionHandling> InsecureCurrent
		{
			get
			{
				_insecureCurrent = setPropertyValue(_insecureCurrent, PropertyIds.DatabaseInsecureCurrent);
				return _insecureCurrent;
			}
			set { _insecureCurrent = value; }
		}
		private TrimProperty<GeneralExceptionHandling> _insecureCurrent;
		/// <summary>
		/// Optional bool. The Scan security-marking flags further down are separate settings.
		/// </summary>
		[DataMember(Name = "DatabaseInsertEmailForSecurityMarkingsWithHeader")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseInsertEmailForSecurityMarkingsWithHeader")]
		public TrimProperty<bool> InsertEmailForSecurityMarkingsWithHeader
		{
			get
			{
				_insertEmailForSecurityMarkingsWithHeader = setPropertyValue(_insertEmailForSecurityMarkingsWithHeader, PropertyIds.DatabaseInsertEmailForSecurityMarkingsWithHeader);
				return _insertEmailForSecurityMarkingsWithHeader;
			}
			set { _insertEmailForSecurityMarkingsWithHeader = value; }
		}
		private TrimProperty<bool> _insertEmailForSecurityMarkingsWithHeader;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseIsAddToNotesMandatoryOnRecycle. It has no GET
		/// Verb, unlike the four Is flags that follow.
		/// </summary>
		[DataMember(Name = "DatabaseIsAddToNotesMandatoryOnRecycle")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseIsAddToNotesMandatoryOnRecycle")]
		public TrimProperty<bool> IsAddToNotesMandatoryOnRecycle
		{
			get
			{
				_isAddToNotesMandatoryOnRecycle = setPropertyValue(_isAddToNotesMandatoryOnRecycle, PropertyIds.DatabaseIsAddToNotesMandatoryOnRecycle);
				return _isAddToNotesMandatoryOnRecycle;
			}
			set { _isAddToNotesMandatoryOnRecycle = value; }
		}
		private TrimProperty<bool> _isAddToNotesMandatoryOnRecycle;
		/// <summary>
		/// First of four consecutive bools documented for GET only: IsConnected, IsDefault,
		/// IsUnicode and IsValid. Their setters remain public.
		/// </summary>
		[DataMember(Name = "DatabaseIsConnected")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseIsConnected")]
		public TrimProperty<bool> IsConnected
		{
			get
			{
				_isConnected = setPropertyValue(_isConnected, PropertyIds.DatabaseIsConnected);
				return _isConnected;
			}
			set { _isConnected = value; }
		}
		private TrimProperty<bool> _isConnected;
		/// <summary>
		/// GET-documented flag keyed by PropertyIds.DatabaseIsDefault.
		/// </summary>
		[DataMember(Name = "DatabaseIsDefault")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseIsDefault")]
		public TrimProperty<bool> IsDefault
		{
			get
			{
				_isDefault = setPropertyValue(_isDefault, PropertyIds.DatabaseIsDefault);
				return _isDefault;
			}
			set { _isDefault = value; }
		}
		private TrimProperty<bool> _isDefault;
		/// <summary>
		/// GET-documented flag keyed by PropertyIds.DatabaseIsUnicode.
		/// </summary>
		[DataMember(Name = "DatabaseIsUnicode")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseIsUnicode")]
		public TrimProperty<bool> IsUnicode
		{
			get
			{
				_isUnicode = setPropertyValue(_isUnicode, PropertyIds.DatabaseIsUnicode);
				return _isUnicode;
			}
			set { _isUnicode = value; }
		}
		private TrimProperty<bool> _isUnicode;
		/// <summary>
		/// Last of the GET-only Is flags. This class never reads it to gate other members.
		/// </summary>
		[DataMember(Name = "DatabaseIsValid")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseIsValid")]
		public TrimProperty<bool> IsValid
		{
			get
			{
				_isValid = setPropertyValue(_isValid, PropertyIds.DatabaseIsValid);
				return _isValid;
			}
			set { _isValid = value; }
		}
		private TrimProperty<bool> _isValid;
		/// <summary>
		/// Keeps the spelling JitcCompliant in every name. It is stored independently of the other
		/// compliant flags.
		/// </summary>
		[DataMember(Name = "DatabaseJitcCompliant")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseJitcCompliant")]
		public TrimProperty<bool> JitcCompliant
		{
			get
			{
				_jitcCompliant = setPropertyValue(_jitcCompliant, PropertyIds.DatabaseJitcCompliant);
				return _jitcCompliant;
			}
			set { _jitcCompliant = value; }
		}
		private TrimProperty<bool> _jitcCompliant;
		/// <summary>
		/// Int day number with no range check. For example, 31 and 45 are both stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseLastDayInFiscalMonth")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseLastDayInFiscalMonth")]
		public TrimProperty<int> LastDayInFiscalMonth
		{
			get
			{
				_lastDayInFiscalMonth = setPropertyValue(_lastDayInFiscalMonth, PropertyIds.DatabaseLastDayInFiscalMonth);
				return _lastDayInFiscalMonth;
			}
			set { _lastDayInFiscalMonth = value; }
		}
		private TrimProperty<int> _lastDayInFiscalMonth;
		/// <summary>
		/// Enum typed with Months, so the documented values are the Months member names rather than
		/// numbers.
		/// </summary>
		[DataMember(Name = "DatabaseLastMonthInFiscalYear")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseLastMonthInFiscalYear")]
		[ApiAllowableValues("DatabaseLastMonthInFiscalYear", typeof(Months))]
		public TrimProperty<Months> LastMonthInFiscalYear
		{
			get
			{
				_lastMonthInFiscalYear = setPropertyValue(_lastMonthInFiscalYear, PropertyIds.DatabaseLastMonthInFiscalYear);
				return _lastMonthInFiscalYear;
			}
			set { _lastMonthInFiscalYear = value; }
		}
		private TrimProperty<Months> _lastMonthInFiscalYear;
		/// <summary>
		/// Spelled LicenceeName in property, field, wire name and id alike, while the next setting
		/// uses License. A search for one spelling misses the other.
		/// </summary>
		[DataMember(Name = "DatabaseLicenceeName")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseLicenceeName")]
		public TrimStringProperty LicenceeName
		{
			get
			{
				_licenceeName = setPropertyValue(_licenceeName, PropertyIds.DatabaseLicenceeName);
				return _licenceeName;
			}
			set { _licenceeName = value; }
		}
		private TrimStringProperty _licenceeName;
		/// <summary>
		/// LocationRef documented as "object", with no GET Verb.
		/// </summary>
		[DataMember(Name = "DatabaseLicenseMailAddress")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseLicenseMailAddress")]
		public LocationRef LicenseMailAddress
		{
			get
			{
				_licenseMailAddress = setPropertyValue(_licenseMailAddress, PropertyIds.DatabaseLicenseMailAddress);
				return _licenseMailAddress;
			}
			set { _licenseMailAddress = value; }
		}
		private LocationRef _licenseMailAddress;
		/// <summary>
		/// Int cache size. ServiceLocationCacheSize further down is a separate int with its own id.
		/// </summary>
		[DataMember(Name = "DatabaseLocationCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseLocationCacheSize")]
		public TrimProperty<int> LocationCacheSize
		{
			get
			{
				_locationCacheSize = setPropertyValue(_locationCacheSize, PropertyIds.DatabaseLocationCacheSize);
				return _locationCacheSize;
			}
			set { _locationCacheSize = value; }
		}
		private TrimProperty<int> _locationCacheSize;
		/// <summary>
		/// First of four LocationFormat bools. Each toggles independently, and this class never
		/// builds a formatted name from them.
		/// </summary>
		[DataMember(Name = "DatabaseLocationFormatShowHonorific")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLocationFormatShowHonorific")]
		public TrimProperty<bool> LocationFormatShowHonorific
		{
			get
			{
				_locationFormatShowHonorific = setPropertyValue(_locationFormatShowHonorific, PropertyIds.DatabaseLocationFormatShowHonorific);
				return _locationFormatShowHonorific;
			}
			set { _locationFormatShowHonorific = value; }
		}
		private TrimProperty<bool> _locationFormatShowHonorific;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseLocationFormatShowInitials.
		/// </summary>
		[DataMember(Name = "DatabaseLocationFormatShowInitials")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLocationFormatShowInitials")]
		public TrimProperty<bool> LocationFormatShowInitials
		{
			get
			{
				_locationFormatShowInitials = setPropertyValue(_locationFormatShowInitials, PropertyIds.DatabaseLocationFormatShowInitials);
				return _locationFormatShowInitials;
			}
			set { _locationFormatShowInitials = value; }
		}
		private TrimProperty<bool> _locationFormatShowInitials;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseLocationFormatShowPostNominal.
		/// </summary>
		[DataMember(Name = "DatabaseLocationFormatShowPostNominal")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLocationFormatShowPostNominal")]
		public TrimProperty<bool> LocationFormatShowPostNominal
		{
			get
			{
				_locationFormatShowPostNominal = setPropertyValue(_locationFormatShowPostNominal, PropertyIds.DatabaseLocationFormatShowPostNominal);
				return _locationFormatShowPostNominal;
			}
			set { _locationFormatShowPostNominal = value; }
		}
		private TrimProperty<bool> _locationFormatShowPostNominal;
		/// <summary>
		/// Last LocationFormat flag, keyed by PropertyIds.DatabaseLocationFormatSurnameFirst.
		/// </summary>
		[DataMember(Name = "DatabaseLocationFormatSurnameFirst")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLocationFormatSurnameFirst")]
		public TrimProperty<bool> LocationFormatSurnameFirst
		{
			get
			{
				_locationFormatSurnameFirst = setPropertyValue(_locationFormatSurnameFirst, PropertyIds.DatabaseLocationFormatSurnameFirst);
				return _locationFormatSurnameFirst;
			}
			set { _locationFormatSurnameFirst = value; }
		}
		private TrimProperty<bool> _locationFormatSurnameFirst;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseLocationRelationshipChangesInOnlineAuditLog.
		/// </summary>
		[DataMember(Name = "DatabaseLocationRelationshipChangesInOnlineAuditLog")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLocationRelationshipChangesInOnlineAuditLog")]
		public TrimProperty<bool> LocationRelationshipChangesInOnlineAuditLog
		{
			get
			{
				_locationRelationshipChangesInOnlineAuditLog = setPropertyValue(_locationRelationshipChangesInOnlineAuditLog, PropertyIds.DatabaseLocationRelationshipChangesInOnlineAuditLog);
				return _locationRelationshipChangesInOnlineAuditLog;
			}
			set { _locationRelationshipChangesInOnlineAuditLog = value; }
		}
		private TrimProperty<bool> _locationRelationshipChangesInOnlineAuditLog;
		/// <summary>
		/// Enum setting documented with the LockdownStyles member names.
		/// </summary>
		[DataMember(Name = "DatabaseLockdownSettings")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseLockdownSettings")]
		[ApiAllowableValues("DatabaseLockdownSettings", typeof(LockdownStyles))]
		public TrimProperty<LockdownStyles> LockdownSettings
		{
			get
			{
				_lockdownSettings = setPropertyValue(_lockdownSettings, PropertyIds.DatabaseLockdownSettings);
				return _lockdownSettings;
			}
			set { _lockdownSettings = value; }
		}
		private TrimProperty<LockdownStyles> _lockdownSettings;
		/// <summary>
		/// Separate from LogWebServiceLogins below; each login-related flag has its own id.
		/// </summary>
		[DataMember(Name = "DatabaseLoginsInOnlineAuditLog")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLoginsInOnlineAuditLog")]
		public TrimProperty<bool> LoginsInOnlineAuditLog
		{
			get
			{
				_loginsInOnlineAuditLog = setPropertyValue(_loginsInOnlineAuditLog, PropertyIds.DatabaseLoginsInOnlineAuditLog);
				return _loginsInOnlineAuditLog;
			}
			set { _loginsInOnlineAuditLog = value; }
		}
		private TrimProperty<bool> _loginsInOnlineAuditLog;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseLogStorageTransfers.
		/// </summary>
		[DataMember(Name = "DatabaseLogStorageTransfers")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLogStorageTransfers")]
		public TrimProperty<bool> LogStorageTransfers
		{
			get
			{
				_logStorageTransfers = setPropertyValue(_logStorageTransfers, PropertyIds.DatabaseLogStorageTransfers);
				return _logStorageTransfers;
			}
			set { _logStorageTransfers = value; }
		}
		private TrimProperty<bool> _logStorageTransfers;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseLogWebServiceLogins.
		/// </summary>
		[DataMember(Name = "DatabaseLogWebServiceLogins")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseLogWebServiceLogins")]
		public TrimProperty<bool> LogWebServiceLogins
		{
			get
			{
				_logWebServiceLogins = setPropertyValue(_logWebServiceLogins, PropertyIds.DatabaseLogWebServiceLogins);
				return _logWebServiceLogins;
			}
			set { _logWebServiceLogins = value; }
		}
		private TrimProperty<bool> _logWebServiceLogins;
		/// <summary>
		/// Matter counterpart of ClientRecordAccessReferenced, stored in
		/// _matterRecordAccessReferenced.
		/// </summary>
		[DataMember(Name = "DatabaseMatterRecordAccessReferenced")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseMatterRecordAccessReferenced")]
		public TrimProperty<bool> MatterRecordAccessReferenced
		{
			get
			{
				_matterRecordAccessReferenced = setPropertyValue(_matterRecordAccessReferenced, PropertyIds.DatabaseMatterRecordAccessReferenced);
				return _matterRecordAccessReferenced;
			}
			set { _matterRecordAccessReferenced = value; }
		}
		private TrimProperty<bool> _matterRecordAccessReferenced;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseMergeCopiedAccessDefaults.
		/// </summary>
		[DataMember(Name = "DatabaseMergeCopiedAccessDefaults")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseMergeCopiedAccessDefaults")]
		public TrimProperty<bool> MergeCopiedAccessDefaults
		{
			get
			{
				_mergeCopiedAccessDefaults = setPropertyValue(_mergeCopiedAccessDefaults, PropertyIds.DatabaseMergeCopiedAccessDefaults);
				return _mergeCopiedAccessDefaults;
			}
			set { _mergeCopiedAccessDefaults = value; }
		}
		private TrimProperty<bool> _mergeCopiedAccessDefaults;
		/// <summary>
		/// Int minimum with no check against any maximum. For example, 0 or -1 is stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseMinimumThesaurusLevels")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseMinimumThesaurusLevels")]
		public TrimProperty<int> MinimumThesaurusLevels
		{
			get
			{
				_minimumThesaurusLevels = setPropertyValue(_minimumThesaurusLevels, PropertyIds.DatabaseMinimumThesaurusLevels);
				return _minimumThesaurusLevels;
			}
			set { _minimumThesaurusLevels = value; }
		}
		private TrimProperty<int> _minimumThesaurusLevels;
		/// <summary>
		/// Int timeout with no unit handling in this class; the number is stored and returned as
		/// is.
		/// </summary>
		[DataMember(Name = "DatabaseMobileSessionTimeout")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseMobileSessionTimeout")]
		public TrimProperty<int> MobileSessionTimeout
		{
			get
			{
				_mobileSessionTimeout = setPropertyValue(_mobileSessionTimeout, PropertyIds.DatabaseMobileSessionTimeout);
				return _mobileSessionTimeout;
			}
			set { _mobileSessionTimeout = value; }
		}
		private TrimProperty<int> _mobileSessionTimeout;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseModifyLogsPreviousValues.
		/// </summary>
		[DataMember(Name = "DatabaseModifyLogsPreviousValues")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseModifyLogsPreviousValues")]
		public TrimProperty<bool> ModifyLogsPreviousValues
		{
			get
			{
				_modifyLogsPreviousValues = setPropertyValue(_modifyLogsPreviousValues, PropertyIds.DatabaseModifyLogsPreviousValues);
				return _modifyLogsPreviousValues;
			}
			set { _modifyLogsPreviousValues = value; }
		}
		private TrimProperty<bool> _modifyLogsPreviousValues;
		/// <summary>
		/// Int limit. RecentDocumentsLimit further down is a separate int setting.
		/// </summary>
		[DataMember(Name = "DatabaseMyContainersLimit")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseMyContainersLimit")]
		public TrimProperty<int> MyContainersLimit
		{
			get
			{
				_myContainersLimit = setPropertyValue(_myContainersLimit, PropertyIds.DatabaseMyContainersLimit);
				return _myContainersLimit;
			}
			set { _myContainersLimit = value; }
		}
		private TrimProperty<int> _myContainersLimit;
		/// <summary>
		/// Display name held as a TrimStringProperty and documented for GET only. It is separate
		/// from the Id setting above.
		/// </summary>
		[DataMember(Name = "DatabaseName")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseName")]
		public TrimStringProperty Name
		{
			get
			{
				_name = setPropertyValue(_name, PropertyIds.DatabaseName);
				return _name;
			}
			set { _name = value; }
		}
		private TrimStringProperty _name;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseNeedLongevityRenditionToArchive.
		/// </summary>
		[DataMember(Name = "DatabaseNeedLongevityRenditionToArchive")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNeedLongevityRenditionToArchive")]
		public TrimProperty<bool> NeedLongevityRenditionToArchive
		{
			get
			{
				_needLongevityRenditionToArchive = setPropertyValue(_needLongevityRenditionToArchive, PropertyIds.DatabaseNeedLongevityRenditionToArchive);
				return _needLongevityRenditionToArchive;
			}
			set { _needLongevityRenditionToArchive = value; }
		}
		private TrimProperty<bool> _needLongevityRenditionToArchive;
		/// <summary>
		/// Property, wire name and id keep the uppercase NEN. The backing field becomes
		/// _nENcompliant.
		/// </summary>
		[DataMember(Name = "DatabaseNENcompliant")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNENcompliant")]
		public TrimProperty<bool> NENcompliant
		{
			get
			{
				_nENcompliant = setPropertyValue(_nENcompliant, PropertyIds.DatabaseNENcompliant);
				return _nENcompliant;
			}
			set { _nENcompliant = value; }
		}
		private TrimProperty<bool> _nENcompliant;
		/// <summary>
		/// First of the Notify bools, which run down to NotifyWorkflowMail. Each has its own id and
		/// field, and none reads another.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyAssignedAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyAssignedAction")]
		public TrimProperty<bool> NotifyAssignedAction
		{
			get
			{
				_notifyAssignedAction = setPropertyValue(_notifyAssignedAction, PropertyIds.DatabaseNotifyAssignedAction);
				return _notifyAssignedAction;
			}
			set { _notifyAssignedAction = value; }
		}
		private TrimProperty<bool> _notifyAssignedAction;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseNotifyAutomaticUserRegistrations.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyAutomaticUserRegistrations")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyAutomaticUserRegistrations")]
		public TrimProperty<bool> NotifyAutomaticUserRegistrations
		{
			get
			{
				_notifyAutomaticUserRegistrations = setPropertyValue(_notifyAutomaticUserRegistrations, PropertyIds.DatabaseNotifyAutomaticUserRegistrations);
				return _notifyAutomaticUserRegistrations;
			}
			set { _notifyAutomaticUserRegistrations = value; }
		}
		private TrimProperty<bool> _notifyAutomaticUserRegistrations;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyCompletedAction.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyCompletedAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyCompletedAction")]
		public TrimProperty<bool> NotifyCompletedAction
		{
			get
			{
				_notifyCompletedAction = setPropertyValue(_notifyCompletedAction, PropertyIds.DatabaseNotifyCompletedAction);
				return _notifyCompletedAction;
			}
			set { _notifyCompletedAction = value; }
		}
		private TrimProperty<bool> _notifyCompletedAction;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyCurrentAction.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyCurrentAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyCurrentAction")]
		public TrimProperty<bool> NotifyCurrentAction
		{
			get
			{
				_notifyCurrentAction = setPropertyValue(_notifyCurrentAction, PropertyIds.DatabaseNotifyCurrentAction);
				return _notifyCurrentAction;
			}
			set { _notifyCurrentAction = value; }
		}
		private TrimProperty<bool> _notifyCurrentAction;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyDocumentReviewEvents.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyDocumentReviewEvents")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyDocumentReviewEvents")]
		public TrimProperty<bool> NotifyDocumentReviewEvents
		{
			get
			{
				_notifyDocumentReviewEvents = setPropertyValue(_notifyDocumentReviewEvents, PropertyIds.DatabaseNotifyDocumentReviewEvents);
				return _notifyDocumentReviewEvents;
			}
			set { _notifyDocumentReviewEvents = value; }
		}
		private TrimProperty<bool> _notifyDocumentReviewEvents;
		/// <summary>
		/// Distinct from the int OverdueActionReminder further down. This one is a bool flag with
		/// its own id.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyOverdueAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyOverdueAction")]
		public TrimProperty<bool> NotifyOverdueAction
		{
			get
			{
				_notifyOverdueAction = setPropertyValue(_notifyOverdueAction, PropertyIds.DatabaseNotifyOverdueAction);
				return _notifyOverdueAction;
			}
			set { _notifyOverdueAction = value; }
		}
		private TrimProperty<bool> _notifyOverdueAction;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyOverdueReturn.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyOverdueReturn")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyOverdueReturn")]
		public TrimProperty<bool> NotifyOverdueReturn
		{
			get
			{
				_notifyOverdueReturn = setPropertyValue(_notifyOverdueReturn, PropertyIds.DatabaseNotifyOverdueReturn);
				return _notifyOverdueReturn;
			}
			set { _notifyOverdueReturn = value; }
		}
		private TrimProperty<bool> _notifyOverdueReturn;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyReassignedAction.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyReassignedAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyReassignedAction")]
		public TrimProperty<bool> NotifyReassignedAction
		{
			get
			{
				_notifyReassignedAction = setPropertyValue(_notifyReassignedAction, PropertyIds.DatabaseNotifyReassignedAction);
				return _notifyReassignedAction;
			}
			set { _notifyReassignedAction = value; }
		}
		private TrimProperty<bool> _notifyReassignedAction;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyRecordRequest.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyRecordRequest")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyRecordRequest")]
		public TrimProperty<bool> NotifyRecordRequest
		{
			get
			{
				_notifyRecordRequest = setPropertyValue(_notifyRecordRequest, PropertyIds.DatabaseNotifyRecordRequest);
				return _notifyRecordRequest;
			}
			set { _notifyRecordRequest = value; }
		}
		private TrimProperty<bool> _notifyRecordRequest;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyRequestsAwaitingAcknowledgement.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyRequestsAwaitingAcknowledgement")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyRequestsAwaitingAcknowledgement")]
		public TrimProperty<bool> NotifyRequestsAwaitingAcknowledgement
		{
			get
			{
				_notifyRequestsAwaitingAcknowledgement = setPropertyValue(_notifyRequestsAwaitingAcknowledgement, PropertyIds.DatabaseNotifyRequestsAwaitingAcknowledgement);
				return _notifyRequestsAwaitingAcknowledgement;
			}
			set { _notifyRequestsAwaitingAcknowledgement = value; }
		}
		private TrimProperty<bool> _notifyRequestsAwaitingAcknowledgement;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyTodoItems.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyTodoItems")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyTodoItems")]
		public TrimProperty<bool> NotifyTodoItems
		{
			get
			{
				_notifyTodoItems = setPropertyValue(_notifyTodoItems, PropertyIds.DatabaseNotifyTodoItems);
				return _notifyTodoItems;
			}
			set { _notifyTodoItems = value; }
		}
		private TrimProperty<bool> _notifyTodoItems;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyUndoneAction.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyUndoneAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyUndoneAction")]
		public TrimProperty<bool> NotifyUndoneAction
		{
			get
			{
				_notifyUndoneAction = setPropertyValue(_notifyUndoneAction, PropertyIds.DatabaseNotifyUndoneAction);
				return _notifyUndoneAction;
			}
			set { _notifyUndoneAction = value; }
		}
		private TrimProperty<bool> _notifyUndoneAction;
		/// <summary>
		/// Notify flag keyed by PropertyIds.DatabaseNotifyUserOptionChanges.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyUserOptionChanges")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyUserOptionChanges")]
		public TrimProperty<bool> NotifyUserOptionChanges
		{
			get
			{
				_notifyUserOptionChanges = setPropertyValue(_notifyUserOptionChanges, PropertyIds.DatabaseNotifyUserOptionChanges);
				return _notifyUserOptionChanges;
			}
			set { _notifyUserOptionChanges = value; }
		}
		private TrimProperty<bool> _notifyUserOptionChanges;
		/// <summary>
		/// Last Notify flag, keyed by PropertyIds.DatabaseNotifyWorkflowMail.
		/// </summary>
		[DataMember(Name = "DatabaseNotifyWorkflowMail")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseNotifyWorkflowMail")]
		public TrimProperty<bool> NotifyWorkflowMail
		{
			get
			{
				_notifyWorkflowMail = setPropertyValue(_notifyWorkflowMail, PropertyIds.DatabaseNotifyWorkflowMail);
				return _notifyWorkflowMail;
			}
			set { _notifyWorkflowMail = value; }
		}
		private TrimProperty<bool> _notifyWorkflowMail;
		/// <summary>
		/// Int cache size. ServiceObjectCacheSize further down is held separately.
		/// </summary>
		[DataMember(Name = "DatabaseObjectCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseObjectCacheSize")]
		public TrimProperty<int> ObjectCacheSize
		{
			get
			{
				_objectCacheSize = setPropertyValue(_objectCacheSize, PropertyIds.DatabaseObjectCacheSize);
				return _objectCacheSize;
			}
			set { _objectCacheSize = value; }
		}
		private TrimProperty<int> _objectCacheSize;
		/// <summary>
		/// The enum type is spelled ObjectURLformats, with a lowercase f, while the property and
		/// wire name use ObjectURLFormat. The ApiAllowableValues call must name the enum type
		/// exactly.
		/// </summary>
		[DataMember(Name = "DatabaseObjectURLFormat")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseObjectURLFormat")]
		[ApiAllowableValues("DatabaseObjectURLFormat", typeof(ObjectURLformats))]
		public TrimProperty<ObjectURLformats> ObjectURLFormat
		{
			get
			{
				_objectURLFormat = setPropertyValue(_objectURLFormat, PropertyIds.DatabaseObjectURLFormat);
				return _objectURLFormat;
			}
			set { _objectURLFormat = value; }
		}
		private TrimProperty<ObjectURLformats> _objectURLFormat;
		/// <summary>
		/// Stored independently of GoogleDriveEnabled.
		/// </summary>
		[DataMember(Name = "DatabaseOneDriveEnabled")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseOneDriveEnabled")]
		public TrimProperty<bool> OneDriveEnabled
		{
			get
			{
				_oneDriveEnabled = setPropertyValue(_oneDriveEnabled, PropertyIds.DatabaseOneDriveEnabled);
				return _oneDriveEnabled;
			}
			set { _oneDriveEnabled = value; }
		}
		private TrimProperty<bool> _oneDriveEnabled;
		/// <summary>
		/// Keeps the uppercase TRIM spelling in every name. It is an ordinary optional bool.
		/// </summary>
		[DataMember(Name = "DatabaseOnlyEmailTRIMRefsToTRIMUsers")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseOnlyEmailTRIMRefsToTRIMUsers")]
		public TrimProperty<bool> OnlyEmailTRIMRefsToTRIMUsers
		{
			get
			{
				_onlyEmailTRIMRefsToTRIMUsers = setPropertyValue(_onlyEmailTRIMRefsToTRIMUsers, PropertyIds.DatabaseOnlyEmailTRIMRefsToTRIMUsers);
				return _onlyEmailTRIMRefsToTRIMUsers;
			}
			set { _onlyEmailTRIMRefsToTRIMUsers = value; }
		}
		private TrimProperty<bool> _onlyEmailTRIMRefsToTRIMUsers;
		/// <summary>
		/// Shares the BarcodePrintOption enum with RecordBarcode, so both publish the same allowed
		/// values.
		/// </summary>
		[DataMember(Name = "DatabaseOtherBarcode")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseOtherBarcode")]
		[ApiAllowableValues("DatabaseOtherBarcode", typeof(BarcodePrintOption))]
		public TrimProperty<BarcodePrintOption> OtherBarcode
		{
			get
			{
				_otherBarcode = setPropertyValue(_otherBarcode, PropertyIds.DatabaseOtherBarcode);
				return _otherBarcode;
			}
			set { _otherBarcode = value; }
		}
		private TrimProperty<BarcodePrintOption> _otherBarcode;
		/// <summary>
		/// Int buffer size. RecordPrefetchBuffer further down is a separate int.
		/// </summary>
		[DataMember(Name = "DatabaseOtherPrefetchBuffer")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseOtherPrefetchBuffer")]
		public TrimProperty<int> OtherPrefetchBuffer
		{
			get
			{
				_otherPrefetchBuffer = setPropertyValue(_otherPrefetchBuffer, PropertyIds.DatabaseOtherPrefetchBuffer);
				return _otherPrefetchBuffer;
			}
			set { _otherPrefetchBuffer = value; }
		}
		private TrimProperty<int> _otherPrefetchBuffer;
		/// <summary>
		/// Int-typed, unlike the bool ActionReminder at the top. Despite the similar name, the two
		/// do not share a field or an id.
		/// </summary>
		[DataMember(Name = "DatabaseOverdueActionReminder")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseOverdueActionReminder")]
		public TrimProperty<int> OverdueActionReminder
		{
			get
			{
				_overdueActionReminder = setPropertyValue(_overdueActionReminder, PropertyIds.DatabaseOverdueActionReminder);
				return _overdueActionReminder;
			}
			set { _overdueActionReminder = value; }
		}
		private TrimProperty<int> _overdueActionReminder;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseOwnerFromContainer.
		/// </summary>
		[DataMember(Name = "DatabaseOwnerFromContainer")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseOwnerFromContainer")]
		public TrimProperty<bool> OwnerFromContainer
		{
			get
			{
				_ownerFromContainer = setPropertyValue(_ownerFromContainer, PropertyIds.DatabaseOwnerFromContainer);
				return _ownerFromContainer;
			}
			set { _ownerFromContainer = value; }
		}
		private TrimProperty<bool> _ownerFromContainer;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabasePaperFoldersBypassRecordTypeRestriction.
		/// </summary>
		[DataMember(Name = "DatabasePaperFoldersBypassRecordTypeRestriction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePaperFoldersBypassRecordTypeRestriction")]
		public TrimProperty<bool> PaperFoldersBypassRecordTypeRestriction
		{
			get
			{
				_paperFoldersBypassRecordTypeRestriction = setPropertyValue(_paperFoldersBypassRecordTypeRestriction, PropertyIds.DatabasePaperFoldersBypassRecordTypeRestriction);
				return _paperFoldersBypassRecordTypeRestriction;
			}
			set { _paperFoldersBypassRecordTypeRestriction = value; }
		}
		private TrimProperty<bool> _paperFoldersBypassRecordTypeRestriction;
		/// <summary>
		/// Optional bool. Its getter passes PropertyIds.DatabasePrefetchForeignBarcodes.
		/// </summary>
		[DataMember(Name = "DatabasePrefetchForeignBarcodes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePrefetchForeignBarcodes")]
		public TrimProperty<bool> PrefetchForeignBarcodes
		{
			get
			{
				_prefetchForeignBarcodes = setPropertyValue(_prefetchForeignBarcodes, PropertyIds.DatabasePrefetchForeignBarcodes);
				return _prefetchForeignBarcodes;
			}
			set { _prefetchForeignBarcodes = value; }
		}
		private TrimProperty<bool> _prefetchForeignBarcodes;
		/// <summary>
		/// Despite the name, this is a bool, documented as "boolean", not a count. Callers assign
		/// true or false.
		/// </summary>
		[DataMember(Name = "DatabasePrefetchRecordCount")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePrefetchRecordCount")]
		public TrimProperty<bool> PrefetchRecordCount
		{
			get
			{
				_prefetchRecordCount = setPropertyValue(_prefetchRecordCount, PropertyIds.DatabasePrefetchRecordCount);
				return _prefetchRecordCount;
			}
			set { _prefetchRecordCount = value; }
		}
		private TrimProperty<bool> _prefetchRecordCount;
		/// <summary>
		/// Unfiltered variant, with its own bool field. It is not derived from PrefetchRecordCount.
		/// </summary>
		[DataMember(Name = "DatabasePrefetchRecordCountUnfiltered")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePrefetchRecordCountUnfiltered")]
		public TrimProperty<bool> PrefetchRecordCountUnfiltered
		{
			get
			{
				_prefetchRecordCountUnfiltered = setPropertyValue(_prefetchRecordCountUnfiltered, PropertyIds.DatabasePrefetchRecordCountUnfiltered);
				return _prefetchRecordCountUnfiltered;
			}
			set { _prefetchRecordCountUnfiltered = value; }
		}
		private TrimProperty<bool> _prefetchRecordCountUnfiltered;
		/// <summary>
		/// First of six Prevent bools. Each is keyed separately, and this class applies none of
		/// them.
		/// </summary>
		[DataMember(Name = "DatabasePreventDeleteInArchiving")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePreventDeleteInArchiving")]
		public TrimProperty<bool> PreventDeleteInArchiving
		{
			get
			{
				_preventDeleteInArchiving = setPropertyValue(_preventDeleteInArchiving, PropertyIds.DatabasePreventDeleteInArchiving);
				return _preventDeleteInArchiving;
			}
			set { _preventDeleteInArchiving = value; }
		}
		private TrimProperty<bool> _preventDeleteInArchiving;
		/// <summary>
		/// Independent of CheckForDuplicateDocuments above.
		/// </summary>
		[DataMember(Name = "DatabasePreventDuplicatedDocuments")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePreventDuplicatedDocuments")]
		public TrimProperty<bool> PreventDuplicatedDocuments
		{
			get
			{
				_preventDuplicatedDocuments = setPropertyValue(_preventDuplicatedDocuments, PropertyIds.DatabasePreventDuplicatedDocuments);
				return _preventDuplicatedDocuments;
			}
			set { _preventDuplicatedDocuments = value; }
		}
		private TrimProperty<bool> _preventDuplicatedDocuments;
		/// <summary>
		/// Mail counterpart, keyed by PropertyIds.DatabasePreventDuplicatedMailMessages.
		/// </summary>
		[DataMember(Name = "DatabasePreventDuplicatedMailMessages")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePreventDuplicatedMailMessages")]
		public TrimProperty<bool> PreventDuplicatedMailMessages
		{
			get
			{
				_preventDuplicatedMailMessages = setPropertyValue(_preventDuplicatedMailMessages, PropertyIds.DatabasePreventDuplicatedMailMessages);
				return _preventDuplicatedMailMessages;
			}
			set { _preventDuplicatedMailMessages = value; }
		}
		private TrimProperty<bool> _preventDuplicatedMailMessages;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabasePreventSendToRecycleWithUncompletedAction.
		/// </summary>
		[DataMember(Name = "DatabasePreventSendToRecycleWithUncompletedAction")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePreventSendToRecycleWithUncompletedAction")]
		public TrimProperty<bool> PreventSendToRecycleWithUncompletedAction
		{
			get
			{
				_preventSendToRecycleWithUncompletedAction = setPropertyValue(_preventSendToRecycleWithUncompletedAction, PropertyIds.DatabasePreventSendToRecycleWithUncompletedAction);
				return _preventSendToRecycleWithUncompletedAction;
			}
			set { _preventSendToRecycleWithUncompletedAction = value; }
		}
		private TrimProperty<bool> _preventSendToRecycleWithUncompletedAction;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabasePreventUnspecifiedFileTypes.
		/// </summary>
		[DataMember(Name = "DatabasePreventUnspecifiedFileTypes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePreventUnspecifiedFileTypes")]
		public TrimProperty<bool> PreventUnspecifiedFileTypes
		{
			get
			{
				_preventUnspecifiedFileTypes = setPropertyValue(_preventUnspecifiedFileTypes, PropertyIds.DatabasePreventUnspecifiedFileTypes);
				return _preventUnspecifiedFileTypes;
			}
			set { _preventUnspecifiedFileTypes = value; }
		}
		private TrimProperty<bool> _preventUnspecifiedFileTypes;
		/// <summary>
		/// Last Prevent flag, keyed by PropertyIds.DatabasePreventZeroByteFiles.
		/// </summary>
		[DataMember(Name = "DatabasePreventZeroByteFiles")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabasePreventZeroByteFiles")]
		public TrimProperty<bool> PreventZeroByteFiles
		{
			get
			{
				_preventZeroByteFiles = setPropertyValue(_preventZeroByteFiles, PropertyIds.DatabasePreventZeroByteFiles);
				return _preventZeroByteFiles;
			}
			set { _preventZeroByteFiles = value; }
		}
		private TrimProperty<bool> _preventZeroByteFiles;
		/// <summary>
		/// Held as one string. This class does no splitting or validation of its content.
		/// </summary>
		[DataMember(Name = "DatabaseProtectedEmailDomains")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseProtectedEmailDomains")]
		public TrimStringProperty ProtectedEmailDomains
		{
			get
			{
				_protectedEmailDomains = setPropertyValue(_protectedEmailDomains, PropertyIds.DatabaseProtectedEmailDomains);
				return _protectedEmailDomains;
			}
			set { _protectedEmailDomains = value; }
		}
		private TrimStringProperty _protectedEmailDomains;
		/// <summary>
		/// Documented for GET only. This class never consults it, so when it is true the setters of
		/// the other members still write.
		/// </summary>
		[DataMember(Name = "DatabaseReadOnly")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseReadOnly")]
		public TrimProperty<bool> ReadOnly
		{
			get
			{
				_readOnly = setPropertyValue(_readOnly, PropertyIds.DatabaseReadOnly);
				return _readOnly;
			}
			set { _readOnly = value; }
		}
		private TrimProperty<bool> _readOnly;
		/// <summary>
		/// Int limit with no range check.
		/// </summary>
		[DataMember(Name = "DatabaseRecentDocumentsLimit")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseRecentDocumentsLimit")]
		public TrimProperty<int> RecentDocumentsLimit
		{
			get
			{
				_recentDocumentsLimit = setPropertyValue(_recentDocumentsLimit, PropertyIds.DatabaseRecentDocumentsLimit);
				return _recentDocumentsLimit;
			}
			set { _recentDocumentsLimit = value; }
		}
		private TrimProperty<int> _recentDocumentsLimit;
		/// <summary>
		/// Enum typed with CurrLocDef, which differs from the LocationDefault enum used by
		/// DefaultHome and DefaultOwner.
		/// </summary>
		[DataMember(Name = "DatabaseRecordAssigneeDefault")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseRecordAssigneeDefault")]
		[ApiAllowableValues("DatabaseRecordAssigneeDefault", typeof(CurrLocDef))]
		public TrimProperty<CurrLocDef> RecordAssigneeDefault
		{
			get
			{
				_recordAssigneeDefault = setPropertyValue(_recordAssigneeDefault, PropertyIds.DatabaseRecordAssigneeDefault);
				return _recordAssigneeDefault;
			}
			set { _recordAssigneeDefault = value; }
		}
		private TrimProperty<CurrLocDef> _recordAssigneeDefault;
		/// <summary>
		/// Second BarcodePrintOption setting. Changing that enum changes the documented values of
		/// both this and OtherBarcode.
		/// </summary>
		[DataMember(Name = "DatabaseRecordBarcode")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseRecordBarcode")]
		[ApiAllowableValues("DatabaseRecordBarcode", typeof(BarcodePrintOption))]
		public TrimProperty<BarcodePrintOption> RecordBarcode
		{
			get
			{
				_recordBarcode = setPropertyValue(_recordBarcode, PropertyIds.DatabaseRecordBarcode);
				return _recordBarcode;
			}
			set { _recordBarcode = value; }
		}
		private TrimProperty<BarcodePrintOption> _recordBarcode;
		/// <summary>
		/// Int cache size. ServiceRecordCacheSize further down is separate.
		/// </summary>
		[DataMember(Name = "DatabaseRecordCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseRecordCacheSize")]
		public TrimProperty<int> RecordCacheSize
		{
			get
			{
				_recordCacheSize = setPropertyValue(_recordCacheSize, PropertyIds.DatabaseRecordCacheSize);
				return _recordCacheSize;
			}
			set { _recordCacheSize = value; }
		}
		private TrimProperty<int> _recordCacheSize;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseRecordOwnersInAuditLog.
		/// </summary>
		[DataMember(Name = "DatabaseRecordOwnersInAuditLog")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRecordOwnersInAuditLog")]
		public TrimProperty<bool> RecordOwnersInAuditLog
		{
			get
			{
				_recordOwnersInAuditLog = setPropertyValue(_recordOwnersInAuditLog, PropertyIds.DatabaseRecordOwnersInAuditLog);
				return _recordOwnersInAuditLog;
			}
			set { _recordOwnersInAuditLog = value; }
		}
		private TrimProperty<bool> _recordOwnersInAuditLog;
		/// <summary>
		/// Int buffer, the record counterpart of OtherPrefetchBuffer.
		/// </summary>
		[DataMember(Name = "DatabaseRecordPrefetchBuffer")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseRecordPrefetchBuffer")]
		public TrimProperty<int> RecordPrefetchBuffer
		{
			get
			{
				_recordPrefetchBuffer = setPropertyValue(_recordPrefetchBuffer, PropertyIds.DatabaseRecordPrefetchBuffer);
				return _recordPrefetchBuffer;
			}
			set { _recordPrefetchBuffer = value; }
		}
		private TrimProperty<int> _recordPrefetchBuffer;
		/// <summary>
		/// RelaxedActionDates and RelaxedDates are two independent bools.
		/// </summary>
		[DataMember(Name = "DatabaseRelaxedActionDates")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRelaxedActionDates")]
		public TrimProperty<bool> RelaxedActionDates
		{
			get
			{
				_relaxedActionDates = setPropertyValue(_relaxedActionDates, PropertyIds.DatabaseRelaxedActionDates);
				return _relaxedActionDates;
			}
			set { _relaxedActionDates = value; }
		}
		private TrimProperty<bool> _relaxedActionDates;
		/// <summary>
		/// General relaxed-dates flag, keyed by PropertyIds.DatabaseRelaxedDates.
		/// </summary>
		[DataMember(Name = "DatabaseRelaxedDates")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRelaxedDates")]
		public TrimProperty<bool> RelaxedDates
		{
			get
			{
				_relaxedDates = setPropertyValue(_relaxedDates, PropertyIds.DatabaseRelaxedDates);
				return _relaxedDates;
			}
			set { _relaxedDates = value; }
		}
		private TrimProperty<bool> _relaxedDates;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseRenumberWhenMovedToNewContainer.
		/// </summary>
		[DataMember(Name = "DatabaseRenumberWhenMovedToNewContainer")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRenumberWhenMovedToNewContainer")]
		public TrimProperty<bool> RenumberWhenMovedToNewContainer
		{
			get
			{
				_renumberWhenMovedToNewContainer = setPropertyValue(_renumberWhenMovedToNewContainer, PropertyIds.DatabaseRenumberWhenMovedToNewContainer);
				return _renumberWhenMovedToNewContainer;
			}
			set { _renumberWhenMovedToNewContainer = value; }
		}
		private TrimProperty<bool> _renumberWhenMovedToNewContainer;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseReportAddInMemoryLeaks.
		/// </summary>
		[DataMember(Name = "DatabaseReportAddInMemoryLeaks")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseReportAddInMemoryLeaks")]
		public TrimProperty<bool> ReportAddInMemoryLeaks
		{
			get
			{
				_reportAddInMemoryLeaks = setPropertyValue(_reportAddInMemoryLeaks, PropertyIds.DatabaseReportAddInMemoryLeaks);
				return _reportAddInMemoryLeaks;
			}
			set { _reportAddInMemoryLeaks = value; }
		}
		private TrimProperty<bool> _reportAddInMemoryLeaks;
		/// <summary>
		/// RescheduleActionsIfFinishEarly and RescheduleActionsIfFinishLate are separate flags, so
		/// both, either or neither may be true.
		/// </summary>
		[DataMember(Name = "DatabaseRescheduleActionsIfFinishEarly")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRescheduleActionsIfFinishEarly")]
		public TrimProperty<bool> RescheduleActionsIfFinishEarly
		{
			get
			{
				_rescheduleActionsIfFinishEarly = setPropertyValue(_rescheduleActionsIfFinishEarly, PropertyIds.DatabaseRescheduleActionsIfFinishEarly);
				return _rescheduleActionsIfFinishEarly;
			}
			set { _rescheduleActionsIfFinishEarly = value; }
		}
		private TrimProperty<bool> _rescheduleActionsIfFinishEarly;
		/// <summary>
		/// Late variant, keyed by PropertyIds.DatabaseRescheduleActionsIfFinishLate.
		/// </summary>
		[DataMember(Name = "DatabaseRescheduleActionsIfFinishLate")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRescheduleActionsIfFinishLate")]
		public TrimProperty<bool> RescheduleActionsIfFinishLate
		{
			get
			{
				_rescheduleActionsIfFinishLate = setPropertyValue(_rescheduleActionsIfFinishLate, PropertyIds.DatabaseRescheduleActionsIfFinishLate);
				return _rescheduleActionsIfFinishLate;
			}
			set { _rescheduleActionsIfFinishLate = value; }
		}
		private TrimProperty<bool> _rescheduleActionsIfFinishLate;
		/// <summary>
		/// Enum setting documented with the RmTerminologyType member names.
		/// </summary>
		[DataMember(Name = "DatabaseRmTerminology")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseRmTerminology")]
		[ApiAllowableValues("DatabaseRmTerminology", typeof(RmTerminologyType))]
		public TrimProperty<RmTerminologyType> RmTerminology
		{
			get
			{
				_rmTerminology = setPropertyValue(_rmTerminology, PropertyIds.DatabaseRmTerminology);
				return _rmTerminology;
			}
			set { _rmTerminology = value; }
		}
		private TrimProperty<RmTerminologyType> _rmTerminology;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseRoundRequestToNextHalfFullHour.
		/// </summary>
		[DataMember(Name = "DatabaseRoundRequestToNextHalfFullHour")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseRoundRequestToNextHalfFullHour")]
		public TrimProperty<bool> RoundRequestToNextHalfFullHour
		{
			get
			{
				_roundRequestToNextHalfFullHour = setPropertyValue(_roundRequestToNextHalfFullHour, PropertyIds.DatabaseRoundRequestToNextHalfFullHour);
				return _roundRequestToNextHalfFullHour;
			}
			set { _roundRequestToNextHalfFullHour = value; }
		}
		private TrimProperty<bool> _roundRequestToNextHalfFullHour;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseSaveTransparentRedactions.
		/// </summary>
		[DataMember(Name = "DatabaseSaveTransparentRedactions")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseSaveTransparentRedactions")]
		public TrimProperty<bool> SaveTransparentRedactions
		{
			get
			{
				_saveTransparentRedactions = setPropertyValue(_saveTransparentRedactions, PropertyIds.DatabaseSaveTransparentRedactions);
				return _saveTransparentRedactions;
			}
			set { _saveTransparentRedactions = value; }
		}
		private TrimProperty<bool> _saveTransparentRedactions;
		/// <summary>
		/// Keeps the uppercase AIP spelling. It is stored separately from
		/// ScanEmailForSecurityMarkings.
		/// </summary>
		[DataMember(Name = "DatabaseScanDocumentForAIPSecurityMarkings")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseScanDocumentForAIPSecurityMarkings")]
		public TrimProperty<bool> ScanDocumentForAIPSecurityMarkings
		{
			get
			{
				_scanDocumentForAIPSecurityMarkings = setPropertyValue(_scanDocumentForAIPSecurityMarkings, PropertyIds.DatabaseScanDocumentForAIPSecurityMarkings);
				return _scanDocumentForAIPSecurityMarkings;
			}
			set { _scanDocumentForAIPSecurityMarkings = value; }
		}
		private TrimProperty<bool> _scanDocumentForAIPSecurityMarkings;
		/// <summary>
		/// Email scanning flag, independent of InsertEmailForSecurityMarkingsWithHeader above.
		/// </summary>
		[DataMember(Name = "DatabaseScanEmailForSecurityMarkings")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseScanEmailForSecurityMarkings")]
		public TrimProperty<bool> ScanEmailForSecurityMarkings
		{
			get
			{
				_scanEmailForSecurityMarkings = setPropertyValue(_scanEmailForSecurityMarkings, PropertyIds.DatabaseScanEmailForSecurityMarkings);
				return _scanEmailForSecurityMarkings;
			}
			set { _scanEmailForSecurityMarkings = value; }
		}
		private TrimProperty<bool> _scanEmailForSecurityMarkings;
		/// <summary>
		/// Int documented for GET only. Its public setter still accepts any int, and this class
		/// does no comparison against it.
		/// </summary>
		[DataMember(Name = "DatabaseSchemaVersion")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "integer", Name = "DatabaseSchemaVersion")]
		public TrimProperty<int> SchemaVersion
		{
			get
			{
				_schemaVersion = setPropertyValue(_schemaVersion, PropertyIds.DatabaseSchemaVersion);
				return _schemaVersion;
			}
			set { _schemaVersion = value; }
		}
		private TrimProperty<int> _schemaVersion;
		/// <summary>
		/// The last of the four LocationRef settings, documented as "object".
		/// </summary>
		[DataMember(Name = "DatabaseSecurityMailAddress")]
		[ApiMember(IsRequired = false, DataType = "object", Name = "DatabaseSecurityMailAddress")]
		public LocationRef SecurityMailAddress
		{
			get
			{
				_securityMailAddress = setPropertyValue(_securityMailAddress, PropertyIds.DatabaseSecurityMailAddress);
				return _securityMailAddress;
			}
			set { _securityMailAddress = value; }
		}
		private LocationRef _securityMailAddress;
		/// <summary>
		/// Int cache size, separate from ClientDocumentCacheSize and from the
		/// UseServerDocumentCache flag further down.
		/// </summary>
		[DataMember(Name = "DatabaseServerDocumentCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseServerDocumentCacheSize")]
		public TrimProperty<int> ServerDocumentCacheSize
		{
			get
			{
				_serverDocumentCacheSize = setPropertyValue(_serverDocumentCacheSize, PropertyIds.DatabaseServerDocumentCacheSize);
				return _serverDocumentCacheSize;
			}
			set { _serverDocumentCacheSize = value; }
		}
		private TrimProperty<int> _serverDocumentCacheSize;
		/// <summary>
		/// First of three Service cache sizes, each an int with its own id.
		/// </summary>
		[DataMember(Name = "DatabaseServiceLocationCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseServiceLocationCacheSize")]
		public TrimProperty<int> ServiceLocationCacheSize
		{
			get
			{
				_serviceLocationCacheSize = setPropertyValue(_serviceLocationCacheSize, PropertyIds.DatabaseServiceLocationCacheSize);
				return _serviceLocationCacheSize;
			}
			set { _serviceLocationCacheSize = value; }
		}
		private TrimProperty<int> _serviceLocationCacheSize;
		/// <summary>
		/// Service object cache size, keyed by PropertyIds.DatabaseServiceObjectCacheSize.
		/// </summary>
		[DataMember(Name = "DatabaseServiceObjectCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseServiceObjectCacheSize")]
		public TrimProperty<int> ServiceObjectCacheSize
		{
			get
			{
				_serviceObjectCacheSize = setPropertyValue(_serviceObjectCacheSize, PropertyIds.DatabaseServiceObjectCacheSize);
				return _serviceObjectCacheSize;
			}
			set { _serviceObjectCacheSize = value; }
		}
		private TrimProperty<int> _serviceObjectCacheSize;
		/// <summary>
		/// Service record cache size, keyed by PropertyIds.DatabaseServiceRecordCacheSize.
		/// </summary>
		[DataMember(Name = "DatabaseServiceRecordCacheSize")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseServiceRecordCacheSize")]
		public TrimProperty<int> ServiceRecordCacheSize
		{
			get
			{
				_serviceRecordCacheSize = setPropertyValue(_serviceRecordCacheSize, PropertyIds.DatabaseServiceRecordCacheSize);
				return _serviceRecordCacheSize;
			}
			set { _serviceRecordCacheSize = value; }
		}
		private TrimProperty<int> _serviceRecordCacheSize;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseShredderDelete.
		/// </summary>
		[DataMember(Name = "DatabaseShredderDelete")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseShredderDelete")]
		public TrimProperty<bool> ShredderDelete
		{
			get
			{
				_shredderDelete = setPropertyValue(_shredderDelete, PropertyIds.DatabaseShredderDelete);
				return _shredderDelete;
			}
			set { _shredderDelete = value; }
		}
		private TrimProperty<bool> _shredderDelete;
		/// <summary>
		/// Enum documented with the HashingAlgorithms member names. The algorithm value is passed
		/// through setPropertyValue like any other setting.
		/// </summary>
		[DataMember(Name = "DatabaseSignatureHashingAlgorithm")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseSignatureHashingAlgorithm")]
		[ApiAllowableValues("DatabaseSignatureHashingAlgorithm", typeof(HashingAlgorithms))]
		public TrimProperty<HashingAlgorithms> SignatureHashingAlgorithm
		{
			get
			{
				_signatureHashingAlgorithm = setPropertyValue(_signatureHashingAlgorithm, PropertyIds.DatabaseSignatureHashingAlgorithm);
				return _signatureHashingAlgorithm;
			}
			set { _signatureHashingAlgorithm = value; }
		}
		private TrimProperty<HashingAlgorithms> _signatureHashingAlgorithm;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseSingleRequests.
		/// </summary>
		[DataMember(Name = "DatabaseSingleRequests")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseSingleRequests")]
		public TrimProperty<bool> SingleRequests
		{
			get
			{
				_singleRequests = setPropertyValue(_singleRequests, PropertyIds.DatabaseSingleRequests);
				return _singleRequests;
			}
			set { _singleRequests = value; }
		}
		private TrimProperty<bool> _singleRequests;
		/// <summary>
		/// Text setting documented for GET only, stored in _siteId.
		/// </summary>
		[DataMember(Name = "DatabaseSiteId")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "string", Name = "DatabaseSiteId")]
		public TrimStringProperty SiteId
		{
			get
			{
				_siteId = setPropertyValue(_siteId, PropertyIds.DatabaseSiteId);
				return _siteId;
			}
			set { _siteId = value; }
		}
		private TrimStringProperty _siteId;
		/// <summary>
		/// StartOfDay and EndOfDay are stored without any ordering check between them.
		/// </summary>
		[DataMember(Name = "DatabaseStartOfDay")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseStartOfDay")]
		public TrimProperty<int> StartOfDay
		{
			get
			{
				_startOfDay = setPropertyValue(_startOfDay, PropertyIds.DatabaseStartOfDay);
				return _startOfDay;
			}
			set { _startOfDay = value; }
		}
		private TrimProperty<int> _startOfDay;
		/// <summary>
		/// StatisticsDst and the next StatisticsTimeZone are separate settings; a bool and a text
		/// value.
		/// </summary>
		[DataMember(Name = "DatabaseStatisticsDst")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseStatisticsDst")]
		public TrimProperty<bool> StatisticsDst
		{
			get
			{
				_statisticsDst = setPropertyValue(_statisticsDst, PropertyIds.DatabaseStatisticsDst);
				return _statisticsDst;
			}
			set { _statisticsDst = value; }
		}
		private TrimProperty<bool> _statisticsDst;
		/// <summary>
		/// Time zone held as free text rather than an enum or TimeZoneInfo. This class does no
		/// parsing, so an unrecognised name is stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseStatisticsTimeZone")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseStatisticsTimeZone")]
		public TrimStringProperty StatisticsTimeZone
		{
			get
			{
				_statisticsTimeZone = setPropertyValue(_statisticsTimeZone, PropertyIds.DatabaseStatisticsTimeZone);
				return _statisticsTimeZone;
			}
			set { _statisticsTimeZone = value; }
		}
		private TrimStringProperty _statisticsTimeZone;
		/// <summary>
		/// StorageHashCheck, StoreDocumentHashes and TransferHashCheck are three separate bools,
		/// and none is derived from another here.
		/// </summary>
		[DataMember(Name = "DatabaseStorageHashCheck")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseStorageHashCheck")]
		public TrimProperty<bool> StorageHashCheck
		{
			get
			{
				_storageHashCheck = setPropertyValue(_storageHashCheck, PropertyIds.DatabaseStorageHashCheck);
				return _storageHashCheck;
			}
			set { _storageHashCheck = value; }
		}
		private TrimProperty<bool> _storageHashCheck;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseStoreAutoClassifyNotes.
		/// </summary>
		[DataMember(Name = "DatabaseStoreAutoClassifyNotes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseStoreAutoClassifyNotes")]
		public TrimProperty<bool> StoreAutoClassifyNotes
		{
			get
			{
				_storeAutoClassifyNotes = setPropertyValue(_storeAutoClassifyNotes, PropertyIds.DatabaseStoreAutoClassifyNotes);
				return _storeAutoClassifyNotes;
			}
			set { _storeAutoClassifyNotes = value; }
		}
		private TrimProperty<bool> _storeAutoClassifyNotes;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseStoreDocumentHashes.
		/// </summary>
		[DataMember(Name = "DatabaseStoreDocumentHashes")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseStoreDocumentHashes")]
		public TrimProperty<bool> StoreDocumentHashes
		{
			get
			{
				_storeDocumentHashes = setPropertyValue(_storeDocumentHashes, PropertyIds.DatabaseStoreDocumentHashes);
				return _storeDocumentHashes;
			}
			set { _storeDocumentHashes = value; }
		}
		private TrimProperty<bool> _storeDocumentHashes;
		/// <summary>
		/// Bool documented for GET only. Its public setter still accepts a value.
		/// </summary>
		[DataMember(Name = "DatabaseSupportsGIS")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseSupportsGIS")]
		public TrimProperty<bool> SupportsGIS
		{
			get
			{
				_supportsGIS = setPropertyValue(_supportsGIS, PropertyIds.DatabaseSupportsGIS);
				return _supportsGIS;
			}
			set { _supportsGIS = value; }
		}
		private TrimProperty<bool> _supportsGIS;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseSuppressDocumentExtractLogging.
		/// </summary>
		[DataMember(Name = "DatabaseSuppressDocumentExtractLogging")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseSuppressDocumentExtractLogging")]
		public TrimProperty<bool> SuppressDocumentExtractLogging
		{
			get
			{
				_suppressDocumentExtractLogging = setPropertyValue(_suppressDocumentExtractLogging, PropertyIds.DatabaseSuppressDocumentExtractLogging);
				return _suppressDocumentExtractLogging;
			}
			set { _suppressDocumentExtractLogging = value; }
		}
		private TrimProperty<bool> _suppressDocumentExtractLogging;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseSuppressWarningsForClosedContainers.
		/// </summary>
		[DataMember(Name = "DatabaseSuppressWarningsForClosedContainers")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseSuppressWarningsForClosedContainers")]
		public TrimProperty<bool> SuppressWarningsForClosedContainers
		{
			get
			{
				_suppressWarningsForClosedContainers = setPropertyValue(_suppressWarningsForClosedContainers, PropertyIds.DatabaseSuppressWarningsForClosedContainers);
				return _suppressWarningsForClosedContainers;
			}
			set { _suppressWarningsForClosedContainers = value; }
		}
		private TrimProperty<bool> _suppressWarningsForClosedContainers;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseSurnamePrefixNotInSort.
		/// </summary>
		[DataMember(Name = "DatabaseSurnamePrefixNotInSort")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseSurnamePrefixNotInSort")]
		public TrimProperty<bool> SurnamePrefixNotInSort
		{
			get
			{
				_surnamePrefixNotInSort = setPropertyValue(_surnamePrefixNotInSort, PropertyIds.DatabaseSurnamePrefixNotInSort);
				return _surnamePrefixNotInSort;
			}
			set { _surnamePrefixNotInSort = value; }
		}
		private TrimProperty<bool> _surnamePrefixNotInSort;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseSynchCopyOwnerAccessControls.
		/// </summary>
		[DataMember(Name = "DatabaseSynchCopyOwnerAccessControls")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseSynchCopyOwnerAccessControls")]
		public TrimProperty<bool> SynchCopyOwnerAccessControls
		{
			get
			{
				_synchCopyOwnerAccessControls = setPropertyValue(_synchCopyOwnerAccessControls, PropertyIds.DatabaseSynchCopyOwnerAccessControls);
				return _synchCopyOwnerAccessControls;
			}
			set { _synchCopyOwnerAccessControls = value; }
		}
		private TrimProperty<bool> _synchCopyOwnerAccessControls;
		/// <summary>
		/// Property, wire name and id keep the uppercase TNA. The backing field becomes
		/// _tNAcompliant.
		/// </summary>
		[DataMember(Name = "DatabaseTNAcompliant")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseTNAcompliant")]
		public TrimProperty<bool> TNAcompliant
		{
			get
			{
				_tNAcompliant = setPropertyValue(_tNAcompliant, PropertyIds.DatabaseTNAcompliant);
				return _tNAcompliant;
			}
			set { _tNAcompliant = value; }
		}
		private TrimProperty<bool> _tNAcompliant;
		/// <summary>
		/// Transfer counterpart of StorageHashCheck, with its own id.
		/// </summary>
		[DataMember(Name = "DatabaseTransferHashCheck")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseTransferHashCheck")]
		public TrimProperty<bool> TransferHashCheck
		{
			get
			{
				_transferHashCheck = setPropertyValue(_transferHashCheck, PropertyIds.DatabaseTransferHashCheck);
				return _transferHashCheck;
			}
			set { _transferHashCheck = value; }
		}
		private TrimProperty<bool> _transferHashCheck;
		/// <summary>
		/// Int threshold, whereas DeduplicationThreshold above is a long. Both are documented as
		/// "integer".
		/// </summary>
		[DataMember(Name = "DatabaseUdfThreshold")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseUdfThreshold")]
		public TrimProperty<int> UdfThreshold
		{
			get
			{
				_udfThreshold = setPropertyValue(_udfThreshold, PropertyIds.DatabaseUdfThreshold);
				return _udfThreshold;
			}
			set { _udfThreshold = value; }
		}
		private TrimProperty<int> _udfThreshold;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseUnambiguousDateDisplay.
		/// </summary>
		[DataMember(Name = "DatabaseUnambiguousDateDisplay")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseUnambiguousDateDisplay")]
		public TrimProperty<bool> UnambiguousDateDisplay
		{
			get
			{
				_unambiguousDateDisplay = setPropertyValue(_unambiguousDateDisplay, PropertyIds.DatabaseUnambiguousDateDisplay);
				return _unambiguousDateDisplay;
			}
			set { _unambiguousDateDisplay = value; }
		}
		private TrimProperty<bool> _unambiguousDateDisplay;
		/// <summary>
		/// Second GeneralExceptionHandling setting, after InsecureCurrent. Both list the same
		/// allowed values.
		/// </summary>
		[DataMember(Name = "DatabaseUnknownLocationTypeValidation")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseUnknownLocationTypeValidation")]
		[ApiAllowableValues("DatabaseUnknownLocationTypeValidation", typeof(GeneralExceptionHandling))]
		public TrimProperty<GeneralExceptionHandling> UnknownLocationTypeValidation
		{
			get
			{
				_unknownLocationTypeValidation = setPropertyValue(_unknownLocationTypeValidation, PropertyIds.DatabaseUnknownLocationTypeValidation);
				return _unknownLocationTypeValidation;
			}
			set { _unknownLocationTypeValidation = value; }
		}
		private TrimProperty<GeneralExceptionHandling> _unknownLocationTypeValidation;
		/// <summary>
		/// Stored independently of CollectUpdateComments, so the two may disagree.
		/// </summary>
		[DataMember(Name = "DatabaseUpdateCommentsAreMandatory")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseUpdateCommentsAreMandatory")]
		public TrimProperty<bool> UpdateCommentsAreMandatory
		{
			get
			{
				_updateCommentsAreMandatory = setPropertyValue(_updateCommentsAreMandatory, PropertyIds.DatabaseUpdateCommentsAreMandatory);
				return _updateCommentsAreMandatory;
			}
			set { _updateCommentsAreMandatory = value; }
		}
		private TrimProperty<bool> _updateCommentsAreMandatory;
		/// <summary>
		/// Optional bool keyed by PropertyIds.DatabaseUpdateRecordNumberOnChangeOfClassification.
		/// </summary>
		[DataMember(Name = "DatabaseUpdateRecordNumberOnChangeOfClassification")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseUpdateRecordNumberOnChangeOfClassification")]
		public TrimProperty<bool> UpdateRecordNumberOnChangeOfClassification
		{
			get
			{
				_updateRecordNumberOnChangeOfClassification = setPropertyValue(_updateRecordNumberOnChangeOfClassification, PropertyIds.DatabaseUpdateRecordNumberOnChangeOfClassification);
				return _updateRecordNumberOnChangeOfClassification;
			}
			set { _updateRecordNumberOnChangeOfClassification = value; }
		}
		private TrimProperty<bool> _updateRecordNumberOnChangeOfClassification;
		/// <summary>
		/// UseClientDocumentCache and UseServerDocumentCache are bool switches, separate from the
		/// int sizes ClientDocumentCacheSize and ServerDocumentCacheSize. A size can be set while
		/// its switch is false.
		/// </summary>
		[DataMember(Name = "DatabaseUseClientDocumentCache")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseUseClientDocumentCache")]
		public TrimProperty<bool> UseClientDocumentCache
		{
			get
			{
				_useClientDocumentCache = setPropertyValue(_useClientDocumentCache, PropertyIds.DatabaseUseClientDocumentCache);
				return _useClientDocumentCache;
			}
			set { _useClientDocumentCache = value; }
		}
		private TrimProperty<bool> _useClientDocumentCache;
		/// <summary>
		/// Server switch, keyed by PropertyIds.DatabaseUseServerDocumentCache.
		/// </summary>
		[DataMember(Name = "DatabaseUseServerDocumentCache")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseUseServerDocumentCache")]
		public TrimProperty<bool> UseServerDocumentCache
		{
			get
			{
				_useServerDocumentCache = setPropertyValue(_useServerDocumentCache, PropertyIds.DatabaseUseServerDocumentCache);
				return _useServerDocumentCache;
			}
			set { _useServerDocumentCache = value; }
		}
		private TrimProperty<bool> _useServerDocumentCache;
		/// <summary>
		/// Bool documented for GET only. It is stored separately from UsingSQLTextIndexing, so both
		/// may read true.
		/// </summary>
		[DataMember(Name = "DatabaseUsingIDOLConnector")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseUsingIDOLConnector")]
		public TrimProperty<bool> UsingIDOLConnector
		{
			get
			{
				_usingIDOLConnector = setPropertyValue(_usingIDOLConnector, PropertyIds.DatabaseUsingIDOLConnector);
				return _usingIDOLConnector;
			}
			set { _usingIDOLConnector = value; }
		}
		private TrimProperty<bool> _usingIDOLConnector;
		/// <summary>
		/// GET-documented flag keyed by PropertyIds.DatabaseUsingSQLTextIndexing.
		/// </summary>
		[DataMember(Name = "DatabaseUsingSQLTextIndexing")]
		[ApiMember(IsRequired = false, Verb = "GET", DataType = "boolean", Name = "DatabaseUsingSQLTextIndexing")]
		public TrimProperty<bool> UsingSQLTextIndexing
		{
			get
			{
				_usingSQLTextIndexing = setPropertyValue(_usingSQLTextIndexing, PropertyIds.DatabaseUsingSQLTextIndexing);
				return _usingSQLTextIndexing;
			}
			set { _usingSQLTextIndexing = value; }
		}
		private TrimProperty<bool> _usingSQLTextIndexing;
		/// <summary>
		/// Prefix text stored as given, with no URI validation in this class.
		/// </summary>
		[DataMember(Name = "DatabaseVersUriPrefix")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseVersUriPrefix")]
		public TrimStringProperty VersUriPrefix
		{
			get
			{
				_versUriPrefix = setPropertyValue(_versUriPrefix, PropertyIds.DatabaseVersUriPrefix);
				return _versUriPrefix;
			}
			set { _versUriPrefix = value; }
		}
		private TrimStringProperty _versUriPrefix;
		/// <summary>
		/// First of three Warn bools, each keyed separately.
		/// </summary>
		[DataMember(Name = "DatabaseWarnIfContainerIsACopy")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseWarnIfContainerIsACopy")]
		public TrimProperty<bool> WarnIfContainerIsACopy
		{
			get
			{
				_warnIfContainerIsACopy = setPropertyValue(_warnIfContainerIsACopy, PropertyIds.DatabaseWarnIfContainerIsACopy);
				return _warnIfContainerIsACopy;
			}
			set { _warnIfContainerIsACopy = value; }
		}
		private TrimProperty<bool> _warnIfContainerIsACopy;
		/// <summary>
		/// Warn flag keyed by PropertyIds.DatabaseWarnIfContainerIsSuperseded.
		/// </summary>
		[DataMember(Name = "DatabaseWarnIfContainerIsSuperseded")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseWarnIfContainerIsSuperseded")]
		public TrimProperty<bool> WarnIfContainerIsSuperseded
		{
			get
			{
				_warnIfContainerIsSuperseded = setPropertyValue(_warnIfContainerIsSuperseded, PropertyIds.DatabaseWarnIfContainerIsSuperseded);
				return _warnIfContainerIsSuperseded;
			}
			set { _warnIfContainerIsSuperseded = value; }
		}
		private TrimProperty<bool> _warnIfContainerIsSuperseded;
		/// <summary>
		/// Last Warn flag, keyed by PropertyIds.DatabaseWarnWhenChangeDispositionOfRelated.
		/// </summary>
		[DataMember(Name = "DatabaseWarnWhenChangeDispositionOfRelated")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseWarnWhenChangeDispositionOfRelated")]
		public TrimProperty<bool> WarnWhenChangeDispositionOfRelated
		{
			get
			{
				_warnWhenChangeDispositionOfRelated = setPropertyValue(_warnWhenChangeDispositionOfRelated, PropertyIds.DatabaseWarnWhenChangeDispositionOfRelated);
				return _warnWhenChangeDispositionOfRelated;
			}
			set { _warnWhenChangeDispositionOfRelated = value; }
		}
		private TrimProperty<bool> _warnWhenChangeDispositionOfRelated;
		/// <summary>
		/// URL text with no parsing here. WorkgroupServerURL further down is a separate setting.
		/// </summary>
		[DataMember(Name = "DatabaseWebServerURL")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseWebServerURL")]
		public TrimStringProperty WebServerURL
		{
			get
			{
				_webServerURL = setPropertyValue(_webServerURL, PropertyIds.DatabaseWebServerURL);
				return _webServerURL;
			}
			set { _webServerURL = value; }
		}
		private TrimStringProperty _webServerURL;
		/// <summary>
		/// Enum setting documented with the WebServiceCacheSettings member names.
		/// </summary>
		[DataMember(Name = "DatabaseWebServiceCache")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseWebServiceCache")]
		[ApiAllowableValues("DatabaseWebServiceCache", typeof(WebServiceCacheSettings))]
		public TrimProperty<WebServiceCacheSettings> WebServiceCache
		{
			get
			{
				_webServiceCache = setPropertyValue(_webServiceCache, PropertyIds.DatabaseWebServiceCache);
				return _webServiceCache;
			}
			set { _webServiceCache = value; }
		}
		private TrimProperty<WebServiceCacheSettings> _webServiceCache;
		/// <summary>
		/// Optional bool, separate from the WebServiceCache enum above.
		/// </summary>
		[DataMember(Name = "DatabaseWebServiceUnlimitedGlobalCache")]
		[ApiMember(IsRequired = false, DataType = "boolean", Name = "DatabaseWebServiceUnlimitedGlobalCache")]
		public TrimProperty<bool> WebServiceUnlimitedGlobalCache
		{
			get
			{
				_webServiceUnlimitedGlobalCache = setPropertyValue(_webServiceUnlimitedGlobalCache, PropertyIds.DatabaseWebServiceUnlimitedGlobalCache);
				return _webServiceUnlimitedGlobalCache;
			}
			set { _webServiceUnlimitedGlobalCache = value; }
		}
		private TrimProperty<bool> _webServiceUnlimitedGlobalCache;
		/// <summary>
		/// Primary workgroup server name, counterpart of AlternateWorkgroupServerName. The two
		/// trios share no fields or ids.
		/// </summary>
		[DataMember(Name = "DatabaseWorkgroupServerName")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseWorkgroupServerName")]
		public TrimStringProperty WorkgroupServerName
		{
			get
			{
				_workgroupServerName = setPropertyValue(_workgroupServerName, PropertyIds.DatabaseWorkgroupServerName);
				return _workgroupServerName;
			}
			set { _workgroupServerName = value; }
		}
		private TrimStringProperty _workgroupServerName;
		/// <summary>
		/// Port held as an int with no range check. A value such as 70000 is stored as given.
		/// </summary>
		[DataMember(Name = "DatabaseWorkgroupServerPort")]
		[ApiMember(IsRequired = false, DataType = "integer", Name = "DatabaseWorkgroupServerPort")]
		public TrimProperty<int> WorkgroupServerPort
		{
			get
			{
				_workgroupServerPort = setPropertyValue(_workgroupServerPort, PropertyIds.DatabaseWorkgroupServerPort);
				return _workgroupServerPort;
			}
			set { _workgroupServerPort = value; }
		}
		private TrimProperty<int> _workgroupServerPort;
		/// <summary>
		/// Last Database-prefixed setting. The members after it use string keys and unprefixed wire
		/// names.
		/// </summary>
		[DataMember(Name = "DatabaseWorkgroupServerURL")]
		[ApiMember(IsRequired = false, DataType = "string", Name = "DatabaseWorkgroupServerURL")]
		public TrimStringProperty WorkgroupServerURL
		{
			get
			{
				_workgroupServerURL = setPropertyValue(_workgroupServerURL, PropertyIds.DatabaseWorkgroupServerURL);
				return _workgroupServerURL;
			}
			set { _workgroupServerURL = value; }
		}
		private TrimStringProperty _workgroupServerURL;
		/// <summary>
		/// Array-valued and keyed by the string "LicensedModules". It has no ApiMember, so the
		/// metadata does not describe it. The field starts null, so the first get passes null to
		/// setPropertyValue. The setter keeps the caller's array reference as is, and the next get
		/// replaces it with setPropertyValue's result.
		/// </summary>
		[DataMember(Name = "LicensedModules")]
		public LicenseTypes[] LicensedModules
		{
			get
			{
				// The string key, rather than a PropertyIds member, is what sets the unprefixed
				// members apart. The call is otherwise the same as in every other getter.
				_licensedModules = setPropertyValue(_licensedModules, "LicensedModules");
				return _licensedModules;
			}
			set { _licensedModules = value; }
		}
		private LicenseTypes[] _licensedModules;
		/// <summary>
		/// First of two ProductFeatures arrays. This one and ActivatedProductFeatures are stored
		/// separately, and this class never checks that one is a subset of the other.
		/// </summary>
		[DataMember(Name = "LicensedProductFeatures")]
		public ProductFeatures[] LicensedProductFeatures
		{
			get
			{
				_licensedProductFeatures = setPropertyValue(_licensedProductFeatures, "LicensedProductFeatures");
				return _licensedProductFeatures;
			}
			set { _licensedProductFeatures = value; }
		}
		private ProductFeatures[] _licensedProductFeatures;
		/// <summary>
		/// Second ProductFeatures array, keyed by "ActivatedProductFeatures" and starting null like
		/// the other arrays.
		/// </summary>
		[DataMember(Name = "ActivatedProductFeatures")]
		public ProductFeatures[] ActivatedProductFeatures
		{
			get
			{
				_activatedProductFeatures = setPropertyValue(_activatedProductFeatures, "ActivatedProductFeatures");
				return _activatedProductFeatures;
			}
			set { _activatedProductFeatures = value; }
		}
		private ProductFeatures[] _activatedProductFeatures;
		/// <summary>
		/// MultiFieldSearchForm keyed by the string "DefinitionForm". Like the other string-keyed
		/// members, it has no ApiMember attribute and is serialized under its unprefixed name.
		/// </summary>
		[DataMember(Name = "DefinitionForm")]
		public MultiFieldSearchForm DefinitionForm
		{
			get
			{
				_definitionForm = setPropertyValue(_definitionForm, "DefinitionForm");
				return _definitionForm;
			}
			set { _definitionForm = value; }
		}
		private MultiFieldSearchForm _definitionForm;
	}
}
