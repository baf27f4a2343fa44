/*
 * Exposes a database object's settings to the service layer as a DataContract type, with one
 * wrapped property per setting, each serialized under a name prefixed with "Database" and
 * described through ServiceStack API metadata attributes. Every property repeats one pattern: a
 * private backing field; a getter that passes that field and a PropertyIds key to the inherited
 * setPropertyValue, stores the result in the field and returns it; and a setter that writes the
 * field directly. Serializers read through the getters, so serializing an instance calls
 * setPropertyValue for each member read. getTrimType reports the object type to the base class as
 * Database.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Under DataContract rules only members marked DataMember are serialized, so the unattributed
    /// backing fields stay out of the payload and each public property's DataMember Name becomes
    /// its wire name.
    /// </summary>
    [DataContract]
    public class DatabaseRef : TrimMainObjectRef
    {
        /// <summary>
        /// Overrides the base class's type hook with a constant, so any base-class code that asks
        /// this reference for its object type gets BaseObjectTypes.Database; it reads no instance
        /// state and has no side effects.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Database;
        }

        /// <summary>
        /// Backing store for the wrapper. Both the setter and every read through the getter write
        /// to it, so after a read it holds whatever setPropertyValue last returned, which is not
        /// necessarily what was assigned.
        /// </summary>
        TrimProperty<bool> _actionReminder;
        /// <summary>
        /// The DataMember Name, not the C# property name, is the contract with clients: renaming
        /// the property keeps the wire name, while changing this string breaks existing payloads.
        /// ApiMember repeats the same name for the metadata pages and must be kept in step with it.
        /// </summary>
        [DataMember(Name = "DatabaseActionReminder")]
        [ApiMemberAttribute(Name = "DatabaseActionReminder", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ActionReminder
        {
            get
            { 
                // Hands the current field and the matching PropertyIds key to setPropertyValue,
                // then overwrites the field with the result. The key is the only argument that
                // differs between getters, so it must correspond to this member's DataMember name.
                _actionReminder = setPropertyValue(_actionReminder, PropertyIds.DatabaseActionReminder);
                return _actionReminder;
            }
            // Assigns without calling setPropertyValue; the assigned wrapper becomes the first
            // argument passed in on the next read.
            set {_actionReminder = value;}
        }

        /// <summary>
        /// Declared as TrimProperty&lt;long&gt; but documented with DataType "integer", the same
        /// label the int-backed members use, so the metadata pages do not tell 32-bit and 64-bit
        /// settings apart; size client fields from the C# type.
        /// </summary>
        TrimProperty<long> _actionReminderInterval;
        [DataMember(Name = "DatabaseActionReminderInterval")]
        [ApiMemberAttribute(Name = "DatabaseActionReminderInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> ActionReminderInterval
        {
            get
            { 
                _actionReminderInterval = setPropertyValue(_actionReminderInterval, PropertyIds.DatabaseActionReminderInterval);
                return _actionReminderInterval;
            }
            set {_actionReminderInterval = value;}
        }

        /// <summary>
        /// Code inside the class that read _actionStartReminder directly would skip the
        /// setPropertyValue step that every public read performs, so in-class reads should also go
        /// through this property.
        /// </summary>
        TrimProperty<bool> _actionStartReminder;
        [DataMember(Name = "DatabaseActionStartReminder")]
        [ApiMemberAttribute(Name = "DatabaseActionStartReminder", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ActionStartReminder
        {
            get
            { 
                _actionStartReminder = setPropertyValue(_actionStartReminder, PropertyIds.DatabaseActionStartReminder);
                return _actionStartReminder;
            }
            set {_actionStartReminder = value;}
        }

        TrimProperty<long> _actionStartReminderInterval;
        /// <summary>
        /// Another long-backed value documented as "integer". The DataMember name, the ApiMember
        /// name and the PropertyIds key all use the DatabaseActionStartReminderInterval spelling
        /// and have to keep matching.
        /// </summary>
        [DataMember(Name = "DatabaseActionStartReminderInterval")]
        [ApiMemberAttribute(Name = "DatabaseActionStartReminderInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> ActionStartReminderInterval
        {
            get
            { 
                _actionStartReminderInterval = setPropertyValue(_actionStartReminderInterval, PropertyIds.DatabaseActionStartReminderInterval);
                return _actionStartReminderInterval;
            }
            set {_actionStartReminderInterval = value;}
        }

        /// <summary>
        /// Starts at its type's default value. It is first filled either by deserialization through
        /// the setter or by the first getter call, whichever happens first.
        /// </summary>
        TrimProperty<bool> _activityReminder;
        [DataMember(Name = "DatabaseActivityReminder")]
        [ApiMemberAttribute(Name = "DatabaseActivityReminder", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ActivityReminder
        {
            get
            { 
                _activityReminder = setPropertyValue(_activityReminder, PropertyIds.DatabaseActivityReminder);
                return _activityReminder;
            }
            set {_activityReminder = value;}
        }

        TrimProperty<long> _activityReminderInterval;
        [DataMember(Name = "DatabaseActivityReminderInterval")]
        [ApiMemberAttribute(Name = "DatabaseActivityReminderInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> ActivityReminderInterval
        {
            get
            { 
                // Each read replaces the field, so two reads in a row pass setPropertyValue the
                // result of the first read rather than the wrapper that was originally assigned.
                _activityReminderInterval = setPropertyValue(_activityReminderInterval, PropertyIds.DatabaseActivityReminderInterval);
                return _activityReminderInterval;
            }
            set {_activityReminderInterval = value;}
        }

        TrimProperty<bool> _addHoldToContainedRecord;
        [DataMember(Name = "DatabaseAddHoldToContainedRecord")]
        [ApiMemberAttribute(Name = "DatabaseAddHoldToContainedRecord", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AddHoldToContainedRecord
        {
            // This getter has a side effect: serializers, debugger watch windows and logging code
            // that read the member all invoke setPropertyValue and rewrite the backing field.
            get
            { 
                _addHoldToContainedRecord = setPropertyValue(_addHoldToContainedRecord, PropertyIds.DatabaseAddHoldToContainedRecord);
                return _addHoldToContainedRecord;
            }
            set {_addHoldToContainedRecord = value;}
        }

        TrimProperty<bool> _addRecordSearchesToOfflineAudit;
        /// <summary>
        /// The offline and online audit-search options are separate members with separate fields
        /// and keys, so assigning one through its setter leaves the other's field untouched.
        /// </summary>
        [DataMember(Name = "DatabaseAddRecordSearchesToOfflineAudit")]
        [ApiMemberAttribute(Name = "DatabaseAddRecordSearchesToOfflineAudit", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AddRecordSearchesToOfflineAudit
        {
            get
            { 
                _addRecordSearchesToOfflineAudit = setPropertyValue(_addRecordSearchesToOfflineAudit, PropertyIds.DatabaseAddRecordSearchesToOfflineAudit);
                return _addRecordSearchesToOfflineAudit;
            }
            set {_addRecordSearchesToOfflineAudit = value;}
        }

        TrimProperty<bool> _addRecordSearchesToOnlineAudit;
        [DataMember(Name = "DatabaseAddRecordSearchesToOnlineAudit")]
        [ApiMemberAttribute(Name = "DatabaseAddRecordSearchesToOnlineAudit", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AddRecordSearchesToOnlineAudit
        {
            get
            { 
                _addRecordSearchesToOnlineAudit = setPropertyValue(_addRecordSearchesToOnlineAudit, PropertyIds.DatabaseAddRecordSearchesToOnlineAudit);
                return _addRecordSearchesToOnlineAudit;
            }
            // Deserialization fills this member through the setter, so an incoming value lands in
            // the field without passing through setPropertyValue; that call runs only on the next
            // read.
            set {_addRecordSearchesToOnlineAudit = value;}
        }

        TrimProperty<AddressHistoryOption> _addressHistory;
        /// <summary>
        /// The setting is an AddressHistoryOption enum, yet the metadata says "string":
        /// ApiAllowableValues publishes the enum's member names as the permitted string values, so
        /// adding or renaming an enum member changes what the API documents here.
        /// </summary>
        [DataMember(Name = "DatabaseAddressHistory")]
        [ApiAllowableValuesAttribute("DatabaseAddressHistory", typeof(AddressHistoryOption))]
        [ApiMemberAttribute(Name = "DatabaseAddressHistory", DataType = "string", IsRequired = false)]
        public TrimProperty<AddressHistoryOption> AddressHistory
        {
            get
            { 
                _addressHistory = setPropertyValue(_addressHistory, PropertyIds.DatabaseAddressHistory);
                return _addressHistory;
            }
            set {_addressHistory = value;}
        }

        TrimProperty<bool> _addToContainerOnHold;
        [DataMember(Name = "DatabaseAddToContainerOnHold")]
        [ApiMemberAttribute(Name = "DatabaseAddToContainerOnHold", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AddToContainerOnHold
        {
            get
            { 
                // The result is written back before it is returned, so the field holds exactly
                // what this read returned.
                _addToContainerOnHold = setPropertyValue(_addToContainerOnHold, PropertyIds.DatabaseAddToContainerOnHold);
                return _addToContainerOnHold;
            }
            set {_addToContainerOnHold = value;}
        }

        TrimProperty<bool> _addUserStampWithNotes;
        /// <summary>
        /// IsRequired = false marks the member optional in the metadata, so a client may leave it
        /// out of a request; on a freshly deserialized instance its field then keeps its default
        /// value until something reads or assigns it.
        /// </summary>
        [DataMember(Name = "DatabaseAddUserStampWithNotes")]
        [ApiMemberAttribute(Name = "DatabaseAddUserStampWithNotes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AddUserStampWithNotes
        {
            get
            { 
                _addUserStampWithNotes = setPropertyValue(_addUserStampWithNotes, PropertyIds.DatabaseAddUserStampWithNotes);
                return _addUserStampWithNotes;
            }
            set {_addUserStampWithNotes = value;}
        }

        TrimProperty<bool> _allowCatalogMessageBodyOnly;
        [DataMember(Name = "DatabaseAllowCatalogMessageBodyOnly")]
        [ApiMemberAttribute(Name = "DatabaseAllowCatalogMessageBodyOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowCatalogMessageBodyOnly
        {
            // Every property in the class uses this same get-then-assign shape. A change to how
            // values are resolved belongs in setPropertyValue rather than in individual getters,
            // or this member would behave differently from the rest.
            get
            { 
                _allowCatalogMessageBodyOnly = setPropertyValue(_allowCatalogMessageBodyOnly, PropertyIds.DatabaseAllowCatalogMessageBodyOnly);
                return _allowCatalogMessageBodyOnly;
            }
            set {_allowCatalogMessageBodyOnly = value;}
        }

        /// <summary>
        /// Wrapper field for a boolean setting; it has no DataMember of its own, so only the
        /// property below appears on the wire.
        /// </summary>
        TrimProperty<bool> _allowLargeFolders;
        [DataMember(Name = "DatabaseAllowLargeFolders")]
        [ApiMemberAttribute(Name = "DatabaseAllowLargeFolders", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowLargeFolders
        {
            get
            { 
                _allowLargeFolders = setPropertyValue(_allowLargeFolders, PropertyIds.DatabaseAllowLargeFolders);
                return _allowLargeFolders;
            }
            set {_allowLargeFolders = value;}
        }

        TrimProperty<bool> _allowManualSentItemsCheckin;
        [DataMember(Name = "DatabaseAllowManualSentItemsCheckin")]
        [ApiMemberAttribute(Name = "DatabaseAllowManualSentItemsCheckin", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowManualSentItemsCheckin
        {
            get
            { 
                // The compiler accepts this call with a TrimProperty<bool> argument and assigns
                // the result back to a TrimProperty<bool> field, so the inherited setPropertyValue
                // must accept and return that wrapper type.
                _allowManualSentItemsCheckin = setPropertyValue(_allowManualSentItemsCheckin, PropertyIds.DatabaseAllowManualSentItemsCheckin);
                return _allowManualSentItemsCheckin;
            }
            set {_allowManualSentItemsCheckin = value;}
        }

        TrimProperty<bool> _allowUsersToSetDblClick;
        /// <summary>
        /// DataType "boolean" describes the wrapped value for the metadata pages; the member's
        /// actual C# type is the TrimProperty&lt;bool&gt; wrapper.
        /// </summary>
        [DataMember(Name = "DatabaseAllowUsersToSetDblClick")]
        [ApiMemberAttribute(Name = "DatabaseAllowUsersToSetDblClick", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowUsersToSetDblClick
        {
            get
            { 
                _allowUsersToSetDblClick = setPropertyValue(_allowUsersToSetDblClick, PropertyIds.DatabaseAllowUsersToSetDblClick);
                return _allowUsersToSetDblClick;
            }
            set {_allowUsersToSetDblClick = value;}
        }

        TrimProperty<bool> _alternatelyContainDuplicateMail;
        [DataMember(Name = "DatabaseAlternatelyContainDuplicateMail")]
        [ApiMemberAttribute(Name = "DatabaseAlternatelyContainDuplicateMail", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AlternatelyContainDuplicateMail
        {
            // The getter runs on every access, even when the field already holds a value; nothing
            // here skips the setPropertyValue call after the first read.
            get
            { 
                _alternatelyContainDuplicateMail = setPropertyValue(_alternatelyContainDuplicateMail, PropertyIds.DatabaseAlternatelyContainDuplicateMail);
                return _alternatelyContainDuplicateMail;
            }
            set {_alternatelyContainDuplicateMail = value;}
        }

        /// <summary>
        /// First of three alternate-workgroup members that mirror WorkgroupServerName,
        /// WorkgroupServerPort and WorkgroupServerURL in wrapper types and attribute shape; a
        /// change to one trio's shape usually needs the same change in the other.
        /// </summary>
        TrimStringProperty _alternateWorkgroupServerName;
        [DataMember(Name = "DatabaseAlternateWorkgroupServerName")]
        [ApiMemberAttribute(Name = "DatabaseAlternateWorkgroupServerName", DataType = "string", IsRequired = false)]
        public TrimStringProperty AlternateWorkgroupServerName
        {
            get
            { 
                // TrimStringProperty is passed to the same setPropertyValue name used for
                // TrimProperty<T> members, so the base class offers a form of that method that
                // accepts and returns this string wrapper type.
                _alternateWorkgroupServerName = setPropertyValue(_alternateWorkgroupServerName, PropertyIds.DatabaseAlternateWorkgroupServerName);
                return _alternateWorkgroupServerName;
            }
            set {_alternateWorkgroupServerName = value;}
        }

        TrimProperty<int> _alternateWorkgroupServerPort;
        /// <summary>
        /// An int-backed member documented as "integer"; unlike the long-backed interval members,
        /// its range is limited to 32 bits on the C# side.
        /// </summary>
        [DataMember(Name = "DatabaseAlternateWorkgroupServerPort")]
        [ApiMemberAttribute(Name = "DatabaseAlternateWorkgroupServerPort", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> AlternateWorkgroupServerPort
        {
            get
            { 
                _alternateWorkgroupServerPort = setPropertyValue(_alternateWorkgroupServerPort, PropertyIds.DatabaseAlternateWorkgroupServerPort);
                return _alternateWorkgroupServerPort;
            }
            set {_alternateWorkgroupServerPort = value;}
        }

        /// <summary>
        /// The URL member of the alternate trio is a TrimStringProperty, the same wrapper the
        /// server name uses, and it is documented as "string".
        /// </summary>
        TrimStringProperty _alternateWorkgroupServerURL;
        [DataMember(Name = "DatabaseAlternateWorkgroupServerURL")]
        [ApiMemberAttribute(Name = "DatabaseAlternateWorkgroupServerURL", DataType = "string", IsRequired = false)]
        public TrimStringProperty AlternateWorkgroupServerURL
        {
            get
            { 
                _alternateWorkgroupServerURL = setPropertyValue(_alternateWorkgroupServerURL, PropertyIds.DatabaseAlternateWorkgroupServerURL);
                return _alternateWorkgroupServerURL;
            }
            set {_alternateWorkgroupServerURL = value;}
        }

        TrimProperty<bool> _alwaysCheckSpelling;
        [DataMember(Name = "DatabaseAlwaysCheckSpelling")]
        [ApiMemberAttribute(Name = "DatabaseAlwaysCheckSpelling", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AlwaysCheckSpelling
        {
            get
            { 
                // Setting this through the public setter and then reading it yields
                // setPropertyValue's result for the assigned wrapper, not necessarily the wrapper
                // itself.
                _alwaysCheckSpelling = setPropertyValue(_alwaysCheckSpelling, PropertyIds.DatabaseAlwaysCheckSpelling);
                return _alwaysCheckSpelling;
            }
            set {_alwaysCheckSpelling = value;}
        }

        TrimProperty<bool> _attachActionReferenceFileToEmail;
        /// <summary>
        /// The ApiMember Name duplicates the DataMember Name; if only one of them is edited, the
        /// metadata pages document a name the serializer does not use.
        /// </summary>
        [DataMember(Name = "DatabaseAttachActionReferenceFileToEmail")]
        [ApiMemberAttribute(Name = "DatabaseAttachActionReferenceFileToEmail", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AttachActionReferenceFileToEmail
        {
            get
            { 
                _attachActionReferenceFileToEmail = setPropertyValue(_attachActionReferenceFileToEmail, PropertyIds.DatabaseAttachActionReferenceFileToEmail);
                return _attachActionReferenceFileToEmail;
            }
            set {_attachActionReferenceFileToEmail = value;}
        }

        /// <summary>
        /// Boolean wrapper field, default until first assigned or read; it is never serialized
        /// directly.
        /// </summary>
        TrimProperty<bool> _auditActive;
        [DataMember(Name = "DatabaseAuditActive")]
        [ApiMemberAttribute(Name = "DatabaseAuditActive", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AuditActive
        {
            get
            { 
                _auditActive = setPropertyValue(_auditActive, PropertyIds.DatabaseAuditActive);
                return _auditActive;
            }
            set {_auditActive = value;}
        }

        /// <summary>
        /// Uses TrimStringObject rather than TrimStringProperty, a distinct wrapper type, while the
        /// metadata still documents it as "string"; the two wrapper kinds are not interchangeable
        /// in the field or the setter.
        /// </summary>
        TrimStringObject _auditLogContainer;
        [DataMember(Name = "DatabaseAuditLogContainer")]
        [ApiMemberAttribute(Name = "DatabaseAuditLogContainer", DataType = "string", IsRequired = false)]
        public TrimStringObject AuditLogContainer
        {
            get
            { 
                // Calls the TrimStringObject form of setPropertyValue, so changing this member's
                // wrapper type changes which form is used and what type comes back.
                _auditLogContainer = setPropertyValue(_auditLogContainer, PropertyIds.DatabaseAuditLogContainer);
                return _auditLogContainer;
            }
            set {_auditLogContainer = value;}
        }

        TrimStringObject _auditLogRecordType;
        /// <summary>
        /// The record-type member pairs with AuditLogContainer above in wrapper type
        /// (TrimStringObject) and attribute shape; both are optional, string-documented members.
        /// </summary>
        [DataMember(Name = "DatabaseAuditLogRecordType")]
        [ApiMemberAttribute(Name = "DatabaseAuditLogRecordType", DataType = "string", IsRequired = false)]
        public TrimStringObject AuditLogRecordType
        {
            get
            { 
                _auditLogRecordType = setPropertyValue(_auditLogRecordType, PropertyIds.DatabaseAuditLogRecordType);
                return _auditLogRecordType;
            }
            set {_auditLogRecordType = value;}
        }

        /// <summary>
        /// Backing field for a boolean setting with no Verb restriction, so the metadata documents
        /// it for every verb.
        /// </summary>
        TrimProperty<bool> _autoConnect;
        [DataMember(Name = "DatabaseAutoConnect")]
        [ApiMemberAttribute(Name = "DatabaseAutoConnect", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoConnect
        {
            get
            { 
                _autoConnect = setPropertyValue(_autoConnect, PropertyIds.DatabaseAutoConnect);
                return _autoConnect;
            }
            set {_autoConnect = value;}
        }

        TrimProperty<bool> _autoFinalizeEmail;
        [DataMember(Name = "DatabaseAutoFinalizeEmail")]
        [ApiMemberAttribute(Name = "DatabaseAutoFinalizeEmail", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoFinalizeEmail
        {
            get
            { 
                // Field and PropertyIds key are matched by name (_autoFinalizeEmail and
                // DatabaseAutoFinalizeEmail); the compiler does not check this pairing, so a
                // copy-paste slip would compile silently.
                _autoFinalizeEmail = setPropertyValue(_autoFinalizeEmail, PropertyIds.DatabaseAutoFinalizeEmail);
                return _autoFinalizeEmail;
            }
            set {_autoFinalizeEmail = value;}
        }

        TrimProperty<bool> _autoGenerateThumbnail;
        /// <summary>
        /// Renaming the C# property AutoGenerateThumbnail would not change the payload, because the
        /// serializer uses the DataMember Name given here.
        /// </summary>
        [DataMember(Name = "DatabaseAutoGenerateThumbnail")]
        [ApiMemberAttribute(Name = "DatabaseAutoGenerateThumbnail", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoGenerateThumbnail
        {
            get
            { 
                _autoGenerateThumbnail = setPropertyValue(_autoGenerateThumbnail, PropertyIds.DatabaseAutoGenerateThumbnail);
                return _autoGenerateThumbnail;
            }
            set {_autoGenerateThumbnail = value;}
        }

        TrimProperty<bool> _autoVitalRecordReview;
        [DataMember(Name = "DatabaseAutoVitalRecordReview")]
        [ApiMemberAttribute(Name = "DatabaseAutoVitalRecordReview", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoVitalRecordReview
        {
            // Reads go through setPropertyValue on every call, so code that reads this member in a
            // loop calls it once per iteration.
            get
            { 
                _autoVitalRecordReview = setPropertyValue(_autoVitalRecordReview, PropertyIds.DatabaseAutoVitalRecordReview);
                return _autoVitalRecordReview;
            }
            set {_autoVitalRecordReview = value;}
        }

        /// <summary>
        /// Boolean wrapper; like the other fields it is assigned only in this property's getter and
        /// setter.
        /// </summary>
        TrimProperty<bool> _blueprintsConverted;
        [DataMember(Name = "DatabaseBlueprintsConverted")]
        [ApiMemberAttribute(Name = "DatabaseBlueprintsConverted", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> BlueprintsConverted
        {
            get
            { 
                _blueprintsConverted = setPropertyValue(_blueprintsConverted, PropertyIds.DatabaseBlueprintsConverted);
                return _blueprintsConverted;
            }
            set {_blueprintsConverted = value;}
        }

        TrimProperty<bool> _bypassBobChildListLimits;
        [DataMember(Name = "DatabaseBypassBobChildListLimits")]
        [ApiMemberAttribute(Name = "DatabaseBypassBobChildListLimits", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> BypassBobChildListLimits
        {
            get
            { 
                // Passes DatabaseBypassBobChildListLimits, whose name matches the DataMember and
                // ApiMember names above; all three must keep the same spelling.
                _bypassBobChildListLimits = setPropertyValue(_bypassBobChildListLimits, PropertyIds.DatabaseBypassBobChildListLimits);
                return _bypassBobChildListLimits;
            }
            set {_bypassBobChildListLimits = value;}
        }

        TrimProperty<bool> _calculateDispositionEvents;
        [DataMember(Name = "DatabaseCalculateDispositionEvents")]
        [ApiMemberAttribute(Name = "DatabaseCalculateDispositionEvents", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CalculateDispositionEvents
        {
            get
            { 
                // The wrapper returned here is also kept in the field, so a caller that changes
                // the returned object and then reads again passes that changed object back into
                // setPropertyValue.
                _calculateDispositionEvents = setPropertyValue(_calculateDispositionEvents, PropertyIds.DatabaseCalculateDispositionEvents);
                return _calculateDispositionEvents;
            }
            set {_calculateDispositionEvents = value;}
        }

        TrimProperty<NativeMailStyles> _captureNativeMailAs;
        /// <summary>
        /// An enum-typed member whose ApiMember sets Verb = "GET", so the metadata documents it
        /// only for GET requests; the C# setter is still public, and nothing in this class stops
        /// code from assigning it.
        /// </summary>
        [DataMember(Name = "DatabaseCaptureNativeMailAs")]
        [ApiAllowableValuesAttribute("DatabaseCaptureNativeMailAs", typeof(NativeMailStyles))]
        [ApiMemberAttribute(Name = "DatabaseCaptureNativeMailAs", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<NativeMailStyles> CaptureNativeMailAs
        {
            get
            { 
                _captureNativeMailAs = setPropertyValue(_captureNativeMailAs, PropertyIds.DatabaseCaptureNativeMailAs);
                return _captureNativeMailAs;
            }
            set {_captureNativeMailAs = value;}
        }

        /// <summary>
        /// Two cascade members differ only in their final word (Classifications vs
        /// ClassificationSchedules); each has its own field and key, and they must not be
        /// cross-wired.
        /// </summary>
        TrimProperty<bool> _cascadeClassifications;
        [DataMember(Name = "DatabaseCascadeClassifications")]
        [ApiMemberAttribute(Name = "DatabaseCascadeClassifications", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CascadeClassifications
        {
            get
            { 
                _cascadeClassifications = setPropertyValue(_cascadeClassifications, PropertyIds.DatabaseCascadeClassifications);
                return _cascadeClassifications;
            }
            set {_cascadeClassifications = value;}
        }

        TrimProperty<bool> _cascadeClassificationSchedules;
        [DataMember(Name = "DatabaseCascadeClassificationSchedules")]
        [ApiMemberAttribute(Name = "DatabaseCascadeClassificationSchedules", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CascadeClassificationSchedules
        {
            get
            { 
                // Keyed by DatabaseCascadeClassificationSchedules, not
                // DatabaseCascadeClassifications; swapping the keys would compile and make each
                // getter pass the other's id.
                _cascadeClassificationSchedules = setPropertyValue(_cascadeClassificationSchedules, PropertyIds.DatabaseCascadeClassificationSchedules);
                return _cascadeClassificationSchedules;
            }
            set {_cascadeClassificationSchedules = value;}
        }

        /// <summary>
        /// Backing field for the container-fields cascade option; it is independent of the
        /// parent-fields option that follows.
        /// </summary>
        TrimProperty<bool> _cascadeContainerFields;
        [DataMember(Name = "DatabaseCascadeContainerFields")]
        [ApiMemberAttribute(Name = "DatabaseCascadeContainerFields", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CascadeContainerFields
        {
            get
            { 
                _cascadeContainerFields = setPropertyValue(_cascadeContainerFields, PropertyIds.DatabaseCascadeContainerFields);
                return _cascadeContainerFields;
            }
            set {_cascadeContainerFields = value;}
        }

        TrimProperty<bool> _cascadeParentFields;
        [DataMember(Name = "DatabaseCascadeParentFields")]
        [ApiMemberAttribute(Name = "DatabaseCascadeParentFields", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CascadeParentFields
        {
            // Same get-then-assign shape as every other member; reading it has the side effect of
            // rewriting _cascadeParentFields.
            get
            { 
                _cascadeParentFields = setPropertyValue(_cascadeParentFields, PropertyIds.DatabaseCascadeParentFields);
                return _cascadeParentFields;
            }
            set {_cascadeParentFields = value;}
        }

        TrimProperty<bool> _catalogAuditLogs;
        /// <summary>
        /// Optional boolean member with no verb restriction; the name on the wire is
        /// DatabaseCatalogAuditLogs.
        /// </summary>
        [DataMember(Name = "DatabaseCatalogAuditLogs")]
        [ApiMemberAttribute(Name = "DatabaseCatalogAuditLogs", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CatalogAuditLogs
        {
            get
            { 
                _catalogAuditLogs = setPropertyValue(_catalogAuditLogs, PropertyIds.DatabaseCatalogAuditLogs);
                return _catalogAuditLogs;
            }
            set {_catalogAuditLogs = value;}
        }

        /// <summary>
        /// An int-backed wrapper, documented as "integer", with no range stated anywhere in this
        /// class.
        /// </summary>
        TrimProperty<int> _chatBreakInterval;
        [DataMember(Name = "DatabaseChatBreakInterval")]
        [ApiMemberAttribute(Name = "DatabaseChatBreakInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ChatBreakInterval
        {
            get
            { 
                _chatBreakInterval = setPropertyValue(_chatBreakInterval, PropertyIds.DatabaseChatBreakInterval);
                return _chatBreakInterval;
            }
            set {_chatBreakInterval = value;}
        }

        TrimProperty<bool> _checkFileTypesInContainers;
        [DataMember(Name = "DatabaseCheckFileTypesInContainers")]
        [ApiMemberAttribute(Name = "DatabaseCheckFileTypesInContainers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CheckFileTypesInContainers
        {
            get
            { 
                // Rewrites the field before returning, so the field and the returned wrapper agree
                // after every read.
                _checkFileTypesInContainers = setPropertyValue(_checkFileTypesInContainers, PropertyIds.DatabaseCheckFileTypesInContainers);
                return _checkFileTypesInContainers;
            }
            set {_checkFileTypesInContainers = value;}
        }

        TrimProperty<bool> _checkForDuplicateDocuments;
        [DataMember(Name = "DatabaseCheckForDuplicateDocuments")]
        [ApiMemberAttribute(Name = "DatabaseCheckForDuplicateDocuments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CheckForDuplicateDocuments
        {
            // Like every getter here, this runs setPropertyValue each time and never returns the
            // field untouched.
            get
            { 
                _checkForDuplicateDocuments = setPropertyValue(_checkForDuplicateDocuments, PropertyIds.DatabaseCheckForDuplicateDocuments);
                return _checkForDuplicateDocuments;
            }
            set {_checkForDuplicateDocuments = value;}
        }

        TrimProperty<bool> _checkForDuplicateEmailMessages;
        [DataMember(Name = "DatabaseCheckForDuplicateEmailMessages")]
        [ApiMemberAttribute(Name = "DatabaseCheckForDuplicateEmailMessages", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CheckForDuplicateEmailMessages
        {
            get
            { 
                // Keyed by DatabaseCheckForDuplicateEmailMessages; the document-duplicate option
                // just above uses a separate key and field.
                _checkForDuplicateEmailMessages = setPropertyValue(_checkForDuplicateEmailMessages, PropertyIds.DatabaseCheckForDuplicateEmailMessages);
                return _checkForDuplicateEmailMessages;
            }
            set {_checkForDuplicateEmailMessages = value;}
        }

        TrimStringProperty _classificationLastNumber;
        /// <summary>
        /// A string member documented only for GET through Verb = "GET"; the public setter still
        /// lets server-side code or a deserializer assign it.
        /// </summary>
        [DataMember(Name = "DatabaseClassificationLastNumber")]
        [ApiMemberAttribute(Name = "DatabaseClassificationLastNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ClassificationLastNumber
        {
            get
            { 
                _classificationLastNumber = setPropertyValue(_classificationLastNumber, PropertyIds.DatabaseClassificationLastNumber);
                return _classificationLastNumber;
            }
            set {_classificationLastNumber = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the approval option, independent of the classification members
        /// around it.
        /// </summary>
        TrimProperty<bool> _classificationsNeedApproval;
        [DataMember(Name = "DatabaseClassificationsNeedApproval")]
        [ApiMemberAttribute(Name = "DatabaseClassificationsNeedApproval", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ClassificationsNeedApproval
        {
            get
            { 
                _classificationsNeedApproval = setPropertyValue(_classificationsNeedApproval, PropertyIds.DatabaseClassificationsNeedApproval);
                return _classificationsNeedApproval;
            }
            set {_classificationsNeedApproval = value;}
        }

        TrimStringProperty _classificationTopPattern;
        /// <summary>
        /// GET-only in the metadata, like ClassificationLastNumber; both are TrimStringProperty
        /// wrappers documented as "string".
        /// </summary>
        [DataMember(Name = "DatabaseClassificationTopPattern")]
        [ApiMemberAttribute(Name = "DatabaseClassificationTopPattern", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ClassificationTopPattern
        {
            get
            { 
                _classificationTopPattern = setPropertyValue(_classificationTopPattern, PropertyIds.DatabaseClassificationTopPattern);
                return _classificationTopPattern;
            }
            set {_classificationTopPattern = value;}
        }

        TrimProperty<bool> _classifiedSecurity;
        /// <summary>
        /// A boolean member marked Verb = "GET", one of the members the metadata documents only for
        /// reads.
        /// </summary>
        [DataMember(Name = "DatabaseClassifiedSecurity")]
        [ApiMemberAttribute(Name = "DatabaseClassifiedSecurity", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> ClassifiedSecurity
        {
            get
            { 
                _classifiedSecurity = setPropertyValue(_classifiedSecurity, PropertyIds.DatabaseClassifiedSecurity);
                return _classifiedSecurity;
            }
            set {_classifiedSecurity = value;}
        }

        /// <summary>
        /// First of several cache-size members, each backed by TrimProperty&lt;int&gt; and
        /// documented as "integer"; each has its own field and key, and none reads another.
        /// </summary>
        TrimProperty<int> _clientDocumentCacheSize;
        [DataMember(Name = "DatabaseClientDocumentCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseClientDocumentCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ClientDocumentCacheSize
        {
            get
            { 
                _clientDocumentCacheSize = setPropertyValue(_clientDocumentCacheSize, PropertyIds.DatabaseClientDocumentCacheSize);
                return _clientDocumentCacheSize;
            }
            set {_clientDocumentCacheSize = value;}
        }

        TrimProperty<bool> _clientRecordAccessReferenced;
        [DataMember(Name = "DatabaseClientRecordAccessReferenced")]
        [ApiMemberAttribute(Name = "DatabaseClientRecordAccessReferenced", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ClientRecordAccessReferenced
        {
            get
            { 
                // Passes DatabaseClientRecordAccessReferenced; the similarly shaped
                // MatterRecordAccessReferenced uses a separate key and field.
                _clientRecordAccessReferenced = setPropertyValue(_clientRecordAccessReferenced, PropertyIds.DatabaseClientRecordAccessReferenced);
                return _clientRecordAccessReferenced;
            }
            set {_clientRecordAccessReferenced = value;}
        }

        /// <summary>
        /// The three CloseItemsWhen members are separate boolean wrappers; setting one through the
        /// API changes only its own field.
        /// </summary>
        TrimProperty<bool> _closeItemsWhenActionsInProgress;
        [DataMember(Name = "DatabaseCloseItemsWhenActionsInProgress")]
        [ApiMemberAttribute(Name = "DatabaseCloseItemsWhenActionsInProgress", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CloseItemsWhenActionsInProgress
        {
            get
            { 
                _closeItemsWhenActionsInProgress = setPropertyValue(_closeItemsWhenActionsInProgress, PropertyIds.DatabaseCloseItemsWhenActionsInProgress);
                return _closeItemsWhenActionsInProgress;
            }
            set {_closeItemsWhenActionsInProgress = value;}
        }

        TrimProperty<bool> _closeItemsWhenAssigneeSet;
        [DataMember(Name = "DatabaseCloseItemsWhenAssigneeSet")]
        [ApiMemberAttribute(Name = "DatabaseCloseItemsWhenAssigneeSet", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CloseItemsWhenAssigneeSet
        {
            get
            { 
                // Calls setPropertyValue with this member's field and key and keeps the result, as
                // every getter in the class does.
                _closeItemsWhenAssigneeSet = setPropertyValue(_closeItemsWhenAssigneeSet, PropertyIds.DatabaseCloseItemsWhenAssigneeSet);
                return _closeItemsWhenAssigneeSet;
            }
            set {_closeItemsWhenAssigneeSet = value;}
        }

        TrimProperty<bool> _closeItemsWhenCheckedOut;
        /// <summary>
        /// Optional boolean with wire name DatabaseCloseItemsWhenCheckedOut; the ApiMember copy of
        /// the name has to change with it.
        /// </summary>
        [DataMember(Name = "DatabaseCloseItemsWhenCheckedOut")]
        [ApiMemberAttribute(Name = "DatabaseCloseItemsWhenCheckedOut", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CloseItemsWhenCheckedOut
        {
            get
            { 
                _closeItemsWhenCheckedOut = setPropertyValue(_closeItemsWhenCheckedOut, PropertyIds.DatabaseCloseItemsWhenCheckedOut);
                return _closeItemsWhenCheckedOut;
            }
            set {_closeItemsWhenCheckedOut = value;}
        }

        /// <summary>
        /// Boolean wrapper for the update-comments option; UpdateCommentsAreMandatory further down
        /// is a separate member with its own key.
        /// </summary>
        TrimProperty<bool> _collectUpdateComments;
        [DataMember(Name = "DatabaseCollectUpdateComments")]
        [ApiMemberAttribute(Name = "DatabaseCollectUpdateComments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CollectUpdateComments
        {
            get
            { 
                _collectUpdateComments = setPropertyValue(_collectUpdateComments, PropertyIds.DatabaseCollectUpdateComments);
                return _collectUpdateComments;
            }
            set {_collectUpdateComments = value;}
        }

        TrimProperty<bool> _confirmContactValidation;
        [DataMember(Name = "DatabaseConfirmContactValidation")]
        [ApiMemberAttribute(Name = "DatabaseConfirmContactValidation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ConfirmContactValidation
        {
            get
            { 
                // Keyed by DatabaseConfirmContactValidation; the location counterpart that follows
                // uses its own key, so the two never share a field.
                _confirmContactValidation = setPropertyValue(_confirmContactValidation, PropertyIds.DatabaseConfirmContactValidation);
                return _confirmContactValidation;
            }
            set {_confirmContactValidation = value;}
        }

        TrimProperty<bool> _confirmLocationValidation;
        [DataMember(Name = "DatabaseConfirmLocationValidation")]
        [ApiMemberAttribute(Name = "DatabaseConfirmLocationValidation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ConfirmLocationValidation
        {
            // Reading this member from a serializer or watch window calls setPropertyValue and
            // replaces _confirmLocationValidation.
            get
            { 
                _confirmLocationValidation = setPropertyValue(_confirmLocationValidation, PropertyIds.DatabaseConfirmLocationValidation);
                return _confirmLocationValidation;
            }
            set {_confirmLocationValidation = value;}
        }

        /// <summary>
        /// Int-backed day count documented as "integer"; the C# type bounds it to the int range.
        /// </summary>
        TrimProperty<int> _consignmentApprovalReminderDays;
        [DataMember(Name = "DatabaseConsignmentApprovalReminderDays")]
        [ApiMemberAttribute(Name = "DatabaseConsignmentApprovalReminderDays", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ConsignmentApprovalReminderDays
        {
            get
            { 
                _consignmentApprovalReminderDays = setPropertyValue(_consignmentApprovalReminderDays, PropertyIds.DatabaseConsignmentApprovalReminderDays);
                return _consignmentApprovalReminderDays;
            }
            set {_consignmentApprovalReminderDays = value;}
        }

        /// <summary>
        /// TrimStringObject wrapper, the same kind used by the audit-log container and record-type
        /// members, documented to clients as "string".
        /// </summary>
        TrimStringObject _consignmentLogContainer;
        [DataMember(Name = "DatabaseConsignmentLogContainer")]
        [ApiMemberAttribute(Name = "DatabaseConsignmentLogContainer", DataType = "string", IsRequired = false)]
        public TrimStringObject ConsignmentLogContainer
        {
            get
            { 
                _consignmentLogContainer = setPropertyValue(_consignmentLogContainer, PropertyIds.DatabaseConsignmentLogContainer);
                return _consignmentLogContainer;
            }
            set {_consignmentLogContainer = value;}
        }

        TrimStringObject _consignmentLogRecordType;
        [DataMember(Name = "DatabaseConsignmentLogRecordType")]
        [ApiMemberAttribute(Name = "DatabaseConsignmentLogRecordType", DataType = "string", IsRequired = false)]
        public TrimStringObject ConsignmentLogRecordType
        {
            get
            { 
                // Uses the TrimStringObject overload of setPropertyValue, matching
                // ConsignmentLogContainer above.
                _consignmentLogRecordType = setPropertyValue(_consignmentLogRecordType, PropertyIds.DatabaseConsignmentLogRecordType);
                return _consignmentLogRecordType;
            }
            set {_consignmentLogRecordType = value;}
        }

        /// <summary>
        /// Boolean wrapper field; default until first assigned or read.
        /// </summary>
        TrimProperty<bool> _containerRulesForAlternate;
        [DataMember(Name = "DatabaseContainerRulesForAlternate")]
        [ApiMemberAttribute(Name = "DatabaseContainerRulesForAlternate", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerRulesForAlternate
        {
            get
            { 
                _containerRulesForAlternate = setPropertyValue(_containerRulesForAlternate, PropertyIds.DatabaseContainerRulesForAlternate);
                return _containerRulesForAlternate;
            }
            set {_containerRulesForAlternate = value;}
        }

        TrimProperty<ContentEngineType> _contentEngine;
        /// <summary>
        /// Enum member published as "string", with allowable values taken from ContentEngineType,
        /// and documented for GET only.
        /// </summary>
        [DataMember(Name = "DatabaseContentEngine")]
        [ApiAllowableValuesAttribute("DatabaseContentEngine", typeof(ContentEngineType))]
        [ApiMemberAttribute(Name = "DatabaseContentEngine", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<ContentEngineType> ContentEngine
        {
            get
            { 
                _contentEngine = setPropertyValue(_contentEngine, PropertyIds.DatabaseContentEngine);
                return _contentEngine;
            }
            set {_contentEngine = value;}
        }

        /// <summary>
        /// Optional boolean, documented for all verbs; the field has no attributes and is not
        /// serialized itself.
        /// </summary>
        TrimProperty<bool> _contentQueryOptimization;
        [DataMember(Name = "DatabaseContentQueryOptimization")]
        [ApiMemberAttribute(Name = "DatabaseContentQueryOptimization", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContentQueryOptimization
        {
            get
            { 
                _contentQueryOptimization = setPropertyValue(_contentQueryOptimization, PropertyIds.DatabaseContentQueryOptimization);
                return _contentQueryOptimization;
            }
            set {_contentQueryOptimization = value;}
        }

        TrimProperty<bool> _createUdfChangedEvents;
        [DataMember(Name = "DatabaseCreateUdfChangedEvents")]
        [ApiMemberAttribute(Name = "DatabaseCreateUdfChangedEvents", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CreateUdfChangedEvents
        {
            get
            { 
                // The key spells Udf exactly as the DataMember name does; the PropertyIds member
                // and the wire name must agree character for character.
                _createUdfChangedEvents = setPropertyValue(_createUdfChangedEvents, PropertyIds.DatabaseCreateUdfChangedEvents);
                return _createUdfChangedEvents;
            }
            set {_createUdfChangedEvents = value;}
        }

        /// <summary>
        /// First of the currency members, which mix int wrappers (digits and formats) and string
        /// wrappers (symbols); check the wrapper type before assigning.
        /// </summary>
        TrimProperty<int> _currencyDecimalDigits;
        [DataMember(Name = "DatabaseCurrencyDecimalDigits")]
        [ApiMemberAttribute(Name = "DatabaseCurrencyDecimalDigits", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> CurrencyDecimalDigits
        {
            get
            { 
                _currencyDecimalDigits = setPropertyValue(_currencyDecimalDigits, PropertyIds.DatabaseCurrencyDecimalDigits);
                return _currencyDecimalDigits;
            }
            set {_currencyDecimalDigits = value;}
        }

        /// <summary>
        /// A TrimStringProperty member documented as "string".
        /// </summary>
        TrimStringProperty _currencyDecimalSymbol;
        [DataMember(Name = "DatabaseCurrencyDecimalSymbol")]
        [ApiMemberAttribute(Name = "DatabaseCurrencyDecimalSymbol", DataType = "string", IsRequired = false)]
        public TrimStringProperty CurrencyDecimalSymbol
        {
            get
            { 
                _currencyDecimalSymbol = setPropertyValue(_currencyDecimalSymbol, PropertyIds.DatabaseCurrencyDecimalSymbol);
                return _currencyDecimalSymbol;
            }
            set {_currencyDecimalSymbol = value;}
        }

        /// <summary>
        /// An int-backed wrapper documented as "integer", in the currency group alongside the
        /// string-backed symbol members.
        /// </summary>
        TrimProperty<int> _currencyGroupingFmt;
        [DataMember(Name = "DatabaseCurrencyGroupingFmt")]
        [ApiMemberAttribute(Name = "DatabaseCurrencyGroupingFmt", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> CurrencyGroupingFmt
        {
            get
            { 
                _currencyGroupingFmt = setPropertyValue(_currencyGroupingFmt, PropertyIds.DatabaseCurrencyGroupingFmt);
                return _currencyGroupingFmt;
            }
            set {_currencyGroupingFmt = value;}
        }

        TrimStringProperty _currencyGroupingSymbol;
        [DataMember(Name = "DatabaseCurrencyGroupingSymbol")]
        [ApiMemberAttribute(Name = "DatabaseCurrencyGroupingSymbol", DataType = "string", IsRequired = false)]
        public TrimStringProperty CurrencyGroupingSymbol
        {
            get
            { 
                // Read path identical to the other currency members: setPropertyValue with this
                // field and DatabaseCurrencyGroupingSymbol, result stored and returned.
                _currencyGroupingSymbol = setPropertyValue(_currencyGroupingSymbol, PropertyIds.DatabaseCurrencyGroupingSymbol);
                return _currencyGroupingSymbol;
            }
            set {_currencyGroupingSymbol = value;}
        }

        TrimProperty<int> _currencyNegativeFormat;
        /// <summary>
        /// Int-backed and documented as "integer"; its positive-format counterpart is a separate
        /// member with its own key.
        /// </summary>
        [DataMember(Name = "DatabaseCurrencyNegativeFormat")]
        [ApiMemberAttribute(Name = "DatabaseCurrencyNegativeFormat", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> CurrencyNegativeFormat
        {
            get
            { 
                _currencyNegativeFormat = setPropertyValue(_currencyNegativeFormat, PropertyIds.DatabaseCurrencyNegativeFormat);
                return _currencyNegativeFormat;
            }
            set {_currencyNegativeFormat = value;}
        }

        TrimProperty<int> _currencyPositiveFormat;
        [DataMember(Name = "DatabaseCurrencyPositiveFormat")]
        [ApiMemberAttribute(Name = "DatabaseCurrencyPositiveFormat", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> CurrencyPositiveFormat
        {
            get
            { 
                // Keyed by DatabaseCurrencyPositiveFormat; exchanging keys with
                // CurrencyNegativeFormat would compile without error.
                _currencyPositiveFormat = setPropertyValue(_currencyPositiveFormat, PropertyIds.DatabaseCurrencyPositiveFormat);
                return _currencyPositiveFormat;
            }
            set {_currencyPositiveFormat = value;}
        }

        /// <summary>
        /// String wrapper for the currency symbol, the last of the currency members.
        /// </summary>
        TrimStringProperty _currencySymbol;
        [DataMember(Name = "DatabaseCurrencySymbol")]
        [ApiMemberAttribute(Name = "DatabaseCurrencySymbol", DataType = "string", IsRequired = false)]
        public TrimStringProperty CurrencySymbol
        {
            get
            { 
                _currencySymbol = setPropertyValue(_currencySymbol, PropertyIds.DatabaseCurrencySymbol);
                return _currencySymbol;
            }
            set {_currencySymbol = value;}
        }

        TrimStringObject _currentUser;
        /// <summary>
        /// A TrimStringObject documented only for GET; the metadata presents it as read-only,
        /// though the C# setter is public.
        /// </summary>
        [DataMember(Name = "DatabaseCurrentUser")]
        [ApiMemberAttribute(Name = "DatabaseCurrentUser", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CurrentUser
        {
            get
            { 
                _currentUser = setPropertyValue(_currentUser, PropertyIds.DatabaseCurrentUser);
                return _currentUser;
            }
            set {_currentUser = value;}
        }

        TrimStringProperty _currentWorkgroup;
        /// <summary>
        /// CurrentWorkgroup uses TrimStringProperty while CurrentUser above uses TrimStringObject,
        /// even though both are documented as GET-only strings; their wrapper types differ.
        /// </summary>
        [DataMember(Name = "DatabaseCurrentWorkgroup")]
        [ApiMemberAttribute(Name = "DatabaseCurrentWorkgroup", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CurrentWorkgroup
        {
            get
            { 
                _currentWorkgroup = setPropertyValue(_currentWorkgroup, PropertyIds.DatabaseCurrentWorkgroup);
                return _currentWorkgroup;
            }
            set {_currentWorkgroup = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the data-security option; DocumentSecurity below is separate.
        /// </summary>
        TrimProperty<bool> _dataSecurity;
        [DataMember(Name = "DatabaseDataSecurity")]
        [ApiMemberAttribute(Name = "DatabaseDataSecurity", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DataSecurity
        {
            get
            { 
                _dataSecurity = setPropertyValue(_dataSecurity, PropertyIds.DatabaseDataSecurity);
                return _dataSecurity;
            }
            set {_dataSecurity = value;}
        }

        TrimProperty<DblClickContainerStyle> _dblClickContainers;
        /// <summary>
        /// Enum member whose allowable values come from DblClickContainerStyle, a different enum
        /// from the DblClickStyle used by the two members after it.
        /// </summary>
        [DataMember(Name = "DatabaseDblClickContainers")]
        [ApiAllowableValuesAttribute("DatabaseDblClickContainers", typeof(DblClickContainerStyle))]
        [ApiMemberAttribute(Name = "DatabaseDblClickContainers", DataType = "string", IsRequired = false)]
        public TrimProperty<DblClickContainerStyle> DblClickContainers
        {
            get
            { 
                _dblClickContainers = setPropertyValue(_dblClickContainers, PropertyIds.DatabaseDblClickContainers);
                return _dblClickContainers;
            }
            set {_dblClickContainers = value;}
        }

        TrimProperty<DblClickStyle> _dblClickDocsDesktop;
        /// <summary>
        /// DblClickStyle also types DblClickDocsTrim, so a change to that enum changes the
        /// allowable values documented for both members.
        /// </summary>
        [DataMember(Name = "DatabaseDblClickDocsDesktop")]
        [ApiAllowableValuesAttribute("DatabaseDblClickDocsDesktop", typeof(DblClickStyle))]
        [ApiMemberAttribute(Name = "DatabaseDblClickDocsDesktop", DataType = "string", IsRequired = false)]
        public TrimProperty<DblClickStyle> DblClickDocsDesktop
        {
            get
            { 
                _dblClickDocsDesktop = setPropertyValue(_dblClickDocsDesktop, PropertyIds.DatabaseDblClickDocsDesktop);
                return _dblClickDocsDesktop;
            }
            set {_dblClickDocsDesktop = value;}
        }

        TrimProperty<DblClickStyle> _dblClickDocsTrim;
        [DataMember(Name = "DatabaseDblClickDocsTrim")]
        [ApiAllowableValuesAttribute("DatabaseDblClickDocsTrim", typeof(DblClickStyle))]
        [ApiMemberAttribute(Name = "DatabaseDblClickDocsTrim", DataType = "string", IsRequired = false)]
        public TrimProperty<DblClickStyle> DblClickDocsTrim
        {
            get
            { 
                // Same enum type as DblClickDocsDesktop but a different PropertyIds key; the two
                // members stay independent.
                _dblClickDocsTrim = setPropertyValue(_dblClickDocsTrim, PropertyIds.DatabaseDblClickDocsTrim);
                return _dblClickDocsTrim;
            }
            set {_dblClickDocsTrim = value;}
        }

        /// <summary>
        /// A plain string wrapper that sits among the enum-typed double-click members; it has no
        /// allowable-values list.
        /// </summary>
        TrimStringProperty _dblClickExtLink;
        [DataMember(Name = "DatabaseDblClickExtLink")]
        [ApiMemberAttribute(Name = "DatabaseDblClickExtLink", DataType = "string", IsRequired = false)]
        public TrimStringProperty DblClickExtLink
        {
            get
            { 
                _dblClickExtLink = setPropertyValue(_dblClickExtLink, PropertyIds.DatabaseDblClickExtLink);
                return _dblClickExtLink;
            }
            set {_dblClickExtLink = value;}
        }

        TrimProperty<DatabaseTypes> _dbms;
        /// <summary>
        /// Enum of type DatabaseTypes, documented as "string" and for GET only.
        /// </summary>
        [DataMember(Name = "DatabaseDbms")]
        [ApiAllowableValuesAttribute("DatabaseDbms", typeof(DatabaseTypes))]
        [ApiMemberAttribute(Name = "DatabaseDbms", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<DatabaseTypes> Dbms
        {
            get
            { 
                _dbms = setPropertyValue(_dbms, PropertyIds.DatabaseDbms);
                return _dbms;
            }
            set {_dbms = value;}
        }

        /// <summary>
        /// Int-backed year count documented as "integer"; its range is the C# int range.
        /// </summary>
        TrimProperty<int> _declassifyYears;
        [DataMember(Name = "DatabaseDeclassifyYears")]
        [ApiMemberAttribute(Name = "DatabaseDeclassifyYears", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> DeclassifyYears
        {
            get
            { 
                _declassifyYears = setPropertyValue(_declassifyYears, PropertyIds.DatabaseDeclassifyYears);
                return _declassifyYears;
            }
            set {_declassifyYears = value;}
        }

        /// <summary>
        /// A long-backed threshold documented as "integer", like the reminder intervals and
        /// FileSizeLimit.
        /// </summary>
        TrimProperty<long> _deduplicationThreshold;
        [DataMember(Name = "DatabaseDeduplicationThreshold")]
        [ApiMemberAttribute(Name = "DatabaseDeduplicationThreshold", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> DeduplicationThreshold
        {
            get
            { 
                _deduplicationThreshold = setPropertyValue(_deduplicationThreshold, PropertyIds.DatabaseDeduplicationThreshold);
                return _deduplicationThreshold;
            }
            set {_deduplicationThreshold = value;}
        }

        TrimProperty<bool> _defaultAssigneeFromClassificationOwner;
        [DataMember(Name = "DatabaseDefaultAssigneeFromClassificationOwner")]
        [ApiMemberAttribute(Name = "DatabaseDefaultAssigneeFromClassificationOwner", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DefaultAssigneeFromClassificationOwner
        {
            get
            { 
                // Rewrites the field on each read, as all getters here do.
                _defaultAssigneeFromClassificationOwner = setPropertyValue(_defaultAssigneeFromClassificationOwner, PropertyIds.DatabaseDefaultAssigneeFromClassificationOwner);
                return _defaultAssigneeFromClassificationOwner;
            }
            set {_defaultAssigneeFromClassificationOwner = value;}
        }

        /// <summary>
        /// DefaultHome and DefaultOwner share the LocationDefault enum, so both document the same
        /// allowable values and change together when that enum changes.
        /// </summary>
        TrimProperty<LocationDefault> _defaultHome;
        [DataMember(Name = "DatabaseDefaultHome")]
        [ApiAllowableValuesAttribute("DatabaseDefaultHome", typeof(LocationDefault))]
        [ApiMemberAttribute(Name = "DatabaseDefaultHome", DataType = "string", IsRequired = false)]
        public TrimProperty<LocationDefault> DefaultHome
        {
            get
            { 
                _defaultHome = setPropertyValue(_defaultHome, PropertyIds.DatabaseDefaultHome);
                return _defaultHome;
            }
            set {_defaultHome = value;}
        }

        TrimProperty<LocationDefault> _defaultOwner;
        [DataMember(Name = "DatabaseDefaultOwner")]
        [ApiAllowableValuesAttribute("DatabaseDefaultOwner", typeof(LocationDefault))]
        [ApiMemberAttribute(Name = "DatabaseDefaultOwner", DataType = "string", IsRequired = false)]
        public TrimProperty<LocationDefault> DefaultOwner
        {
            get
            { 
                // Keyed by DatabaseDefaultOwner; it shares its enum type, but not its field or
                // key, with DefaultHome.
                _defaultOwner = setPropertyValue(_defaultOwner, PropertyIds.DatabaseDefaultOwner);
                return _defaultOwner;
            }
            set {_defaultOwner = value;}
        }

        /// <summary>
        /// TrimStringObject wrapper documented as "string"; the working-copies store member below
        /// has the same shape.
        /// </summary>
        TrimStringObject _defaultStoreForConsignmentApprovals;
        [DataMember(Name = "DatabaseDefaultStoreForConsignmentApprovals")]
        [ApiMemberAttribute(Name = "DatabaseDefaultStoreForConsignmentApprovals", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultStoreForConsignmentApprovals
        {
            get
            { 
                _defaultStoreForConsignmentApprovals = setPropertyValue(_defaultStoreForConsignmentApprovals, PropertyIds.DatabaseDefaultStoreForConsignmentApprovals);
                return _defaultStoreForConsignmentApprovals;
            }
            set {_defaultStoreForConsignmentApprovals = value;}
        }

        TrimStringObject _defaultStoreForWorkingCopies;
        [DataMember(Name = "DatabaseDefaultStoreForWorkingCopies")]
        [ApiMemberAttribute(Name = "DatabaseDefaultStoreForWorkingCopies", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultStoreForWorkingCopies
        {
            get
            { 
                // The TrimStringObject form of setPropertyValue again, keyed by
                // DatabaseDefaultStoreForWorkingCopies.
                _defaultStoreForWorkingCopies = setPropertyValue(_defaultStoreForWorkingCopies, PropertyIds.DatabaseDefaultStoreForWorkingCopies);
                return _defaultStoreForWorkingCopies;
            }
            set {_defaultStoreForWorkingCopies = value;}
        }

        TrimProperty<bool> _delegatesCanApproveConsignments;
        /// <summary>
        /// Optional boolean with wire name DatabaseDelegatesCanApproveConsignments, documented for
        /// all verbs.
        /// </summary>
        [DataMember(Name = "DatabaseDelegatesCanApproveConsignments")]
        [ApiMemberAttribute(Name = "DatabaseDelegatesCanApproveConsignments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DelegatesCanApproveConsignments
        {
            get
            { 
                _delegatesCanApproveConsignments = setPropertyValue(_delegatesCanApproveConsignments, PropertyIds.DatabaseDelegatesCanApproveConsignments);
                return _delegatesCanApproveConsignments;
            }
            set {_delegatesCanApproveConsignments = value;}
        }

        /// <summary>
        /// Boolean wrapper; deserialization sets it through the setter without calling
        /// setPropertyValue.
        /// </summary>
        TrimProperty<bool> _deleteEmailCaptureDuplicates;
        [DataMember(Name = "DatabaseDeleteEmailCaptureDuplicates")]
        [ApiMemberAttribute(Name = "DatabaseDeleteEmailCaptureDuplicates", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DeleteEmailCaptureDuplicates
        {
            get
            { 
                _deleteEmailCaptureDuplicates = setPropertyValue(_deleteEmailCaptureDuplicates, PropertyIds.DatabaseDeleteEmailCaptureDuplicates);
                return _deleteEmailCaptureDuplicates;
            }
            set {_deleteEmailCaptureDuplicates = value;}
        }

        TrimProperty<bool> _documentSecurity;
        [DataMember(Name = "DatabaseDocumentSecurity")]
        [ApiMemberAttribute(Name = "DatabaseDocumentSecurity", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DocumentSecurity
        {
            get
            { 
                // Keyed by DatabaseDocumentSecurity, distinct from DatabaseDataSecurity above
                // despite the similar names.
                _documentSecurity = setPropertyValue(_documentSecurity, PropertyIds.DatabaseDocumentSecurity);
                return _documentSecurity;
            }
            set {_documentSecurity = value;}
        }

        /// <summary>
        /// Backing field for the document single-instancing option; EmlAttachmentSingleInstancing
        /// further down is a separate member.
        /// </summary>
        TrimProperty<bool> _documentSingleInstancing;
        [DataMember(Name = "DatabaseDocumentSingleInstancing")]
        [ApiMemberAttribute(Name = "DatabaseDocumentSingleInstancing", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DocumentSingleInstancing
        {
            get
            { 
                _documentSingleInstancing = setPropertyValue(_documentSingleInstancing, PropertyIds.DatabaseDocumentSingleInstancing);
                return _documentSingleInstancing;
            }
            set {_documentSingleInstancing = value;}
        }

        TrimProperty<bool> _documentsOnlyWithinFolders;
        [DataMember(Name = "DatabaseDocumentsOnlyWithinFolders")]
        [ApiMemberAttribute(Name = "DatabaseDocumentsOnlyWithinFolders", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DocumentsOnlyWithinFolders
        {
            get
            { 
                // The getter's assignment means a read is never a pure lookup; the field's content
                // changes to whatever setPropertyValue returns.
                _documentsOnlyWithinFolders = setPropertyValue(_documentsOnlyWithinFolders, PropertyIds.DatabaseDocumentsOnlyWithinFolders);
                return _documentsOnlyWithinFolders;
            }
            set {_documentsOnlyWithinFolders = value;}
        }

        /// <summary>
        /// The email-related boolean members that follow each have their own field and key; none
        /// reads another member's field.
        /// </summary>
        TrimProperty<bool> _emailActivitySupervisors;
        [DataMember(Name = "DatabaseEmailActivitySupervisors")]
        [ApiMemberAttribute(Name = "DatabaseEmailActivitySupervisors", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailActivitySupervisors
        {
            get
            { 
                _emailActivitySupervisors = setPropertyValue(_emailActivitySupervisors, PropertyIds.DatabaseEmailActivitySupervisors);
                return _emailActivitySupervisors;
            }
            set {_emailActivitySupervisors = value;}
        }

        TrimProperty<bool> _emailAssignee;
        [DataMember(Name = "DatabaseEmailAssignee")]
        [ApiMemberAttribute(Name = "DatabaseEmailAssignee", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailAssignee
        {
            get
            { 
                // Passes DatabaseEmailAssignee and stores the result, like every other getter.
                _emailAssignee = setPropertyValue(_emailAssignee, PropertyIds.DatabaseEmailAssignee);
                return _emailAssignee;
            }
            set {_emailAssignee = value;}
        }

        TrimProperty<bool> _emailExpandOrganisations;
        /// <summary>
        /// The serialized name keeps the Organisations spelling; clients must send it exactly as
        /// written.
        /// </summary>
        [DataMember(Name = "DatabaseEmailExpandOrganisations")]
        [ApiMemberAttribute(Name = "DatabaseEmailExpandOrganisations", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailExpandOrganisations
        {
            get
            { 
                _emailExpandOrganisations = setPropertyValue(_emailExpandOrganisations, PropertyIds.DatabaseEmailExpandOrganisations);
                return _emailExpandOrganisations;
            }
            set {_emailExpandOrganisations = value;}
        }

        TrimProperty<EmailSecurityMode> _emailSecurity;
        /// <summary>
        /// Enum member typed by EmailSecurityMode, documented as a string limited to that enum's
        /// names.
        /// </summary>
        [DataMember(Name = "DatabaseEmailSecurity")]
        [ApiAllowableValuesAttribute("DatabaseEmailSecurity", typeof(EmailSecurityMode))]
        [ApiMemberAttribute(Name = "DatabaseEmailSecurity", DataType = "string", IsRequired = false)]
        public TrimProperty<EmailSecurityMode> EmailSecurity
        {
            get
            { 
                _emailSecurity = setPropertyValue(_emailSecurity, PropertyIds.DatabaseEmailSecurity);
                return _emailSecurity;
            }
            set {_emailSecurity = value;}
        }

        /// <summary>
        /// Prefix and suffix are separate TrimStringProperty members, each with its own key.
        /// </summary>
        TrimStringProperty _emailSubjectPrefix;
        [DataMember(Name = "DatabaseEmailSubjectPrefix")]
        [ApiMemberAttribute(Name = "DatabaseEmailSubjectPrefix", DataType = "string", IsRequired = false)]
        public TrimStringProperty EmailSubjectPrefix
        {
            get
            { 
                _emailSubjectPrefix = setPropertyValue(_emailSubjectPrefix, PropertyIds.DatabaseEmailSubjectPrefix);
                return _emailSubjectPrefix;
            }
            set {_emailSubjectPrefix = value;}
        }

        TrimStringProperty _emailSubjectSuffix;
        [DataMember(Name = "DatabaseEmailSubjectSuffix")]
        [ApiMemberAttribute(Name = "DatabaseEmailSubjectSuffix", DataType = "string", IsRequired = false)]
        public TrimStringProperty EmailSubjectSuffix
        {
            get
            { 
                // Keyed by DatabaseEmailSubjectSuffix; swapping it with the prefix key would
                // compile without complaint.
                _emailSubjectSuffix = setPropertyValue(_emailSubjectSuffix, PropertyIds.DatabaseEmailSubjectSuffix);
                return _emailSubjectSuffix;
            }
            set {_emailSubjectSuffix = value;}
        }

        TrimProperty<bool> _emlAttachmentSingleInstancing;
        /// <summary>
        /// Optional boolean whose wire name keeps the Eml spelling exactly.
        /// </summary>
        [DataMember(Name = "DatabaseEmlAttachmentSingleInstancing")]
        [ApiMemberAttribute(Name = "DatabaseEmlAttachmentSingleInstancing", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmlAttachmentSingleInstancing
        {
            get
            { 
                _emlAttachmentSingleInstancing = setPropertyValue(_emlAttachmentSingleInstancing, PropertyIds.DatabaseEmlAttachmentSingleInstancing);
                return _emlAttachmentSingleInstancing;
            }
            set {_emlAttachmentSingleInstancing = value;}
        }

        /// <summary>
        /// Int-backed and documented as "integer"; the unit is not stated anywhere in this class.
        /// </summary>
        TrimProperty<int> _emptyRecycleBinAfter;
        [DataMember(Name = "DatabaseEmptyRecycleBinAfter")]
        [ApiMemberAttribute(Name = "DatabaseEmptyRecycleBinAfter", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> EmptyRecycleBinAfter
        {
            get
            { 
                _emptyRecycleBinAfter = setPropertyValue(_emptyRecycleBinAfter, PropertyIds.DatabaseEmptyRecycleBinAfter);
                return _emptyRecycleBinAfter;
            }
            set {_emptyRecycleBinAfter = value;}
        }

        TrimProperty<bool> _enableScheduledTasks;
        /// <summary>
        /// A boolean documented only for GET (Verb = "GET"), one of the few boolean members with
        /// that restriction.
        /// </summary>
        [DataMember(Name = "DatabaseEnableScheduledTasks")]
        [ApiMemberAttribute(Name = "DatabaseEnableScheduledTasks", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> EnableScheduledTasks
        {
            get
            { 
                _enableScheduledTasks = setPropertyValue(_enableScheduledTasks, PropertyIds.DatabaseEnableScheduledTasks);
                return _enableScheduledTasks;
            }
            set {_enableScheduledTasks = value;}
        }

        /// <summary>
        /// Int wrapper, paired by name with StartOfDay further down; both are
        /// TrimProperty&lt;int&gt; and documented as "integer", but they have separate keys.
        /// </summary>
        TrimProperty<int> _endOfDay;
        [DataMember(Name = "DatabaseEndOfDay")]
        [ApiMemberAttribute(Name = "DatabaseEndOfDay", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> EndOfDay
        {
            get
            { 
                _endOfDay = setPropertyValue(_endOfDay, PropertyIds.DatabaseEndOfDay);
                return _endOfDay;
            }
            set {_endOfDay = value;}
        }

        TrimProperty<bool> _ensureUniqueEmails;
        [DataMember(Name = "DatabaseEnsureUniqueEmails")]
        [ApiMemberAttribute(Name = "DatabaseEnsureUniqueEmails", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EnsureUniqueEmails
        {
            get
            { 
                // Like every getter here, it returns only after writing the result into the field.
                _ensureUniqueEmails = setPropertyValue(_ensureUniqueEmails, PropertyIds.DatabaseEnsureUniqueEmails);
                return _ensureUniqueEmails;
            }
            set {_ensureUniqueEmails = value;}
        }

        /// <summary>
        /// A TrimStringObject member, the same wrapper kind as the other mail-address members
        /// (LicenseMailAddress, SecurityMailAddress).
        /// </summary>
        TrimStringObject _estoreMailAddress;
        [DataMember(Name = "DatabaseEstoreMailAddress")]
        [ApiMemberAttribute(Name = "DatabaseEstoreMailAddress", DataType = "string", IsRequired = false)]
        public TrimStringObject EstoreMailAddress
        {
            get
            { 
                _estoreMailAddress = setPropertyValue(_estoreMailAddress, PropertyIds.DatabaseEstoreMailAddress);
                return _estoreMailAddress;
            }
            set {_estoreMailAddress = value;}
        }

        TrimProperty<bool> _extendedOfficeDiagnostics;
        [DataMember(Name = "DatabaseExtendedOfficeDiagnostics")]
        [ApiMemberAttribute(Name = "DatabaseExtendedOfficeDiagnostics", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ExtendedOfficeDiagnostics
        {
            get
            { 
                // Keyed by DatabaseExtendedOfficeDiagnostics; the key's name mirrors the
                // DataMember name.
                _extendedOfficeDiagnostics = setPropertyValue(_extendedOfficeDiagnostics, PropertyIds.DatabaseExtendedOfficeDiagnostics);
                return _extendedOfficeDiagnostics;
            }
            set {_extendedOfficeDiagnostics = value;}
        }

        /// <summary>
        /// TrimStringObject wrapper documented as "string", with no verb restriction.
        /// </summary>
        TrimStringObject _failedAutoClassifyClassification;
        [DataMember(Name = "DatabaseFailedAutoClassifyClassification")]
        [ApiMemberAttribute(Name = "DatabaseFailedAutoClassifyClassification", DataType = "string", IsRequired = false)]
        public TrimStringObject FailedAutoClassifyClassification
        {
            get
            { 
                _failedAutoClassifyClassification = setPropertyValue(_failedAutoClassifyClassification, PropertyIds.DatabaseFailedAutoClassifyClassification);
                return _failedAutoClassifyClassification;
            }
            set {_failedAutoClassifyClassification = value;}
        }

        /// <summary>
        /// The field name lower-cases only the first letter of the property name, giving
        /// _fDA21CFR11compliant; the wire name is DatabaseFDA21CFR11compliant exactly as written.
        /// </summary>
        TrimProperty<bool> _fDA21CFR11compliant;
        [DataMember(Name = "DatabaseFDA21CFR11compliant")]
        [ApiMemberAttribute(Name = "DatabaseFDA21CFR11compliant", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> FDA21CFR11compliant
        {
            get
            { 
                // Passes the key whose name matches the wire name character for character, as each
                // getter does.
                _fDA21CFR11compliant = setPropertyValue(_fDA21CFR11compliant, PropertyIds.DatabaseFDA21CFR11compliant);
                return _fDA21CFR11compliant;
            }
            set {_fDA21CFR11compliant = value;}
        }

        /// <summary>
        /// A long-backed limit documented as "integer"; clients that parse it as a 32-bit int can
        /// overflow on large values.
        /// </summary>
        TrimProperty<long> _fileSizeLimit;
        [DataMember(Name = "DatabaseFileSizeLimit")]
        [ApiMemberAttribute(Name = "DatabaseFileSizeLimit", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> FileSizeLimit
        {
            get
            { 
                _fileSizeLimit = setPropertyValue(_fileSizeLimit, PropertyIds.DatabaseFileSizeLimit);
                return _fileSizeLimit;
            }
            set {_fileSizeLimit = value;}
        }

        /// <summary>
        /// The three FilterClassifications members are separate boolean wrappers; setting the
        /// general option does not touch the two ACL-specific ones.
        /// </summary>
        TrimProperty<bool> _filterClassifications;
        [DataMember(Name = "DatabaseFilterClassifications")]
        [ApiMemberAttribute(Name = "DatabaseFilterClassifications", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> FilterClassifications
        {
            get
            { 
                _filterClassifications = setPropertyValue(_filterClassifications, PropertyIds.DatabaseFilterClassifications);
                return _filterClassifications;
            }
            set {_filterClassifications = value;}
        }

        TrimProperty<bool> _filterClassificationsByCopyACL;
        [DataMember(Name = "DatabaseFilterClassificationsByCopyACL")]
        [ApiMemberAttribute(Name = "DatabaseFilterClassificationsByCopyACL", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> FilterClassificationsByCopyACL
        {
            get
            { 
                // Keyed by DatabaseFilterClassificationsByCopyACL, kept apart from the UseACL
                // variant below.
                _filterClassificationsByCopyACL = setPropertyValue(_filterClassificationsByCopyACL, PropertyIds.DatabaseFilterClassificationsByCopyACL);
                return _filterClassificationsByCopyACL;
            }
            set {_filterClassificationsByCopyACL = value;}
        }

        TrimProperty<bool> _filterClassificationsByUseACL;
        [DataMember(Name = "DatabaseFilterClassificationsByUseACL")]
        [ApiMemberAttribute(Name = "DatabaseFilterClassificationsByUseACL", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> FilterClassificationsByUseACL
        {
            get
            { 
                // Same shape as the CopyACL getter, with DatabaseFilterClassificationsByUseACL as
                // the key.
                _filterClassificationsByUseACL = setPropertyValue(_filterClassificationsByUseACL, PropertyIds.DatabaseFilterClassificationsByUseACL);
                return _filterClassificationsByUseACL;
            }
            set {_filterClassificationsByUseACL = value;}
        }

        TrimProperty<bool> _generateAddAuditSummary;
        /// <summary>
        /// The add, delete and modify audit-summary members share this shape; each reads only its
        /// own field and key.
        /// </summary>
        [DataMember(Name = "DatabaseGenerateAddAuditSummary")]
        [ApiMemberAttribute(Name = "DatabaseGenerateAddAuditSummary", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> GenerateAddAuditSummary
        {
            get
            { 
                _generateAddAuditSummary = setPropertyValue(_generateAddAuditSummary, PropertyIds.DatabaseGenerateAddAuditSummary);
                return _generateAddAuditSummary;
            }
            set {_generateAddAuditSummary = value;}
        }

        TrimProperty<bool> _generateArcSightCEFAuditLog;
        [DataMember(Name = "DatabaseGenerateArcSightCEFAuditLog")]
        [ApiMemberAttribute(Name = "DatabaseGenerateArcSightCEFAuditLog", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> GenerateArcSightCEFAuditLog
        {
            get
            { 
                // The wire name and key carry the ArcSightCEF spelling verbatim; the casing must
                // match exactly.
                _generateArcSightCEFAuditLog = setPropertyValue(_generateArcSightCEFAuditLog, PropertyIds.DatabaseGenerateArcSightCEFAuditLog);
                return _generateArcSightCEFAuditLog;
            }
            set {_generateArcSightCEFAuditLog = value;}
        }

        TrimProperty<bool> _generateDeleteAuditSummary;
        /// <summary>
        /// Optional boolean; clients that omit it leave the field at its default on a freshly
        /// deserialized instance.
        /// </summary>
        [DataMember(Name = "DatabaseGenerateDeleteAuditSummary")]
        [ApiMemberAttribute(Name = "DatabaseGenerateDeleteAuditSummary", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> GenerateDeleteAuditSummary
        {
            get
            { 
                _generateDeleteAuditSummary = setPropertyValue(_generateDeleteAuditSummary, PropertyIds.DatabaseGenerateDeleteAuditSummary);
                return _generateDeleteAuditSummary;
            }
            set {_generateDeleteAuditSummary = value;}
        }

        TrimProperty<bool> _generateModifyAuditSummary;
        [DataMember(Name = "DatabaseGenerateModifyAuditSummary")]
        [ApiMemberAttribute(Name = "DatabaseGenerateModifyAuditSummary", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> GenerateModifyAuditSummary
        {
            get
            { 
                // Writes the result of setPropertyValue back before returning, like the other
                // audit-summary getters.
                _generateModifyAuditSummary = setPropertyValue(_generateModifyAuditSummary, PropertyIds.DatabaseGenerateModifyAuditSummary);
                return _generateModifyAuditSummary;
            }
            set {_generateModifyAuditSummary = value;}
        }

        /// <summary>
        /// Boolean wrapper field with no serialization attributes of its own.
        /// </summary>
        TrimProperty<bool> _googleDriveEnabled;
        [DataMember(Name = "DatabaseGoogleDriveEnabled")]
        [ApiMemberAttribute(Name = "DatabaseGoogleDriveEnabled", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> GoogleDriveEnabled
        {
            get
            { 
                _googleDriveEnabled = setPropertyValue(_googleDriveEnabled, PropertyIds.DatabaseGoogleDriveEnabled);
                return _googleDriveEnabled;
            }
            set {_googleDriveEnabled = value;}
        }

        TrimStringProperty _googleKey;
        /// <summary>
        /// A TrimStringProperty documented as "string" for every verb; the property itself has no
        /// handling beyond the standard pattern.
        /// </summary>
        [DataMember(Name = "DatabaseGoogleKey")]
        [ApiMemberAttribute(Name = "DatabaseGoogleKey", DataType = "string", IsRequired = false)]
        public TrimStringProperty GoogleKey
        {
            get
            { 
                _googleKey = setPropertyValue(_googleKey, PropertyIds.DatabaseGoogleKey);
                return _googleKey;
            }
            set {_googleKey = value;}
        }

        /// <summary>
        /// The Hide members that follow are independent boolean wrappers, each tied to its own
        /// PropertyIds key.
        /// </summary>
        TrimProperty<bool> _hideAllLocationDetails;
        [DataMember(Name = "DatabaseHideAllLocationDetails")]
        [ApiMemberAttribute(Name = "DatabaseHideAllLocationDetails", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HideAllLocationDetails
        {
            get
            { 
                _hideAllLocationDetails = setPropertyValue(_hideAllLocationDetails, PropertyIds.DatabaseHideAllLocationDetails);
                return _hideAllLocationDetails;
            }
            set {_hideAllLocationDetails = value;}
        }

        TrimProperty<bool> _hideClassificationNumbers;
        [DataMember(Name = "DatabaseHideClassificationNumbers")]
        [ApiMemberAttribute(Name = "DatabaseHideClassificationNumbers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HideClassificationNumbers
        {
            get
            { 
                // Reading calls setPropertyValue with DatabaseHideClassificationNumbers and stores
                // the result.
                _hideClassificationNumbers = setPropertyValue(_hideClassificationNumbers, PropertyIds.DatabaseHideClassificationNumbers);
                return _hideClassificationNumbers;
            }
            set {_hideClassificationNumbers = value;}
        }

        TrimProperty<bool> _hideCopyLink;
        /// <summary>
        /// Optional boolean whose wire name is DatabaseHideCopyLink.
        /// </summary>
        [DataMember(Name = "DatabaseHideCopyLink")]
        [ApiMemberAttribute(Name = "DatabaseHideCopyLink", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HideCopyLink
        {
            get
            { 
                _hideCopyLink = setPropertyValue(_hideCopyLink, PropertyIds.DatabaseHideCopyLink);
                return _hideCopyLink;
            }
            set {_hideCopyLink = value;}
        }

        TrimProperty<bool> _hideCustomRecordTypes;
        [DataMember(Name = "DatabaseHideCustomRecordTypes")]
        [ApiMemberAttribute(Name = "DatabaseHideCustomRecordTypes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HideCustomRecordTypes
        {
            get
            { 
                // Keyed by DatabaseHideCustomRecordTypes; the key and the DataMember name must
                // stay aligned.
                _hideCustomRecordTypes = setPropertyValue(_hideCustomRecordTypes, PropertyIds.DatabaseHideCustomRecordTypes);
                return _hideCustomRecordTypes;
            }
            set {_hideCustomRecordTypes = value;}
        }

        TrimProperty<bool> _hideSQLFromClients;
        /// <summary>
        /// The wire name keeps the upper-case SQL exactly; a case change in either the DataMember
        /// or the ApiMember name creates a mismatch.
        /// </summary>
        [DataMember(Name = "DatabaseHideSQLFromClients")]
        [ApiMemberAttribute(Name = "DatabaseHideSQLFromClients", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HideSQLFromClients
        {
            get
            { 
                _hideSQLFromClients = setPropertyValue(_hideSQLFromClients, PropertyIds.DatabaseHideSQLFromClients);
                return _hideSQLFromClients;
            }
            set {_hideSQLFromClients = value;}
        }

        /// <summary>
        /// A TrimStringProperty whose wire name is DatabaseId, so clients never see a bare "Id";
        /// unlike Name further down, it carries no Verb restriction.
        /// </summary>
        TrimStringProperty _id;
        [DataMember(Name = "DatabaseId")]
        [ApiMemberAttribute(Name = "DatabaseId", DataType = "string", IsRequired = false)]
        public TrimStringProperty Id
        {
            get
            { 
                // Passes DatabaseId; the DataMember prefixing keeps this id distinct from any Id
                // member in a base class's contract.
                _id = setPropertyValue(_id, PropertyIds.DatabaseId);
                return _id;
            }
            set {_id = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the word-index accent option.
        /// </summary>
        TrimProperty<bool> _ignoreAccentsInWordIndexes;
        [DataMember(Name = "DatabaseIgnoreAccentsInWordIndexes")]
        [ApiMemberAttribute(Name = "DatabaseIgnoreAccentsInWordIndexes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IgnoreAccentsInWordIndexes
        {
            get
            { 
                _ignoreAccentsInWordIndexes = setPropertyValue(_ignoreAccentsInWordIndexes, PropertyIds.DatabaseIgnoreAccentsInWordIndexes);
                return _ignoreAccentsInWordIndexes;
            }
            set {_ignoreAccentsInWordIndexes = value;}
        }

        TrimProperty<bool> _includeLargeTextUpdatesInLogs;
        [DataMember(Name = "DatabaseIncludeLargeTextUpdatesInLogs")]
        [ApiMemberAttribute(Name = "DatabaseIncludeLargeTextUpdatesInLogs", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IncludeLargeTextUpdatesInLogs
        {
            get
            { 
                // Rewrites _includeLargeTextUpdatesInLogs on each read.
                _includeLargeTextUpdatesInLogs = setPropertyValue(_includeLargeTextUpdatesInLogs, PropertyIds.DatabaseIncludeLargeTextUpdatesInLogs);
                return _includeLargeTextUpdatesInLogs;
            }
            set {_includeLargeTextUpdatesInLogs = value;}
        }

        TrimProperty<bool> _inheritedAccessInheritsSecurity;
        /// <summary>
        /// Optional boolean documented for all verbs.
        /// </summary>
        [DataMember(Name = "DatabaseInheritedAccessInheritsSecurity")]
        [ApiMemberAttribute(Name = "DatabaseInheritedAccessInheritsSecurity", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> InheritedAccessInheritsSecurity
        {
            get
            { 
                _inheritedAccessInheritsSecurity = setPropertyValue(_inheritedAccessInheritsSecurity, PropertyIds.DatabaseInheritedAccessInheritsSecurity);
                return _inheritedAccessInheritsSecurity;
            }
            set {_inheritedAccessInheritsSecurity = value;}
        }

        TrimProperty<ContainerSecurityHandling> _insecureContainer;
        /// <summary>
        /// Enum member typed by ContainerSecurityHandling and documented as a string from that
        /// enum.
        /// </summary>
        [DataMember(Name = "DatabaseInsecureContainer")]
        [ApiAllowableValuesAttribute("DatabaseInsecureContainer", typeof(ContainerSecurityHandling))]
        [ApiMemberAttribute(Name = "DatabaseInsecureContainer", DataType = "string", IsRequired = false)]
        public TrimProperty<ContainerSecurityHandling> InsecureContainer
        {
            get
            { 
                _insecureContainer = setPropertyValue(_insecureContainer, PropertyIds.DatabaseInsecureContainer);
                return _insecureContainer;
            }
            set {_insecureContainer = value;}
        }

        TrimProperty<GeneralExceptionHandling> _insecureCurrent;
        /// <summary>
        /// Uses GeneralExceptionHandling, the same enum as UnknownLocationTypeValidation, so both
        /// members publish identical allowable values.
        /// </summary>
        [DataMember(Name = "DatabaseInsecureCurrent")]
        [ApiAllowableValuesAttribute("DatabaseInsecureCurrent", typeof(GeneralExceptionHandling))]
        [ApiMemberAttribute(Name = "DatabaseInsecureCurrent", DataType = "string", IsRequired = false)]
        public TrimProperty<GeneralExceptionHandling> InsecureCurrent
        {
            get
            { 
                _insecureCurrent = setPropertyValue(_insecureCurrent, PropertyIds.DatabaseInsecureCurrent);
                return _insecureCurrent;
            }
            set {_insecureCurrent = value;}
        }

        TrimProperty<bool> _insertEmailForSecurityMarkingsWithHeader;
        [DataMember(Name = "DatabaseInsertEmailForSecurityMarkingsWithHeader")]
        [ApiMemberAttribute(Name = "DatabaseInsertEmailForSecurityMarkingsWithHeader", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> InsertEmailForSecurityMarkingsWithHeader
        {
            get
            { 
                // Keyed by DatabaseInsertEmailForSecurityMarkingsWithHeader; the long name must
                // match across the key, DataMember and ApiMember.
                _insertEmailForSecurityMarkingsWithHeader = setPropertyValue(_insertEmailForSecurityMarkingsWithHeader, PropertyIds.DatabaseInsertEmailForSecurityMarkingsWithHeader);
                return _insertEmailForSecurityMarkingsWithHeader;
            }
            set {_insertEmailForSecurityMarkingsWithHeader = value;}
        }

        /// <summary>
        /// Boolean wrapper; the Is prefix is part of the wire name
        /// DatabaseIsAddToNotesMandatoryOnRecycle.
        /// </summary>
        TrimProperty<bool> _isAddToNotesMandatoryOnRecycle;
        [DataMember(Name = "DatabaseIsAddToNotesMandatoryOnRecycle")]
        [ApiMemberAttribute(Name = "DatabaseIsAddToNotesMandatoryOnRecycle", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsAddToNotesMandatoryOnRecycle
        {
            get
            { 
                _isAddToNotesMandatoryOnRecycle = setPropertyValue(_isAddToNotesMandatoryOnRecycle, PropertyIds.DatabaseIsAddToNotesMandatoryOnRecycle);
                return _isAddToNotesMandatoryOnRecycle;
            }
            set {_isAddToNotesMandatoryOnRecycle = value;}
        }

        TrimProperty<bool> _isConnected;
        /// <summary>
        /// Four consecutive boolean members (IsConnected, IsDefault, IsUnicode, IsValid) are
        /// documented for GET only, though each still has a public setter.
        /// </summary>
        [DataMember(Name = "DatabaseIsConnected")]
        [ApiMemberAttribute(Name = "DatabaseIsConnected", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsConnected
        {
            get
            { 
                _isConnected = setPropertyValue(_isConnected, PropertyIds.DatabaseIsConnected);
                return _isConnected;
            }
            set {_isConnected = value;}
        }

        TrimProperty<bool> _isDefault;
        [DataMember(Name = "DatabaseIsDefault")]
        [ApiMemberAttribute(Name = "DatabaseIsDefault", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsDefault
        {
            get
            { 
                // Reads go through setPropertyValue with DatabaseIsDefault, the same as for
                // members without the GET restriction; the Verb setting affects only the metadata.
                _isDefault = setPropertyValue(_isDefault, PropertyIds.DatabaseIsDefault);
                return _isDefault;
            }
            set {_isDefault = value;}
        }

        /// <summary>
        /// Boolean wrapper documented as GET-only; deserialization can still fill it through the
        /// setter.
        /// </summary>
        TrimProperty<bool> _isUnicode;
        [DataMember(Name = "DatabaseIsUnicode")]
        [ApiMemberAttribute(Name = "DatabaseIsUnicode", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsUnicode
        {
            get
            { 
                _isUnicode = setPropertyValue(_isUnicode, PropertyIds.DatabaseIsUnicode);
                return _isUnicode;
            }
            set {_isUnicode = value;}
        }

        TrimProperty<bool> _isValid;
        [DataMember(Name = "DatabaseIsValid")]
        [ApiMemberAttribute(Name = "DatabaseIsValid", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsValid
        {
            get
            { 
                // Like the other GET-only members, the getter has the same side effect of
                // rewriting the field.
                _isValid = setPropertyValue(_isValid, PropertyIds.DatabaseIsValid);
                return _isValid;
            }
            set {_isValid = value;}
        }

        TrimProperty<bool> _jitcCompliant;
        /// <summary>
        /// Optional boolean with the wire name DatabaseJitcCompliant, spelled exactly as given.
        /// </summary>
        [DataMember(Name = "DatabaseJitcCompliant")]
        [ApiMemberAttribute(Name = "DatabaseJitcCompliant", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> JitcCompliant
        {
            get
            { 
                _jitcCompliant = setPropertyValue(_jitcCompliant, PropertyIds.DatabaseJitcCompliant);
                return _jitcCompliant;
            }
            set {_jitcCompliant = value;}
        }

        /// <summary>
        /// Int-backed and documented as "integer"; paired by name with the Months-typed
        /// LastMonthInFiscalYear but stored separately.
        /// </summary>
        TrimProperty<int> _lastDayInFiscalMonth;
        [DataMember(Name = "DatabaseLastDayInFiscalMonth")]
        [ApiMemberAttribute(Name = "DatabaseLastDayInFiscalMonth", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> LastDayInFiscalMonth
        {
            get
            { 
                _lastDayInFiscalMonth = setPropertyValue(_lastDayInFiscalMonth, PropertyIds.DatabaseLastDayInFiscalMonth);
                return _lastDayInFiscalMonth;
            }
            set {_lastDayInFiscalMonth = value;}
        }

        TrimProperty<Months> _lastMonthInFiscalYear;
        /// <summary>
        /// Enum member typed by Months; its allowable values are that enum's names, published as
        /// strings.
        /// </summary>
        [DataMember(Name = "DatabaseLastMonthInFiscalYear")]
        [ApiAllowableValuesAttribute("DatabaseLastMonthInFiscalYear", typeof(Months))]
        [ApiMemberAttribute(Name = "DatabaseLastMonthInFiscalYear", DataType = "string", IsRequired = false)]
        public TrimProperty<Months> LastMonthInFiscalYear
        {
            get
            { 
                _lastMonthInFiscalYear = setPropertyValue(_lastMonthInFiscalYear, PropertyIds.DatabaseLastMonthInFiscalYear);
                return _lastMonthInFiscalYear;
            }
            set {_lastMonthInFiscalYear = value;}
        }

        TrimStringProperty _licenceeName;
        /// <summary>
        /// The spelling Licencee differs from LicenseMailAddress below; both spellings are part of
        /// the wire contract and must be kept as they are.
        /// </summary>
        [DataMember(Name = "DatabaseLicenceeName")]
        [ApiMemberAttribute(Name = "DatabaseLicenceeName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty LicenceeName
        {
            get
            { 
                _licenceeName = setPropertyValue(_licenceeName, PropertyIds.DatabaseLicenceeName);
                return _licenceeName;
            }
            set {_licenceeName = value;}
        }

        /// <summary>
        /// A TrimStringObject member documented as "string", unrestricted by verb.
        /// </summary>
        TrimStringObject _licenseMailAddress;
        [DataMember(Name = "DatabaseLicenseMailAddress")]
        [ApiMemberAttribute(Name = "DatabaseLicenseMailAddress", DataType = "string", IsRequired = false)]
        public TrimStringObject LicenseMailAddress
        {
            get
            { 
                _licenseMailAddress = setPropertyValue(_licenseMailAddress, PropertyIds.DatabaseLicenseMailAddress);
                return _licenseMailAddress;
            }
            set {_licenseMailAddress = value;}
        }

        /// <summary>
        /// Int cache-size wrapper; the service-side location cache size is a separate member
        /// further down.
        /// </summary>
        TrimProperty<int> _locationCacheSize;
        [DataMember(Name = "DatabaseLocationCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseLocationCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> LocationCacheSize
        {
            get
            { 
                _locationCacheSize = setPropertyValue(_locationCacheSize, PropertyIds.DatabaseLocationCacheSize);
                return _locationCacheSize;
            }
            set {_locationCacheSize = value;}
        }

        TrimProperty<bool> _locationFormatShowHonorific;
        [DataMember(Name = "DatabaseLocationFormatShowHonorific")]
        [ApiMemberAttribute(Name = "DatabaseLocationFormatShowHonorific", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LocationFormatShowHonorific
        {
            get
            { 
                // The LocationFormat members that start here are separate boolean wrappers; each
                // getter reads and rewrites only its own field.
                _locationFormatShowHonorific = setPropertyValue(_locationFormatShowHonorific, PropertyIds.DatabaseLocationFormatShowHonorific);
                return _locationFormatShowHonorific;
            }
            set {_locationFormatShowHonorific = value;}
        }

        TrimProperty<bool> _locationFormatShowInitials;
        [DataMember(Name = "DatabaseLocationFormatShowInitials")]
        [ApiMemberAttribute(Name = "DatabaseLocationFormatShowInitials", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LocationFormatShowInitials
        {
            get
            { 
                // Keyed by DatabaseLocationFormatShowInitials.
                _locationFormatShowInitials = setPropertyValue(_locationFormatShowInitials, PropertyIds.DatabaseLocationFormatShowInitials);
                return _locationFormatShowInitials;
            }
            set {_locationFormatShowInitials = value;}
        }

        TrimProperty<bool> _locationFormatShowPostNominal;
        /// <summary>
        /// Optional boolean, documented for all verbs.
        /// </summary>
        [DataMember(Name = "DatabaseLocationFormatShowPostNominal")]
        [ApiMemberAttribute(Name = "DatabaseLocationFormatShowPostNominal", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LocationFormatShowPostNominal
        {
            get
            { 
                _locationFormatShowPostNominal = setPropertyValue(_locationFormatShowPostNominal, PropertyIds.DatabaseLocationFormatShowPostNominal);
                return _locationFormatShowPostNominal;
            }
            set {_locationFormatShowPostNominal = value;}
        }

        TrimProperty<bool> _locationFormatSurnameFirst;
        [DataMember(Name = "DatabaseLocationFormatSurnameFirst")]
        [ApiMemberAttribute(Name = "DatabaseLocationFormatSurnameFirst", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LocationFormatSurnameFirst
        {
            get
            { 
                // Rewrites _locationFormatSurnameFirst with setPropertyValue's result before
                // returning it.
                _locationFormatSurnameFirst = setPropertyValue(_locationFormatSurnameFirst, PropertyIds.DatabaseLocationFormatSurnameFirst);
                return _locationFormatSurnameFirst;
            }
            set {_locationFormatSurnameFirst = value;}
        }

        TrimProperty<bool> _locationRelationshipChangesInOnlineAuditLog;
        /// <summary>
        /// Wire name DatabaseLocationRelationshipChangesInOnlineAuditLog; the ApiMember name must
        /// match it verbatim.
        /// </summary>
        [DataMember(Name = "DatabaseLocationRelationshipChangesInOnlineAuditLog")]
        [ApiMemberAttribute(Name = "DatabaseLocationRelationshipChangesInOnlineAuditLog", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LocationRelationshipChangesInOnlineAuditLog
        {
            get
            { 
                _locationRelationshipChangesInOnlineAuditLog = setPropertyValue(_locationRelationshipChangesInOnlineAuditLog, PropertyIds.DatabaseLocationRelationshipChangesInOnlineAuditLog);
                return _locationRelationshipChangesInOnlineAuditLog;
            }
            set {_locationRelationshipChangesInOnlineAuditLog = value;}
        }

        TrimProperty<LockdownStyles> _lockdownSettings;
        /// <summary>
        /// Enum member typed by LockdownStyles, published as a string restricted to that enum's
        /// names.
        /// </summary>
        [DataMember(Name = "DatabaseLockdownSettings")]
        [ApiAllowableValuesAttribute("DatabaseLockdownSettings", typeof(LockdownStyles))]
        [ApiMemberAttribute(Name = "DatabaseLockdownSettings", DataType = "string", IsRequired = false)]
        public TrimProperty<LockdownStyles> LockdownSettings
        {
            get
            { 
                _lockdownSettings = setPropertyValue(_lockdownSettings, PropertyIds.DatabaseLockdownSettings);
                return _lockdownSettings;
            }
            set {_lockdownSettings = value;}
        }

        TrimProperty<bool> _loginsInOnlineAuditLog;
        [DataMember(Name = "DatabaseLoginsInOnlineAuditLog")]
        [ApiMemberAttribute(Name = "DatabaseLoginsInOnlineAuditLog", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LoginsInOnlineAuditLog
        {
            get
            { 
                // Keyed by DatabaseLoginsInOnlineAuditLog, separate from LogWebServiceLogins
                // below.
                _loginsInOnlineAuditLog = setPropertyValue(_loginsInOnlineAuditLog, PropertyIds.DatabaseLoginsInOnlineAuditLog);
                return _loginsInOnlineAuditLog;
            }
            set {_loginsInOnlineAuditLog = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the storage-transfer logging option.
        /// </summary>
        TrimProperty<bool> _logStorageTransfers;
        [DataMember(Name = "DatabaseLogStorageTransfers")]
        [ApiMemberAttribute(Name = "DatabaseLogStorageTransfers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LogStorageTransfers
        {
            get
            { 
                _logStorageTransfers = setPropertyValue(_logStorageTransfers, PropertyIds.DatabaseLogStorageTransfers);
                return _logStorageTransfers;
            }
            set {_logStorageTransfers = value;}
        }

        TrimProperty<bool> _logWebServiceLogins;
        [DataMember(Name = "DatabaseLogWebServiceLogins")]
        [ApiMemberAttribute(Name = "DatabaseLogWebServiceLogins", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> LogWebServiceLogins
        {
            get
            { 
                // Calls setPropertyValue with DatabaseLogWebServiceLogins and keeps the result.
                _logWebServiceLogins = setPropertyValue(_logWebServiceLogins, PropertyIds.DatabaseLogWebServiceLogins);
                return _logWebServiceLogins;
            }
            set {_logWebServiceLogins = value;}
        }

        TrimProperty<bool> _matterRecordAccessReferenced;
        /// <summary>
        /// Shaped like ClientRecordAccessReferenced, with its own key and field.
        /// </summary>
        [DataMember(Name = "DatabaseMatterRecordAccessReferenced")]
        [ApiMemberAttribute(Name = "DatabaseMatterRecordAccessReferenced", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> MatterRecordAccessReferenced
        {
            get
            { 
                _matterRecordAccessReferenced = setPropertyValue(_matterRecordAccessReferenced, PropertyIds.DatabaseMatterRecordAccessReferenced);
                return _matterRecordAccessReferenced;
            }
            set {_matterRecordAccessReferenced = value;}
        }

        TrimProperty<bool> _mergeCopiedAccessDefaults;
        [DataMember(Name = "DatabaseMergeCopiedAccessDefaults")]
        [ApiMemberAttribute(Name = "DatabaseMergeCopiedAccessDefaults", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> MergeCopiedAccessDefaults
        {
            get
            { 
                // Reading replaces _mergeCopiedAccessDefaults with setPropertyValue's result.
                _mergeCopiedAccessDefaults = setPropertyValue(_mergeCopiedAccessDefaults, PropertyIds.DatabaseMergeCopiedAccessDefaults);
                return _mergeCopiedAccessDefaults;
            }
            set {_mergeCopiedAccessDefaults = value;}
        }

        /// <summary>
        /// Int wrapper documented as "integer"; no minimum or maximum is enforced in this class.
        /// </summary>
        TrimProperty<int> _minimumThesaurusLevels;
        [DataMember(Name = "DatabaseMinimumThesaurusLevels")]
        [ApiMemberAttribute(Name = "DatabaseMinimumThesaurusLevels", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> MinimumThesaurusLevels
        {
            get
            { 
                _minimumThesaurusLevels = setPropertyValue(_minimumThesaurusLevels, PropertyIds.DatabaseMinimumThesaurusLevels);
                return _minimumThesaurusLevels;
            }
            set {_minimumThesaurusLevels = value;}
        }

        TrimProperty<int> _mobileSessionTimeout;
        /// <summary>
        /// Int-backed timeout documented as "integer"; the unit is not stated in this class.
        /// </summary>
        [DataMember(Name = "DatabaseMobileSessionTimeout")]
        [ApiMemberAttribute(Name = "DatabaseMobileSessionTimeout", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> MobileSessionTimeout
        {
            get
            { 
                _mobileSessionTimeout = setPropertyValue(_mobileSessionTimeout, PropertyIds.DatabaseMobileSessionTimeout);
                return _mobileSessionTimeout;
            }
            set {_mobileSessionTimeout = value;}
        }

        TrimProperty<bool> _modifyLogsPreviousValues;
        [DataMember(Name = "DatabaseModifyLogsPreviousValues")]
        [ApiMemberAttribute(Name = "DatabaseModifyLogsPreviousValues", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ModifyLogsPreviousValues
        {
            get
            { 
                // Keyed by DatabaseModifyLogsPreviousValues; the result is stored before it is
                // returned.
                _modifyLogsPreviousValues = setPropertyValue(_modifyLogsPreviousValues, PropertyIds.DatabaseModifyLogsPreviousValues);
                return _modifyLogsPreviousValues;
            }
            set {_modifyLogsPreviousValues = value;}
        }

        /// <summary>
        /// Int-backed limit, documented as "integer"; RecentDocumentsLimit further down is
        /// separate.
        /// </summary>
        TrimProperty<int> _myContainersLimit;
        [DataMember(Name = "DatabaseMyContainersLimit")]
        [ApiMemberAttribute(Name = "DatabaseMyContainersLimit", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> MyContainersLimit
        {
            get
            { 
                _myContainersLimit = setPropertyValue(_myContainersLimit, PropertyIds.DatabaseMyContainersLimit);
                return _myContainersLimit;
            }
            set {_myContainersLimit = value;}
        }

        TrimStringProperty _name;
        /// <summary>
        /// Wire name DatabaseName, documented only for GET; the C# setter remains public.
        /// </summary>
        [DataMember(Name = "DatabaseName")]
        [ApiMemberAttribute(Name = "DatabaseName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Name
        {
            get
            { 
                // Passes DatabaseName; although the C# property is called Name, the serialized
                // contract never uses the bare word.
                _name = setPropertyValue(_name, PropertyIds.DatabaseName);
                return _name;
            }
            set {_name = value;}
        }

        /// <summary>
        /// Optional boolean with no verb restriction.
        /// </summary>
        TrimProperty<bool> _needLongevityRenditionToArchive;
        [DataMember(Name = "DatabaseNeedLongevityRenditionToArchive")]
        [ApiMemberAttribute(Name = "DatabaseNeedLongevityRenditionToArchive", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NeedLongevityRenditionToArchive
        {
            get
            { 
                _needLongevityRenditionToArchive = setPropertyValue(_needLongevityRenditionToArchive, PropertyIds.DatabaseNeedLongevityRenditionToArchive);
                return _needLongevityRenditionToArchive;
            }
            set {_needLongevityRenditionToArchive = value;}
        }

        TrimProperty<bool> _nENcompliant;
        /// <summary>
        /// The wire name is DatabaseNENcompliant; the field name _nENcompliant comes from
        /// lower-casing only the first letter.
        /// </summary>
        [DataMember(Name = "DatabaseNENcompliant")]
        [ApiMemberAttribute(Name = "DatabaseNENcompliant", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NENcompliant
        {
            get
            { 
                _nENcompliant = setPropertyValue(_nENcompliant, PropertyIds.DatabaseNENcompliant);
                return _nENcompliant;
            }
            set {_nENcompliant = value;}
        }

        /// <summary>
        /// First of a run of Notify boolean members; each has its own field and PropertyIds key,
        /// and the getters never read one another's fields.
        /// </summary>
        TrimProperty<bool> _notifyAssignedAction;
        [DataMember(Name = "DatabaseNotifyAssignedAction")]
        [ApiMemberAttribute(Name = "DatabaseNotifyAssignedAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyAssignedAction
        {
            get
            { 
                _notifyAssignedAction = setPropertyValue(_notifyAssignedAction, PropertyIds.DatabaseNotifyAssignedAction);
                return _notifyAssignedAction;
            }
            set {_notifyAssignedAction = value;}
        }

        TrimProperty<bool> _notifyAutomaticUserRegistrations;
        [DataMember(Name = "DatabaseNotifyAutomaticUserRegistrations")]
        [ApiMemberAttribute(Name = "DatabaseNotifyAutomaticUserRegistrations", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyAutomaticUserRegistrations
        {
            get
            { 
                // Keyed by DatabaseNotifyAutomaticUserRegistrations; reading it rewrites only this
                // member's field.
                _notifyAutomaticUserRegistrations = setPropertyValue(_notifyAutomaticUserRegistrations, PropertyIds.DatabaseNotifyAutomaticUserRegistrations);
                return _notifyAutomaticUserRegistrations;
            }
            set {_notifyAutomaticUserRegistrations = value;}
        }

        TrimProperty<bool> _notifyCompletedAction;
        /// <summary>
        /// Optional boolean; the ApiMember and DataMember names must change together.
        /// </summary>
        [DataMember(Name = "DatabaseNotifyCompletedAction")]
        [ApiMemberAttribute(Name = "DatabaseNotifyCompletedAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyCompletedAction
        {
            get
            { 
                _notifyCompletedAction = setPropertyValue(_notifyCompletedAction, PropertyIds.DatabaseNotifyCompletedAction);
                return _notifyCompletedAction;
            }
            set {_notifyCompletedAction = value;}
        }

        TrimProperty<bool> _notifyCurrentAction;
        [DataMember(Name = "DatabaseNotifyCurrentAction")]
        [ApiMemberAttribute(Name = "DatabaseNotifyCurrentAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyCurrentAction
        {
            get
            { 
                // Same get-then-assign step as the other Notify getters, with
                // DatabaseNotifyCurrentAction as the key.
                _notifyCurrentAction = setPropertyValue(_notifyCurrentAction, PropertyIds.DatabaseNotifyCurrentAction);
                return _notifyCurrentAction;
            }
            set {_notifyCurrentAction = value;}
        }

        /// <summary>
        /// Boolean wrapper field; default until first assigned or read.
        /// </summary>
        TrimProperty<bool> _notifyDocumentReviewEvents;
        [DataMember(Name = "DatabaseNotifyDocumentReviewEvents")]
        [ApiMemberAttribute(Name = "DatabaseNotifyDocumentReviewEvents", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyDocumentReviewEvents
        {
            get
            { 
                _notifyDocumentReviewEvents = setPropertyValue(_notifyDocumentReviewEvents, PropertyIds.DatabaseNotifyDocumentReviewEvents);
                return _notifyDocumentReviewEvents;
            }
            set {_notifyDocumentReviewEvents = value;}
        }

        TrimProperty<bool> _notifyOverdueAction;
        [DataMember(Name = "DatabaseNotifyOverdueAction")]
        [ApiMemberAttribute(Name = "DatabaseNotifyOverdueAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyOverdueAction
        {
            get
            { 
                // Keyed by DatabaseNotifyOverdueAction, distinct from the overdue-return key
                // below.
                _notifyOverdueAction = setPropertyValue(_notifyOverdueAction, PropertyIds.DatabaseNotifyOverdueAction);
                return _notifyOverdueAction;
            }
            set {_notifyOverdueAction = value;}
        }

        TrimProperty<bool> _notifyOverdueReturn;
        /// <summary>
        /// Wire name DatabaseNotifyOverdueReturn; the action and return options are serialized
        /// separately.
        /// </summary>
        [DataMember(Name = "DatabaseNotifyOverdueReturn")]
        [ApiMemberAttribute(Name = "DatabaseNotifyOverdueReturn", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyOverdueReturn
        {
            get
            { 
                _notifyOverdueReturn = setPropertyValue(_notifyOverdueReturn, PropertyIds.DatabaseNotifyOverdueReturn);
                return _notifyOverdueReturn;
            }
            set {_notifyOverdueReturn = value;}
        }

        TrimProperty<bool> _notifyReassignedAction;
        [DataMember(Name = "DatabaseNotifyReassignedAction")]
        [ApiMemberAttribute(Name = "DatabaseNotifyReassignedAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyReassignedAction
        {
            get
            { 
                // Reading calls setPropertyValue with DatabaseNotifyReassignedAction and stores
                // the result.
                _notifyReassignedAction = setPropertyValue(_notifyReassignedAction, PropertyIds.DatabaseNotifyReassignedAction);
                return _notifyReassignedAction;
            }
            set {_notifyReassignedAction = value;}
        }

        /// <summary>
        /// Boolean wrapper for the record-request notification option.
        /// </summary>
        TrimProperty<bool> _notifyRecordRequest;
        [DataMember(Name = "DatabaseNotifyRecordRequest")]
        [ApiMemberAttribute(Name = "DatabaseNotifyRecordRequest", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyRecordRequest
        {
            get
            { 
                _notifyRecordRequest = setPropertyValue(_notifyRecordRequest, PropertyIds.DatabaseNotifyRecordRequest);
                return _notifyRecordRequest;
            }
            set {_notifyRecordRequest = value;}
        }

        TrimProperty<bool> _notifyRequestsAwaitingAcknowledgement;
        [DataMember(Name = "DatabaseNotifyRequestsAwaitingAcknowledgement")]
        [ApiMemberAttribute(Name = "DatabaseNotifyRequestsAwaitingAcknowledgement", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyRequestsAwaitingAcknowledgement
        {
            get
            { 
                // Keyed by DatabaseNotifyRequestsAwaitingAcknowledgement; the long name must match
                // across all three places.
                _notifyRequestsAwaitingAcknowledgement = setPropertyValue(_notifyRequestsAwaitingAcknowledgement, PropertyIds.DatabaseNotifyRequestsAwaitingAcknowledgement);
                return _notifyRequestsAwaitingAcknowledgement;
            }
            set {_notifyRequestsAwaitingAcknowledgement = value;}
        }

        TrimProperty<bool> _notifyTodoItems;
        /// <summary>
        /// Optional boolean documented for all verbs.
        /// </summary>
        [DataMember(Name = "DatabaseNotifyTodoItems")]
        [ApiMemberAttribute(Name = "DatabaseNotifyTodoItems", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyTodoItems
        {
            get
            { 
                _notifyTodoItems = setPropertyValue(_notifyTodoItems, PropertyIds.DatabaseNotifyTodoItems);
                return _notifyTodoItems;
            }
            set {_notifyTodoItems = value;}
        }

        TrimProperty<bool> _notifyUndoneAction;
        [DataMember(Name = "DatabaseNotifyUndoneAction")]
        [ApiMemberAttribute(Name = "DatabaseNotifyUndoneAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyUndoneAction
        {
            get
            { 
                // Rewrites _notifyUndoneAction each time it is read.
                _notifyUndoneAction = setPropertyValue(_notifyUndoneAction, PropertyIds.DatabaseNotifyUndoneAction);
                return _notifyUndoneAction;
            }
            set {_notifyUndoneAction = value;}
        }

        TrimProperty<bool> _notifyUserOptionChanges;
        /// <summary>
        /// Wire name DatabaseNotifyUserOptionChanges, matched by the ApiMember name.
        /// </summary>
        [DataMember(Name = "DatabaseNotifyUserOptionChanges")]
        [ApiMemberAttribute(Name = "DatabaseNotifyUserOptionChanges", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyUserOptionChanges
        {
            get
            { 
                _notifyUserOptionChanges = setPropertyValue(_notifyUserOptionChanges, PropertyIds.DatabaseNotifyUserOptionChanges);
                return _notifyUserOptionChanges;
            }
            set {_notifyUserOptionChanges = value;}
        }

        TrimProperty<bool> _notifyWorkflowMail;
        [DataMember(Name = "DatabaseNotifyWorkflowMail")]
        [ApiMemberAttribute(Name = "DatabaseNotifyWorkflowMail", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyWorkflowMail
        {
            get
            { 
                // The last Notify getter; like the others it passes its own key and returns what
                // it stored.
                _notifyWorkflowMail = setPropertyValue(_notifyWorkflowMail, PropertyIds.DatabaseNotifyWorkflowMail);
                return _notifyWorkflowMail;
            }
            set {_notifyWorkflowMail = value;}
        }

        /// <summary>
        /// Int cache-size wrapper; ServiceObjectCacheSize further down is a separate member.
        /// </summary>
        TrimProperty<int> _objectCacheSize;
        [DataMember(Name = "DatabaseObjectCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseObjectCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ObjectCacheSize
        {
            get
            { 
                _objectCacheSize = setPropertyValue(_objectCacheSize, PropertyIds.DatabaseObjectCacheSize);
                return _objectCacheSize;
            }
            set {_objectCacheSize = value;}
        }

        TrimProperty<ObjectURLformats> _objectURLFormat;
        /// <summary>
        /// Enum typed by ObjectURLformats (the lower-case f is part of the type name), published as
        /// a string.
        /// </summary>
        [DataMember(Name = "DatabaseObjectURLFormat")]
        [ApiAllowableValuesAttribute("DatabaseObjectURLFormat", typeof(ObjectURLformats))]
        [ApiMemberAttribute(Name = "DatabaseObjectURLFormat", DataType = "string", IsRequired = false)]
        public TrimProperty<ObjectURLformats> ObjectURLFormat
        {
            get
            { 
                _objectURLFormat = setPropertyValue(_objectURLFormat, PropertyIds.DatabaseObjectURLFormat);
                return _objectURLFormat;
            }
            set {_objectURLFormat = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the OneDriveEnabled setting, with no attributes of its own.
        /// </summary>
        TrimProperty<bool> _oneDriveEnabled;
        [DataMember(Name = "DatabaseOneDriveEnabled")]
        [ApiMemberAttribute(Name = "DatabaseOneDriveEnabled", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OneDriveEnabled
        {
            get
            { 
                _oneDriveEnabled = setPropertyValue(_oneDriveEnabled, PropertyIds.DatabaseOneDriveEnabled);
                return _oneDriveEnabled;
            }
            set {_oneDriveEnabled = value;}
        }

        TrimProperty<bool> _onlyEmailTRIMRefsToTRIMUsers;
        /// <summary>
        /// The upper-case TRIM segments are part of the wire name and must be kept verbatim.
        /// </summary>
        [DataMember(Name = "DatabaseOnlyEmailTRIMRefsToTRIMUsers")]
        [ApiMemberAttribute(Name = "DatabaseOnlyEmailTRIMRefsToTRIMUsers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OnlyEmailTRIMRefsToTRIMUsers
        {
            get
            { 
                _onlyEmailTRIMRefsToTRIMUsers = setPropertyValue(_onlyEmailTRIMRefsToTRIMUsers, PropertyIds.DatabaseOnlyEmailTRIMRefsToTRIMUsers);
                return _onlyEmailTRIMRefsToTRIMUsers;
            }
            set {_onlyEmailTRIMRefsToTRIMUsers = value;}
        }

        TrimProperty<BarcodePrintOption> _otherBarcode;
        /// <summary>
        /// BarcodePrintOption also types RecordBarcode, so both members document the same allowable
        /// values.
        /// </summary>
        [DataMember(Name = "DatabaseOtherBarcode")]
        [ApiAllowableValuesAttribute("DatabaseOtherBarcode", typeof(BarcodePrintOption))]
        [ApiMemberAttribute(Name = "DatabaseOtherBarcode", DataType = "string", IsRequired = false)]
        public TrimProperty<BarcodePrintOption> OtherBarcode
        {
            get
            { 
                _otherBarcode = setPropertyValue(_otherBarcode, PropertyIds.DatabaseOtherBarcode);
                return _otherBarcode;
            }
            set {_otherBarcode = value;}
        }

        /// <summary>
        /// Int wrapper; RecordPrefetchBuffer further down follows the same shape with its own key.
        /// </summary>
        TrimProperty<int> _otherPrefetchBuffer;
        [DataMember(Name = "DatabaseOtherPrefetchBuffer")]
        [ApiMemberAttribute(Name = "DatabaseOtherPrefetchBuffer", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> OtherPrefetchBuffer
        {
            get
            { 
                _otherPrefetchBuffer = setPropertyValue(_otherPrefetchBuffer, PropertyIds.DatabaseOtherPrefetchBuffer);
                return _otherPrefetchBuffer;
            }
            set {_otherPrefetchBuffer = value;}
        }

        TrimProperty<int> _overdueActionReminder;
        [DataMember(Name = "DatabaseOverdueActionReminder")]
        [ApiMemberAttribute(Name = "DatabaseOverdueActionReminder", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> OverdueActionReminder
        {
            get
            { 
                // Int-backed member, keyed by DatabaseOverdueActionReminder; the result is stored
                // before it is returned.
                _overdueActionReminder = setPropertyValue(_overdueActionReminder, PropertyIds.DatabaseOverdueActionReminder);
                return _overdueActionReminder;
            }
            set {_overdueActionReminder = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the owner-from-container option.
        /// </summary>
        TrimProperty<bool> _ownerFromContainer;
        [DataMember(Name = "DatabaseOwnerFromContainer")]
        [ApiMemberAttribute(Name = "DatabaseOwnerFromContainer", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OwnerFromContainer
        {
            get
            { 
                _ownerFromContainer = setPropertyValue(_ownerFromContainer, PropertyIds.DatabaseOwnerFromContainer);
                return _ownerFromContainer;
            }
            set {_ownerFromContainer = value;}
        }

        TrimProperty<bool> _paperFoldersBypassRecordTypeRestriction;
        [DataMember(Name = "DatabasePaperFoldersBypassRecordTypeRestriction")]
        [ApiMemberAttribute(Name = "DatabasePaperFoldersBypassRecordTypeRestriction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PaperFoldersBypassRecordTypeRestriction
        {
            get
            { 
                // Keyed by DatabasePaperFoldersBypassRecordTypeRestriction; the getter rewrites
                // only this field.
                _paperFoldersBypassRecordTypeRestriction = setPropertyValue(_paperFoldersBypassRecordTypeRestriction, PropertyIds.DatabasePaperFoldersBypassRecordTypeRestriction);
                return _paperFoldersBypassRecordTypeRestriction;
            }
            set {_paperFoldersBypassRecordTypeRestriction = value;}
        }

        TrimProperty<bool> _prefetchForeignBarcodes;
        /// <summary>
        /// Optional boolean with no verb restriction.
        /// </summary>
        [DataMember(Name = "DatabasePrefetchForeignBarcodes")]
        [ApiMemberAttribute(Name = "DatabasePrefetchForeignBarcodes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PrefetchForeignBarcodes
        {
            get
            { 
                _prefetchForeignBarcodes = setPropertyValue(_prefetchForeignBarcodes, PropertyIds.DatabasePrefetchForeignBarcodes);
                return _prefetchForeignBarcodes;
            }
            set {_prefetchForeignBarcodes = value;}
        }

        TrimProperty<bool> _prefetchRecordCount;
        [DataMember(Name = "DatabasePrefetchRecordCount")]
        [ApiMemberAttribute(Name = "DatabasePrefetchRecordCount", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PrefetchRecordCount
        {
            get
            { 
                // PrefetchRecordCount and PrefetchRecordCountUnfiltered have separate keys; this
                // one passes DatabasePrefetchRecordCount.
                _prefetchRecordCount = setPropertyValue(_prefetchRecordCount, PropertyIds.DatabasePrefetchRecordCount);
                return _prefetchRecordCount;
            }
            set {_prefetchRecordCount = value;}
        }

        /// <summary>
        /// Boolean wrapper for the unfiltered variant, independent of the filtered option above.
        /// </summary>
        TrimProperty<bool> _prefetchRecordCountUnfiltered;
        [DataMember(Name = "DatabasePrefetchRecordCountUnfiltered")]
        [ApiMemberAttribute(Name = "DatabasePrefetchRecordCountUnfiltered", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PrefetchRecordCountUnfiltered
        {
            get
            { 
                _prefetchRecordCountUnfiltered = setPropertyValue(_prefetchRecordCountUnfiltered, PropertyIds.DatabasePrefetchRecordCountUnfiltered);
                return _prefetchRecordCountUnfiltered;
            }
            set {_prefetchRecordCountUnfiltered = value;}
        }

        /// <summary>
        /// First of the Prevent boolean members, each with its own field and key.
        /// </summary>
        TrimProperty<bool> _preventDeleteInArchiving;
        [DataMember(Name = "DatabasePreventDeleteInArchiving")]
        [ApiMemberAttribute(Name = "DatabasePreventDeleteInArchiving", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventDeleteInArchiving
        {
            get
            { 
                _preventDeleteInArchiving = setPropertyValue(_preventDeleteInArchiving, PropertyIds.DatabasePreventDeleteInArchiving);
                return _preventDeleteInArchiving;
            }
            set {_preventDeleteInArchiving = value;}
        }

        TrimProperty<bool> _preventDuplicatedDocuments;
        [DataMember(Name = "DatabasePreventDuplicatedDocuments")]
        [ApiMemberAttribute(Name = "DatabasePreventDuplicatedDocuments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventDuplicatedDocuments
        {
            get
            { 
                // Reading passes DatabasePreventDuplicatedDocuments, separate from
                // CheckForDuplicateDocuments earlier in the class.
                _preventDuplicatedDocuments = setPropertyValue(_preventDuplicatedDocuments, PropertyIds.DatabasePreventDuplicatedDocuments);
                return _preventDuplicatedDocuments;
            }
            set {_preventDuplicatedDocuments = value;}
        }

        TrimProperty<bool> _preventDuplicatedMailMessages;
        /// <summary>
        /// Optional boolean; the wire name spells Duplicated, not Duplicate.
        /// </summary>
        [DataMember(Name = "DatabasePreventDuplicatedMailMessages")]
        [ApiMemberAttribute(Name = "DatabasePreventDuplicatedMailMessages", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventDuplicatedMailMessages
        {
            get
            { 
                _preventDuplicatedMailMessages = setPropertyValue(_preventDuplicatedMailMessages, PropertyIds.DatabasePreventDuplicatedMailMessages);
                return _preventDuplicatedMailMessages;
            }
            set {_preventDuplicatedMailMessages = value;}
        }

        TrimProperty<bool> _preventSendToRecycleWithUncompletedAction;
        [DataMember(Name = "DatabasePreventSendToRecycleWithUncompletedAction")]
        [ApiMemberAttribute(Name = "DatabasePreventSendToRecycleWithUncompletedAction", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventSendToRecycleWithUncompletedAction
        {
            get
            { 
                // Keyed by DatabasePreventSendToRecycleWithUncompletedAction; the result is stored
                // before it is returned.
                _preventSendToRecycleWithUncompletedAction = setPropertyValue(_preventSendToRecycleWithUncompletedAction, PropertyIds.DatabasePreventSendToRecycleWithUncompletedAction);
                return _preventSendToRecycleWithUncompletedAction;
            }
            set {_preventSendToRecycleWithUncompletedAction = value;}
        }

        TrimProperty<bool> _preventUnspecifiedFileTypes;
        /// <summary>
        /// Optional boolean documented for all verbs.
        /// </summary>
        [DataMember(Name = "DatabasePreventUnspecifiedFileTypes")]
        [ApiMemberAttribute(Name = "DatabasePreventUnspecifiedFileTypes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventUnspecifiedFileTypes
        {
            get
            { 
                _preventUnspecifiedFileTypes = setPropertyValue(_preventUnspecifiedFileTypes, PropertyIds.DatabasePreventUnspecifiedFileTypes);
                return _preventUnspecifiedFileTypes;
            }
            set {_preventUnspecifiedFileTypes = value;}
        }

        TrimProperty<bool> _preventZeroByteFiles;
        [DataMember(Name = "DatabasePreventZeroByteFiles")]
        [ApiMemberAttribute(Name = "DatabasePreventZeroByteFiles", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventZeroByteFiles
        {
            get
            { 
                // Rewrites _preventZeroByteFiles on each read.
                _preventZeroByteFiles = setPropertyValue(_preventZeroByteFiles, PropertyIds.DatabasePreventZeroByteFiles);
                return _preventZeroByteFiles;
            }
            set {_preventZeroByteFiles = value;}
        }

        /// <summary>
        /// A TrimStringProperty documented as "string"; any list format inside the string is not
        /// defined in this class.
        /// </summary>
        TrimStringProperty _protectedEmailDomains;
        [DataMember(Name = "DatabaseProtectedEmailDomains")]
        [ApiMemberAttribute(Name = "DatabaseProtectedEmailDomains", DataType = "string", IsRequired = false)]
        public TrimStringProperty ProtectedEmailDomains
        {
            get
            { 
                _protectedEmailDomains = setPropertyValue(_protectedEmailDomains, PropertyIds.DatabaseProtectedEmailDomains);
                return _protectedEmailDomains;
            }
            set {_protectedEmailDomains = value;}
        }

        TrimProperty<bool> _readOnly;
        /// <summary>
        /// A boolean documented only for GET; despite the name, the C# property has a public setter
        /// like every other member.
        /// </summary>
        [DataMember(Name = "DatabaseReadOnly")]
        [ApiMemberAttribute(Name = "DatabaseReadOnly", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> ReadOnly
        {
            get
            { 
                _readOnly = setPropertyValue(_readOnly, PropertyIds.DatabaseReadOnly);
                return _readOnly;
            }
            set {_readOnly = value;}
        }

        /// <summary>
        /// Int-backed limit documented as "integer".
        /// </summary>
        TrimProperty<int> _recentDocumentsLimit;
        [DataMember(Name = "DatabaseRecentDocumentsLimit")]
        [ApiMemberAttribute(Name = "DatabaseRecentDocumentsLimit", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> RecentDocumentsLimit
        {
            get
            { 
                _recentDocumentsLimit = setPropertyValue(_recentDocumentsLimit, PropertyIds.DatabaseRecentDocumentsLimit);
                return _recentDocumentsLimit;
            }
            set {_recentDocumentsLimit = value;}
        }

        TrimProperty<CurrLocDef> _recordAssigneeDefault;
        /// <summary>
        /// Enum typed by CurrLocDef, published as a string restricted to that enum's names.
        /// </summary>
        [DataMember(Name = "DatabaseRecordAssigneeDefault")]
        [ApiAllowableValuesAttribute("DatabaseRecordAssigneeDefault", typeof(CurrLocDef))]
        [ApiMemberAttribute(Name = "DatabaseRecordAssigneeDefault", DataType = "string", IsRequired = false)]
        public TrimProperty<CurrLocDef> RecordAssigneeDefault
        {
            get
            { 
                _recordAssigneeDefault = setPropertyValue(_recordAssigneeDefault, PropertyIds.DatabaseRecordAssigneeDefault);
                return _recordAssigneeDefault;
            }
            set {_recordAssigneeDefault = value;}
        }

        TrimProperty<BarcodePrintOption> _recordBarcode;
        /// <summary>
        /// Shares BarcodePrintOption with OtherBarcode, so changes to that enum affect both
        /// members' documented values.
        /// </summary>
        [DataMember(Name = "DatabaseRecordBarcode")]
        [ApiAllowableValuesAttribute("DatabaseRecordBarcode", typeof(BarcodePrintOption))]
        [ApiMemberAttribute(Name = "DatabaseRecordBarcode", DataType = "string", IsRequired = false)]
        public TrimProperty<BarcodePrintOption> RecordBarcode
        {
            get
            { 
                _recordBarcode = setPropertyValue(_recordBarcode, PropertyIds.DatabaseRecordBarcode);
                return _recordBarcode;
            }
            set {_recordBarcode = value;}
        }

        /// <summary>
        /// Int cache-size wrapper; ServiceRecordCacheSize further down is separate.
        /// </summary>
        TrimProperty<int> _recordCacheSize;
        [DataMember(Name = "DatabaseRecordCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseRecordCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> RecordCacheSize
        {
            get
            { 
                _recordCacheSize = setPropertyValue(_recordCacheSize, PropertyIds.DatabaseRecordCacheSize);
                return _recordCacheSize;
            }
            set {_recordCacheSize = value;}
        }

        TrimProperty<bool> _recordOwnersInAuditLog;
        [DataMember(Name = "DatabaseRecordOwnersInAuditLog")]
        [ApiMemberAttribute(Name = "DatabaseRecordOwnersInAuditLog", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RecordOwnersInAuditLog
        {
            get
            { 
                // Keyed by DatabaseRecordOwnersInAuditLog; the value is stored before it is
                // returned.
                _recordOwnersInAuditLog = setPropertyValue(_recordOwnersInAuditLog, PropertyIds.DatabaseRecordOwnersInAuditLog);
                return _recordOwnersInAuditLog;
            }
            set {_recordOwnersInAuditLog = value;}
        }

        TrimProperty<int> _recordPrefetchBuffer;
        /// <summary>
        /// Int-backed buffer size documented as "integer".
        /// </summary>
        [DataMember(Name = "DatabaseRecordPrefetchBuffer")]
        [ApiMemberAttribute(Name = "DatabaseRecordPrefetchBuffer", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> RecordPrefetchBuffer
        {
            get
            { 
                _recordPrefetchBuffer = setPropertyValue(_recordPrefetchBuffer, PropertyIds.DatabaseRecordPrefetchBuffer);
                return _recordPrefetchBuffer;
            }
            set {_recordPrefetchBuffer = value;}
        }

        /// <summary>
        /// RelaxedActionDates and RelaxedDates are separate boolean members with separate keys.
        /// </summary>
        TrimProperty<bool> _relaxedActionDates;
        [DataMember(Name = "DatabaseRelaxedActionDates")]
        [ApiMemberAttribute(Name = "DatabaseRelaxedActionDates", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RelaxedActionDates
        {
            get
            { 
                _relaxedActionDates = setPropertyValue(_relaxedActionDates, PropertyIds.DatabaseRelaxedActionDates);
                return _relaxedActionDates;
            }
            set {_relaxedActionDates = value;}
        }

        TrimProperty<bool> _relaxedDates;
        [DataMember(Name = "DatabaseRelaxedDates")]
        [ApiMemberAttribute(Name = "DatabaseRelaxedDates", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RelaxedDates
        {
            get
            { 
                // Passes DatabaseRelaxedDates, not the action-dates key above.
                _relaxedDates = setPropertyValue(_relaxedDates, PropertyIds.DatabaseRelaxedDates);
                return _relaxedDates;
            }
            set {_relaxedDates = value;}
        }

        TrimProperty<bool> _renumberWhenMovedToNewContainer;
        /// <summary>
        /// Optional boolean; wire name DatabaseRenumberWhenMovedToNewContainer.
        /// </summary>
        [DataMember(Name = "DatabaseRenumberWhenMovedToNewContainer")]
        [ApiMemberAttribute(Name = "DatabaseRenumberWhenMovedToNewContainer", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RenumberWhenMovedToNewContainer
        {
            get
            { 
                _renumberWhenMovedToNewContainer = setPropertyValue(_renumberWhenMovedToNewContainer, PropertyIds.DatabaseRenumberWhenMovedToNewContainer);
                return _renumberWhenMovedToNewContainer;
            }
            set {_renumberWhenMovedToNewContainer = value;}
        }

        /// <summary>
        /// Boolean wrapper field with no serialization attributes of its own.
        /// </summary>
        TrimProperty<bool> _reportAddInMemoryLeaks;
        [DataMember(Name = "DatabaseReportAddInMemoryLeaks")]
        [ApiMemberAttribute(Name = "DatabaseReportAddInMemoryLeaks", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ReportAddInMemoryLeaks
        {
            get
            { 
                _reportAddInMemoryLeaks = setPropertyValue(_reportAddInMemoryLeaks, PropertyIds.DatabaseReportAddInMemoryLeaks);
                return _reportAddInMemoryLeaks;
            }
            set {_reportAddInMemoryLeaks = value;}
        }

        TrimProperty<bool> _rescheduleActionsIfFinishEarly;
        [DataMember(Name = "DatabaseRescheduleActionsIfFinishEarly")]
        [ApiMemberAttribute(Name = "DatabaseRescheduleActionsIfFinishEarly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RescheduleActionsIfFinishEarly
        {
            get
            { 
                // The early and late reschedule options are separate members; this getter passes
                // DatabaseRescheduleActionsIfFinishEarly.
                _rescheduleActionsIfFinishEarly = setPropertyValue(_rescheduleActionsIfFinishEarly, PropertyIds.DatabaseRescheduleActionsIfFinishEarly);
                return _rescheduleActionsIfFinishEarly;
            }
            set {_rescheduleActionsIfFinishEarly = value;}
        }

        TrimProperty<bool> _rescheduleActionsIfFinishLate;
        /// <summary>
        /// Wire name DatabaseRescheduleActionsIfFinishLate, independent of the early variant.
        /// </summary>
        [DataMember(Name = "DatabaseRescheduleActionsIfFinishLate")]
        [ApiMemberAttribute(Name = "DatabaseRescheduleActionsIfFinishLate", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RescheduleActionsIfFinishLate
        {
            get
            { 
                _rescheduleActionsIfFinishLate = setPropertyValue(_rescheduleActionsIfFinishLate, PropertyIds.DatabaseRescheduleActionsIfFinishLate);
                return _rescheduleActionsIfFinishLate;
            }
            set {_rescheduleActionsIfFinishLate = value;}
        }

        TrimProperty<RmTerminologyType> _rmTerminology;
        /// <summary>
        /// Enum typed by RmTerminologyType, published as a string restricted to that enum's names.
        /// </summary>
        [DataMember(Name = "DatabaseRmTerminology")]
        [ApiAllowableValuesAttribute("DatabaseRmTerminology", typeof(RmTerminologyType))]
        [ApiMemberAttribute(Name = "DatabaseRmTerminology", DataType = "string", IsRequired = false)]
        public TrimProperty<RmTerminologyType> RmTerminology
        {
            get
            { 
                _rmTerminology = setPropertyValue(_rmTerminology, PropertyIds.DatabaseRmTerminology);
                return _rmTerminology;
            }
            set {_rmTerminology = value;}
        }

        TrimProperty<bool> _roundRequestToNextHalfFullHour;
        [DataMember(Name = "DatabaseRoundRequestToNextHalfFullHour")]
        [ApiMemberAttribute(Name = "DatabaseRoundRequestToNextHalfFullHour", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RoundRequestToNextHalfFullHour
        {
            get
            { 
                // Rewrites _roundRequestToNextHalfFullHour with setPropertyValue's result.
                _roundRequestToNextHalfFullHour = setPropertyValue(_roundRequestToNextHalfFullHour, PropertyIds.DatabaseRoundRequestToNextHalfFullHour);
                return _roundRequestToNextHalfFullHour;
            }
            set {_roundRequestToNextHalfFullHour = value;}
        }

        /// <summary>
        /// Boolean wrapper for the redaction-saving option.
        /// </summary>
        TrimProperty<bool> _saveTransparentRedactions;
        [DataMember(Name = "DatabaseSaveTransparentRedactions")]
        [ApiMemberAttribute(Name = "DatabaseSaveTransparentRedactions", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SaveTransparentRedactions
        {
            get
            { 
                _saveTransparentRedactions = setPropertyValue(_saveTransparentRedactions, PropertyIds.DatabaseSaveTransparentRedactions);
                return _saveTransparentRedactions;
            }
            set {_saveTransparentRedactions = value;}
        }

        TrimProperty<bool> _scanDocumentForAIPSecurityMarkings;
        [DataMember(Name = "DatabaseScanDocumentForAIPSecurityMarkings")]
        [ApiMemberAttribute(Name = "DatabaseScanDocumentForAIPSecurityMarkings", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ScanDocumentForAIPSecurityMarkings
        {
            get
            { 
                // The key keeps the AIP spelling exactly as the DataMember name does.
                _scanDocumentForAIPSecurityMarkings = setPropertyValue(_scanDocumentForAIPSecurityMarkings, PropertyIds.DatabaseScanDocumentForAIPSecurityMarkings);
                return _scanDocumentForAIPSecurityMarkings;
            }
            set {_scanDocumentForAIPSecurityMarkings = value;}
        }

        TrimProperty<bool> _scanEmailForSecurityMarkings;
        /// <summary>
        /// The email security-marking scan option is its own member, separate from the document
        /// scan above.
        /// </summary>
        [DataMember(Name = "DatabaseScanEmailForSecurityMarkings")]
        [ApiMemberAttribute(Name = "DatabaseScanEmailForSecurityMarkings", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ScanEmailForSecurityMarkings
        {
            get
            { 
                _scanEmailForSecurityMarkings = setPropertyValue(_scanEmailForSecurityMarkings, PropertyIds.DatabaseScanEmailForSecurityMarkings);
                return _scanEmailForSecurityMarkings;
            }
            set {_scanEmailForSecurityMarkings = value;}
        }

        /// <summary>
        /// Int-backed and documented only for GET; the C# setter is still public.
        /// </summary>
        TrimProperty<int> _schemaVersion;
        [DataMember(Name = "DatabaseSchemaVersion")]
        [ApiMemberAttribute(Name = "DatabaseSchemaVersion", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> SchemaVersion
        {
            get
            { 
                // Passes DatabaseSchemaVersion and stores the result, the same as the writable
                // members do.
                _schemaVersion = setPropertyValue(_schemaVersion, PropertyIds.DatabaseSchemaVersion);
                return _schemaVersion;
            }
            set {_schemaVersion = value;}
        }

        /// <summary>
        /// A TrimStringObject member, matching the other mail-address members in wrapper type.
        /// </summary>
        TrimStringObject _securityMailAddress;
        [DataMember(Name = "DatabaseSecurityMailAddress")]
        [ApiMemberAttribute(Name = "DatabaseSecurityMailAddress", DataType = "string", IsRequired = false)]
        public TrimStringObject SecurityMailAddress
        {
            get
            { 
                _securityMailAddress = setPropertyValue(_securityMailAddress, PropertyIds.DatabaseSecurityMailAddress);
                return _securityMailAddress;
            }
            set {_securityMailAddress = value;}
        }

        /// <summary>
        /// Int cache-size wrapper; ClientDocumentCacheSize is the client-side member of the same
        /// shape.
        /// </summary>
        TrimProperty<int> _serverDocumentCacheSize;
        [DataMember(Name = "DatabaseServerDocumentCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseServerDocumentCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ServerDocumentCacheSize
        {
            get
            { 
                _serverDocumentCacheSize = setPropertyValue(_serverDocumentCacheSize, PropertyIds.DatabaseServerDocumentCacheSize);
                return _serverDocumentCacheSize;
            }
            set {_serverDocumentCacheSize = value;}
        }

        TrimProperty<int> _serviceLocationCacheSize;
        [DataMember(Name = "DatabaseServiceLocationCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseServiceLocationCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ServiceLocationCacheSize
        {
            get
            { 
                // Keyed by DatabaseServiceLocationCacheSize, distinct from LocationCacheSize.
                _serviceLocationCacheSize = setPropertyValue(_serviceLocationCacheSize, PropertyIds.DatabaseServiceLocationCacheSize);
                return _serviceLocationCacheSize;
            }
            set {_serviceLocationCacheSize = value;}
        }

        /// <summary>
        /// Int wrapper; the service object cache size is separate from ObjectCacheSize.
        /// </summary>
        TrimProperty<int> _serviceObjectCacheSize;
        [DataMember(Name = "DatabaseServiceObjectCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseServiceObjectCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ServiceObjectCacheSize
        {
            get
            { 
                _serviceObjectCacheSize = setPropertyValue(_serviceObjectCacheSize, PropertyIds.DatabaseServiceObjectCacheSize);
                return _serviceObjectCacheSize;
            }
            set {_serviceObjectCacheSize = value;}
        }

        TrimProperty<int> _serviceRecordCacheSize;
        [DataMember(Name = "DatabaseServiceRecordCacheSize")]
        [ApiMemberAttribute(Name = "DatabaseServiceRecordCacheSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ServiceRecordCacheSize
        {
            get
            { 
                // Keyed by DatabaseServiceRecordCacheSize and separate from RecordCacheSize; the
                // result is stored before it is returned.
                _serviceRecordCacheSize = setPropertyValue(_serviceRecordCacheSize, PropertyIds.DatabaseServiceRecordCacheSize);
                return _serviceRecordCacheSize;
            }
            set {_serviceRecordCacheSize = value;}
        }

        TrimProperty<bool> _shredderDelete;
        /// <summary>
        /// Optional boolean with no verb restriction.
        /// </summary>
        [DataMember(Name = "DatabaseShredderDelete")]
        [ApiMemberAttribute(Name = "DatabaseShredderDelete", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShredderDelete
        {
            get
            { 
                _shredderDelete = setPropertyValue(_shredderDelete, PropertyIds.DatabaseShredderDelete);
                return _shredderDelete;
            }
            set {_shredderDelete = value;}
        }

        TrimProperty<HashingAlgorithms> _signatureHashingAlgorithm;
        /// <summary>
        /// Enum typed by HashingAlgorithms, published as a string restricted to that enum's names.
        /// </summary>
        [DataMember(Name = "DatabaseSignatureHashingAlgorithm")]
        [ApiAllowableValuesAttribute("DatabaseSignatureHashingAlgorithm", typeof(HashingAlgorithms))]
        [ApiMemberAttribute(Name = "DatabaseSignatureHashingAlgorithm", DataType = "string", IsRequired = false)]
        public TrimProperty<HashingAlgorithms> SignatureHashingAlgorithm
        {
            get
            { 
                _signatureHashingAlgorithm = setPropertyValue(_signatureHashingAlgorithm, PropertyIds.DatabaseSignatureHashingAlgorithm);
                return _signatureHashingAlgorithm;
            }
            set {_signatureHashingAlgorithm = value;}
        }

        TrimProperty<bool> _singleRequests;
        [DataMember(Name = "DatabaseSingleRequests")]
        [ApiMemberAttribute(Name = "DatabaseSingleRequests", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SingleRequests
        {
            get
            { 
                // Rewrites _singleRequests on each read.
                _singleRequests = setPropertyValue(_singleRequests, PropertyIds.DatabaseSingleRequests);
                return _singleRequests;
            }
            set {_singleRequests = value;}
        }

        TrimStringProperty _siteId;
        /// <summary>
        /// A string member documented only for GET; the wire name is DatabaseSiteId.
        /// </summary>
        [DataMember(Name = "DatabaseSiteId")]
        [ApiMemberAttribute(Name = "DatabaseSiteId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SiteId
        {
            get
            { 
                _siteId = setPropertyValue(_siteId, PropertyIds.DatabaseSiteId);
                return _siteId;
            }
            set {_siteId = value;}
        }

        /// <summary>
        /// Int wrapper paired by name with EndOfDay; each has its own key.
        /// </summary>
        TrimProperty<int> _startOfDay;
        [DataMember(Name = "DatabaseStartOfDay")]
        [ApiMemberAttribute(Name = "DatabaseStartOfDay", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> StartOfDay
        {
            get
            { 
                _startOfDay = setPropertyValue(_startOfDay, PropertyIds.DatabaseStartOfDay);
                return _startOfDay;
            }
            set {_startOfDay = value;}
        }

        /// <summary>
        /// Boolean wrapper; the Dst spelling is part of the wire name DatabaseStatisticsDst.
        /// </summary>
        TrimProperty<bool> _statisticsDst;
        [DataMember(Name = "DatabaseStatisticsDst")]
        [ApiMemberAttribute(Name = "DatabaseStatisticsDst", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> StatisticsDst
        {
            get
            { 
                _statisticsDst = setPropertyValue(_statisticsDst, PropertyIds.DatabaseStatisticsDst);
                return _statisticsDst;
            }
            set {_statisticsDst = value;}
        }

        /// <summary>
        /// A TrimStringProperty documented as "string"; the format of the string is not defined in
        /// this class.
        /// </summary>
        TrimStringProperty _statisticsTimeZone;
        [DataMember(Name = "DatabaseStatisticsTimeZone")]
        [ApiMemberAttribute(Name = "DatabaseStatisticsTimeZone", DataType = "string", IsRequired = false)]
        public TrimStringProperty StatisticsTimeZone
        {
            get
            { 
                _statisticsTimeZone = setPropertyValue(_statisticsTimeZone, PropertyIds.DatabaseStatisticsTimeZone);
                return _statisticsTimeZone;
            }
            set {_statisticsTimeZone = value;}
        }

        TrimProperty<bool> _storageHashCheck;
        [DataMember(Name = "DatabaseStorageHashCheck")]
        [ApiMemberAttribute(Name = "DatabaseStorageHashCheck", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> StorageHashCheck
        {
            get
            { 
                // StorageHashCheck and TransferHashCheck are separate members; this getter passes
                // DatabaseStorageHashCheck.
                _storageHashCheck = setPropertyValue(_storageHashCheck, PropertyIds.DatabaseStorageHashCheck);
                return _storageHashCheck;
            }
            set {_storageHashCheck = value;}
        }

        TrimProperty<bool> _storeAutoClassifyNotes;
        /// <summary>
        /// Optional boolean with wire name DatabaseStoreAutoClassifyNotes.
        /// </summary>
        [DataMember(Name = "DatabaseStoreAutoClassifyNotes")]
        [ApiMemberAttribute(Name = "DatabaseStoreAutoClassifyNotes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> StoreAutoClassifyNotes
        {
            get
            { 
                _storeAutoClassifyNotes = setPropertyValue(_storeAutoClassifyNotes, PropertyIds.DatabaseStoreAutoClassifyNotes);
                return _storeAutoClassifyNotes;
            }
            set {_storeAutoClassifyNotes = value;}
        }

        TrimProperty<bool> _storeDocumentHashes;
        [DataMember(Name = "DatabaseStoreDocumentHashes")]
        [ApiMemberAttribute(Name = "DatabaseStoreDocumentHashes", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> StoreDocumentHashes
        {
            get
            { 
                // Keyed by DatabaseStoreDocumentHashes; reading it rewrites only this field.
                _storeDocumentHashes = setPropertyValue(_storeDocumentHashes, PropertyIds.DatabaseStoreDocumentHashes);
                return _storeDocumentHashes;
            }
            set {_storeDocumentHashes = value;}
        }

        TrimProperty<bool> _supportsGIS;
        /// <summary>
        /// A boolean documented only for GET; the upper-case GIS is part of the wire name.
        /// </summary>
        [DataMember(Name = "DatabaseSupportsGIS")]
        [ApiMemberAttribute(Name = "DatabaseSupportsGIS", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> SupportsGIS
        {
            get
            { 
                _supportsGIS = setPropertyValue(_supportsGIS, PropertyIds.DatabaseSupportsGIS);
                return _supportsGIS;
            }
            set {_supportsGIS = value;}
        }

        /// <summary>
        /// Boolean wrapper field for the document-extract logging option.
        /// </summary>
        TrimProperty<bool> _suppressDocumentExtractLogging;
        [DataMember(Name = "DatabaseSuppressDocumentExtractLogging")]
        [ApiMemberAttribute(Name = "DatabaseSuppressDocumentExtractLogging", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressDocumentExtractLogging
        {
            get
            { 
                _suppressDocumentExtractLogging = setPropertyValue(_suppressDocumentExtractLogging, PropertyIds.DatabaseSuppressDocumentExtractLogging);
                return _suppressDocumentExtractLogging;
            }
            set {_suppressDocumentExtractLogging = value;}
        }

        TrimProperty<bool> _suppressWarningsForClosedContainers;
        [DataMember(Name = "DatabaseSuppressWarningsForClosedContainers")]
        [ApiMemberAttribute(Name = "DatabaseSuppressWarningsForClosedContainers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressWarningsForClosedContainers
        {
            get
            { 
                // Passes DatabaseSuppressWarningsForClosedContainers and keeps the result.
                _suppressWarningsForClosedContainers = setPropertyValue(_suppressWarningsForClosedContainers, PropertyIds.DatabaseSuppressWarningsForClosedContainers);
                return _suppressWarningsForClosedContainers;
            }
            set {_suppressWarningsForClosedContainers = value;}
        }

        TrimProperty<bool> _surnamePrefixNotInSort;
        /// <summary>
        /// Optional boolean documented for all verbs.
        /// </summary>
        [DataMember(Name = "DatabaseSurnamePrefixNotInSort")]
        [ApiMemberAttribute(Name = "DatabaseSurnamePrefixNotInSort", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SurnamePrefixNotInSort
        {
            get
            { 
                _surnamePrefixNotInSort = setPropertyValue(_surnamePrefixNotInSort, PropertyIds.DatabaseSurnamePrefixNotInSort);
                return _surnamePrefixNotInSort;
            }
            set {_surnamePrefixNotInSort = value;}
        }

        TrimProperty<bool> _synchCopyOwnerAccessControls;
        [DataMember(Name = "DatabaseSynchCopyOwnerAccessControls")]
        [ApiMemberAttribute(Name = "DatabaseSynchCopyOwnerAccessControls", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SynchCopyOwnerAccessControls
        {
            get
            { 
                // The key keeps the Synch spelling as written; the DataMember name uses the same
                // spelling.
                _synchCopyOwnerAccessControls = setPropertyValue(_synchCopyOwnerAccessControls, PropertyIds.DatabaseSynchCopyOwnerAccessControls);
                return _synchCopyOwnerAccessControls;
            }
            set {_synchCopyOwnerAccessControls = value;}
        }

        /// <summary>
        /// The wire name is DatabaseTNAcompliant; the field _tNAcompliant comes from lower-casing
        /// only the first letter.
        /// </summary>
        TrimProperty<bool> _tNAcompliant;
        [DataMember(Name = "DatabaseTNAcompliant")]
        [ApiMemberAttribute(Name = "DatabaseTNAcompliant", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> TNAcompliant
        {
            get
            { 
                _tNAcompliant = setPropertyValue(_tNAcompliant, PropertyIds.DatabaseTNAcompliant);
                return _tNAcompliant;
            }
            set {_tNAcompliant = value;}
        }

        TrimProperty<bool> _transferHashCheck;
        [DataMember(Name = "DatabaseTransferHashCheck")]
        [ApiMemberAttribute(Name = "DatabaseTransferHashCheck", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> TransferHashCheck
        {
            get
            { 
                // Keyed by DatabaseTransferHashCheck, separate from the storage hash check above.
                _transferHashCheck = setPropertyValue(_transferHashCheck, PropertyIds.DatabaseTransferHashCheck);
                return _transferHashCheck;
            }
            set {_transferHashCheck = value;}
        }

        /// <summary>
        /// Int wrapper documented as "integer"; the Udf spelling matches the CreateUdfChangedEvents
        /// member.
        /// </summary>
        TrimProperty<int> _udfThreshold;
        [DataMember(Name = "DatabaseUdfThreshold")]
        [ApiMemberAttribute(Name = "DatabaseUdfThreshold", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> UdfThreshold
        {
            get
            { 
                _udfThreshold = setPropertyValue(_udfThreshold, PropertyIds.DatabaseUdfThreshold);
                return _udfThreshold;
            }
            set {_udfThreshold = value;}
        }

        TrimProperty<bool> _unambiguousDateDisplay;
        [DataMember(Name = "DatabaseUnambiguousDateDisplay")]
        [ApiMemberAttribute(Name = "DatabaseUnambiguousDateDisplay", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UnambiguousDateDisplay
        {
            get
            { 
                // Rewrites _unambiguousDateDisplay with setPropertyValue's result.
                _unambiguousDateDisplay = setPropertyValue(_unambiguousDateDisplay, PropertyIds.DatabaseUnambiguousDateDisplay);
                return _unambiguousDateDisplay;
            }
            set {_unambiguousDateDisplay = value;}
        }

        TrimProperty<GeneralExceptionHandling> _unknownLocationTypeValidation;
        /// <summary>
        /// Shares GeneralExceptionHandling with InsecureCurrent, so both members publish the same
        /// allowable string values.
        /// </summary>
        [DataMember(Name = "DatabaseUnknownLocationTypeValidation")]
        [ApiAllowableValuesAttribute("DatabaseUnknownLocationTypeValidation", typeof(GeneralExceptionHandling))]
        [ApiMemberAttribute(Name = "DatabaseUnknownLocationTypeValidation", DataType = "string", IsRequired = false)]
        public TrimProperty<GeneralExceptionHandling> UnknownLocationTypeValidation
        {
            get
            { 
                _unknownLocationTypeValidation = setPropertyValue(_unknownLocationTypeValidation, PropertyIds.DatabaseUnknownLocationTypeValidation);
                return _unknownLocationTypeValidation;
            }
            set {_unknownLocationTypeValidation = value;}
        }

        /// <summary>
        /// Boolean wrapper; independent of CollectUpdateComments, which has its own key.
        /// </summary>
        TrimProperty<bool> _updateCommentsAreMandatory;
        [DataMember(Name = "DatabaseUpdateCommentsAreMandatory")]
        [ApiMemberAttribute(Name = "DatabaseUpdateCommentsAreMandatory", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UpdateCommentsAreMandatory
        {
            get
            { 
                _updateCommentsAreMandatory = setPropertyValue(_updateCommentsAreMandatory, PropertyIds.DatabaseUpdateCommentsAreMandatory);
                return _updateCommentsAreMandatory;
            }
            set {_updateCommentsAreMandatory = value;}
        }

        TrimProperty<bool> _updateRecordNumberOnChangeOfClassification;
        [DataMember(Name = "DatabaseUpdateRecordNumberOnChangeOfClassification")]
        [ApiMemberAttribute(Name = "DatabaseUpdateRecordNumberOnChangeOfClassification", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UpdateRecordNumberOnChangeOfClassification
        {
            get
            { 
                // Keyed by DatabaseUpdateRecordNumberOnChangeOfClassification; the long name must
                // match across the key, DataMember and ApiMember.
                _updateRecordNumberOnChangeOfClassification = setPropertyValue(_updateRecordNumberOnChangeOfClassification, PropertyIds.DatabaseUpdateRecordNumberOnChangeOfClassification);
                return _updateRecordNumberOnChangeOfClassification;
            }
            set {_updateRecordNumberOnChangeOfClassification = value;}
        }

        TrimProperty<bool> _useClientDocumentCache;
        /// <summary>
        /// The client and server document-cache switches are separate members, each with its own
        /// key.
        /// </summary>
        [DataMember(Name = "DatabaseUseClientDocumentCache")]
        [ApiMemberAttribute(Name = "DatabaseUseClientDocumentCache", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseClientDocumentCache
        {
            get
            { 
                _useClientDocumentCache = setPropertyValue(_useClientDocumentCache, PropertyIds.DatabaseUseClientDocumentCache);
                return _useClientDocumentCache;
            }
            set {_useClientDocumentCache = value;}
        }

        TrimProperty<bool> _useServerDocumentCache;
        [DataMember(Name = "DatabaseUseServerDocumentCache")]
        [ApiMemberAttribute(Name = "DatabaseUseServerDocumentCache", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseServerDocumentCache
        {
            get
            { 
                // Passes DatabaseUseServerDocumentCache and stores the result.
                _useServerDocumentCache = setPropertyValue(_useServerDocumentCache, PropertyIds.DatabaseUseServerDocumentCache);
                return _useServerDocumentCache;
            }
            set {_useServerDocumentCache = value;}
        }

        TrimProperty<bool> _usingIDOLConnector;
        /// <summary>
        /// A boolean documented only for GET; the upper-case IDOL is part of the wire name.
        /// </summary>
        [DataMember(Name = "DatabaseUsingIDOLConnector")]
        [ApiMemberAttribute(Name = "DatabaseUsingIDOLConnector", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> UsingIDOLConnector
        {
            get
            { 
                _usingIDOLConnector = setPropertyValue(_usingIDOLConnector, PropertyIds.DatabaseUsingIDOLConnector);
                return _usingIDOLConnector;
            }
            set {_usingIDOLConnector = value;}
        }

        /// <summary>
        /// Another GET-only boolean; like the others it still has a public setter.
        /// </summary>
        TrimProperty<bool> _usingSQLTextIndexing;
        [DataMember(Name = "DatabaseUsingSQLTextIndexing")]
        [ApiMemberAttribute(Name = "DatabaseUsingSQLTextIndexing", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> UsingSQLTextIndexing
        {
            get
            { 
                _usingSQLTextIndexing = setPropertyValue(_usingSQLTextIndexing, PropertyIds.DatabaseUsingSQLTextIndexing);
                return _usingSQLTextIndexing;
            }
            set {_usingSQLTextIndexing = value;}
        }

        /// <summary>
        /// A TrimStringProperty whose wire name keeps the Vers spelling exactly.
        /// </summary>
        TrimStringProperty _versUriPrefix;
        [DataMember(Name = "DatabaseVersUriPrefix")]
        [ApiMemberAttribute(Name = "DatabaseVersUriPrefix", DataType = "string", IsRequired = false)]
        public TrimStringProperty VersUriPrefix
        {
            get
            { 
                _versUriPrefix = setPropertyValue(_versUriPrefix, PropertyIds.DatabaseVersUriPrefix);
                return _versUriPrefix;
            }
            set {_versUriPrefix = value;}
        }

        TrimProperty<bool> _warnIfContainerIsACopy;
        [DataMember(Name = "DatabaseWarnIfContainerIsACopy")]
        [ApiMemberAttribute(Name = "DatabaseWarnIfContainerIsACopy", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> WarnIfContainerIsACopy
        {
            get
            { 
                // Keyed by DatabaseWarnIfContainerIsACopy; the superseded-warning member below is
                // separate.
                _warnIfContainerIsACopy = setPropertyValue(_warnIfContainerIsACopy, PropertyIds.DatabaseWarnIfContainerIsACopy);
                return _warnIfContainerIsACopy;
            }
            set {_warnIfContainerIsACopy = value;}
        }

        TrimProperty<bool> _warnIfContainerIsSuperseded;
        /// <summary>
        /// Optional boolean with wire name DatabaseWarnIfContainerIsSuperseded.
        /// </summary>
        [DataMember(Name = "DatabaseWarnIfContainerIsSuperseded")]
        [ApiMemberAttribute(Name = "DatabaseWarnIfContainerIsSuperseded", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> WarnIfContainerIsSuperseded
        {
            get
            { 
                _warnIfContainerIsSuperseded = setPropertyValue(_warnIfContainerIsSuperseded, PropertyIds.DatabaseWarnIfContainerIsSuperseded);
                return _warnIfContainerIsSuperseded;
            }
            set {_warnIfContainerIsSuperseded = value;}
        }

        TrimProperty<bool> _warnWhenChangeDispositionOfRelated;
        [DataMember(Name = "DatabaseWarnWhenChangeDispositionOfRelated")]
        [ApiMemberAttribute(Name = "DatabaseWarnWhenChangeDispositionOfRelated", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> WarnWhenChangeDispositionOfRelated
        {
            get
            { 
                // Rewrites _warnWhenChangeDispositionOfRelated on each read.
                _warnWhenChangeDispositionOfRelated = setPropertyValue(_warnWhenChangeDispositionOfRelated, PropertyIds.DatabaseWarnWhenChangeDispositionOfRelated);
                return _warnWhenChangeDispositionOfRelated;
            }
            set {_warnWhenChangeDispositionOfRelated = value;}
        }

        /// <summary>
        /// A TrimStringProperty documented as "string", with no verb restriction.
        /// </summary>
        TrimStringProperty _webServerURL;
        [DataMember(Name = "DatabaseWebServerURL")]
        [ApiMemberAttribute(Name = "DatabaseWebServerURL", DataType = "string", IsRequired = false)]
        public TrimStringProperty WebServerURL
        {
            get
            { 
                _webServerURL = setPropertyValue(_webServerURL, PropertyIds.DatabaseWebServerURL);
                return _webServerURL;
            }
            set {_webServerURL = value;}
        }

        TrimProperty<WebServiceCacheSettings> _webServiceCache;
        /// <summary>
        /// Enum typed by WebServiceCacheSettings, published as a string restricted to that enum's
        /// names.
        /// </summary>
        [DataMember(Name = "DatabaseWebServiceCache")]
        [ApiAllowableValuesAttribute("DatabaseWebServiceCache", typeof(WebServiceCacheSettings))]
        [ApiMemberAttribute(Name = "DatabaseWebServiceCache", DataType = "string", IsRequired = false)]
        public TrimProperty<WebServiceCacheSettings> WebServiceCache
        {
            get
            { 
                _webServiceCache = setPropertyValue(_webServiceCache, PropertyIds.DatabaseWebServiceCache);
                return _webServiceCache;
            }
            set {_webServiceCache = value;}
        }

        TrimProperty<bool> _webServiceUnlimitedGlobalCache;
        [DataMember(Name = "DatabaseWebServiceUnlimitedGlobalCache")]
        [ApiMemberAttribute(Name = "DatabaseWebServiceUnlimitedGlobalCache", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> WebServiceUnlimitedGlobalCache
        {
            get
            { 
                // Keyed by DatabaseWebServiceUnlimitedGlobalCache, independent of the
                // WebServiceCache enum member above.
                _webServiceUnlimitedGlobalCache = setPropertyValue(_webServiceUnlimitedGlobalCache, PropertyIds.DatabaseWebServiceUnlimitedGlobalCache);
                return _webServiceUnlimitedGlobalCache;
            }
            set {_webServiceUnlimitedGlobalCache = value;}
        }

        /// <summary>
        /// First of the primary workgroup trio that AlternateWorkgroupServerName, Port and URL
        /// mirror; the wrapper types here are TrimStringProperty, TrimProperty&lt;int&gt; and
        /// TrimStringProperty.
        /// </summary>
        TrimStringProperty _workgroupServerName;
        [DataMember(Name = "DatabaseWorkgroupServerName")]
        [ApiMemberAttribute(Name = "DatabaseWorkgroupServerName", DataType = "string", IsRequired = false)]
        public TrimStringProperty WorkgroupServerName
        {
            get
            { 
                _workgroupServerName = setPropertyValue(_workgroupServerName, PropertyIds.DatabaseWorkgroupServerName);
                return _workgroupServerName;
            }
            set {_workgroupServerName = value;}
        }

        TrimProperty<int> _workgroupServerPort;
        [DataMember(Name = "DatabaseWorkgroupServerPort")]
        [ApiMemberAttribute(Name = "DatabaseWorkgroupServerPort", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> WorkgroupServerPort
        {
            get
            { 
                // Int-backed port member documented as "integer"; the alternate port earlier in
                // the class has the same type and its own key.
                _workgroupServerPort = setPropertyValue(_workgroupServerPort, PropertyIds.DatabaseWorkgroupServerPort);
                return _workgroupServerPort;
            }
            set {_workgroupServerPort = value;}
        }

        TrimStringProperty _workgroupServerURL;
        [DataMember(Name = "DatabaseWorkgroupServerURL")]
        [ApiMemberAttribute(Name = "DatabaseWorkgroupServerURL", DataType = "string", IsRequired = false)]
        public TrimStringProperty WorkgroupServerURL
        {
            get
            { 
                // The last getter in the class follows the same pattern: pass the field and
                // DatabaseWorkgroupServerURL, store the result, return it.
                _workgroupServerURL = setPropertyValue(_workgroupServerURL, PropertyIds.DatabaseWorkgroupServerURL);
                return _workgroupServerURL;
            }
            set {_workgroupServerURL = value;}
        }
    }

}
