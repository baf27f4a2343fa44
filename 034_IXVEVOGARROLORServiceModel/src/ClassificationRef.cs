/*
 * Describes a classification reference as a serializable contract, with one wrapped value per
 * property. Every getter follows the same steps: it passes its backing field and a property key to
 * the inherited setPropertyValue, writes the returned value back into that field, and returns the
 * field. A read can therefore replace what the field holds, and later reads see that result.
 * Setters assign the backing field directly and do no checking. Most members also carry
 * ServiceStack ApiMember metadata giving a documented data type, whether the member is required
 * and, for some, a verb. The getTrimType override ties the class to the Classification object
 * type.
 */
using ServiceStack;
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] are serialized, and each DataMember
    /// Name sets the wire key. AccessControlList and AllowedAccessControls are the only members
    /// whose wire key equals the C# property name. All the others carry a Classification prefix on
    /// the wire, so renaming a C# property leaves the wire key unchanged, and editing a Name
    /// changes the contract for clients.
    /// </summary>
    [DataContract]
    public class ClassificationRef : TrimMainObjectRef
    {
        
        /// <summary>
        /// Starts null and is filled only by the setter or by what setPropertyValue returns when
        /// the property is read. Like the next six properties, its getter passes a string literal
        /// as the key rather than a PropertyIds member. It has no ApiMember attribute, so it gets
        /// no ApiMember documentation.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList { get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; } set { _accessControlList = value; } }
        
        /// <summary>
        /// A plain string array, not a wrapper type, passes through setPropertyValue here, so the
        /// helper is used with array types as well as wrapper types. The literal key and the wire
        /// name are the same text, but they are used in different places: one in the getter call
        /// and one in serialization. Changing one does not change the other.
        /// </summary>
        private string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls { get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; } set { _allowedAccessControls = value; } }

        /// <summary>
        /// Three names differ here. The wire name is ClassificationAccessControl, the C# property
        /// is AccessControl, and the getter's key is the literal "AccessControl". Renaming the
        /// property does not update the key string, and editing the DataMember Name does not affect
        /// the getter. Keep each in step with the side that uses it.
        /// </summary>
        private TrimStringProperty _accessControl;
        [DataMember(Name = "ClassificationAccessControl")]
        public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; } set { _accessControl = value; } }

        /// <summary>
        /// Date wrapper, keyed in the getter by the literal "ActiveFrom" but serialized as
        /// ClassificationActiveFrom. Only the DataMember Name carries the prefix.
        /// </summary>
        private TrimDateTime _activeFrom;
        [DataMember(Name = "ClassificationActiveFrom")]
        public TrimDateTime ActiveFrom { get { _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom"); return _activeFrom; } set { _activeFrom = value; } }

        /// <summary>
        /// Same pattern as ActiveFrom. The getter key "ActiveTo" has no prefix, while the wire key
        /// ClassificationActiveTo does.
        /// </summary>
        private TrimDateTime _activeTo;
        [DataMember(Name = "ClassificationActiveTo")]
        public TrimDateTime ActiveTo { get { _activeTo = setPropertyValue(_activeTo, "ActiveTo"); return _activeTo; } set { _activeTo = value; } }

        /// <summary>
        /// String wrapper, literal key "ActiveDescription", wire key
        /// ClassificationActiveDescription. Like the members above it, it has no ApiMember
        /// metadata.
        /// </summary>
        private TrimStringProperty _activeDescription;
        [DataMember(Name = "ClassificationActiveDescription")]
        public TrimStringProperty ActiveDescription { get { _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription"); return _activeDescription; } set { _activeDescription = value; } }

        /// <summary>
        /// A generic TrimProperty wrapping a bool. It is the last of the seven properties keyed by
        /// string literals. From the next member onward, every getter takes its key from
        /// PropertyIds.
        /// </summary>
        private TrimProperty<bool> _isActive;
        [DataMember(Name = "ClassificationIsActive")]
        public TrimProperty<bool> IsActive { get { _isActive = setPropertyValue(_isActive, "IsActive"); return _isActive; } set { _isActive = value; } }

        /// <summary>
        /// From here to the end of the class, each data member also has an ApiMember attribute
        /// whose Name matches its DataMember Name. Verb = "GET" marks this member's documentation
        /// as applying to GET only. The property still has a public setter and is still serialized
        /// in both directions, because the Verb affects only the ApiMember metadata.
        /// </summary>
        private TrimStringProperty _accessExclusions;
        [DataMember(Name = "ClassificationAccessExclusions")]
        [ApiMember(Name = "ClassificationAccessExclusions", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AccessExclusions { get { _accessExclusions = setPropertyValue(_accessExclusions, PropertyIds.ClassificationAccessExclusions); return _accessExclusions; } set { _accessExclusions = value; } }

        /// <summary>
        /// Uses the TrimStringObject wrapper rather than TrimStringProperty. Both are documented as
        /// DataType "string", so clients cannot tell the two wrapper kinds apart from the metadata.
        /// The getter stores whatever instance setPropertyValue hands back.
        /// </summary>
        private TrimStringObject _action;
        [DataMember(Name = "ClassificationAction")]
        [ApiMember(Name = "ClassificationAction", DataType = "string", IsRequired = false)]
        public TrimStringObject Action { get { _action = setPropertyValue(_action, PropertyIds.ClassificationAction); return _action; } set { _action = value; } }

        /// <summary>
        /// TrimStringObject like Action, documented as a string with no verb restriction, so it
        /// appears in the metadata for every verb.
        /// </summary>
        private TrimStringObject _approver;
        [DataMember(Name = "ClassificationApprover")]
        [ApiMember(Name = "ClassificationApprover", DataType = "string", IsRequired = false)]
        public TrimStringObject Approver { get { _approver = setPropertyValue(_approver, PropertyIds.ClassificationApprover); return _approver; } set { _approver = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean" and limited to GET in the metadata. Passing the
        /// value back in a request body is not blocked by anything in this class.
        /// </summary>
        private TrimProperty<bool> _availableForAutoClassification;
        [DataMember(Name = "ClassificationAvailableForAutoClassification")]
        [ApiMember(Name = "ClassificationAvailableForAutoClassification", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> AvailableForAutoClassification { get { _availableForAutoClassification = setPropertyValue(_availableForAutoClassification, PropertyIds.ClassificationAvailableForAutoClassification); return _availableForAutoClassification; } set { _availableForAutoClassification = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean" with no verb restriction. The getter reads its
        /// key from PropertyIds.ClassificationCanAttachRecords, which matches the wire name.
        /// </summary>
        private TrimProperty<bool> _canAttachRecords;
        [DataMember(Name = "ClassificationCanAttachRecords")]
        [ApiMember(Name = "ClassificationCanAttachRecords", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CanAttachRecords { get { _canAttachRecords = setPropertyValue(_canAttachRecords, PropertyIds.ClassificationCanAttachRecords); return _canAttachRecords; } set { _canAttachRecords = value; } }

        /// <summary>
        /// A string wrapper documented as "string". This class stores it as given and does no
        /// parsing or validation of the value.
        /// </summary>
        private TrimStringProperty _childLastNumber;
        [DataMember(Name = "ClassificationChildLastNumber")]
        [ApiMember(Name = "ClassificationChildLastNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty ChildLastNumber { get { _childLastNumber = setPropertyValue(_childLastNumber, PropertyIds.ClassificationChildLastNumber); return _childLastNumber; } set { _childLastNumber = value; } }

        /// <summary>
        /// A string wrapper documented as a string. Nothing here checks the pattern text, and the
        /// setter accepts any value, including null.
        /// </summary>
        private TrimStringProperty _childPattern;
        [DataMember(Name = "ClassificationChildPattern")]
        [ApiMember(Name = "ClassificationChildPattern", DataType = "string", IsRequired = false)]
        public TrimStringProperty ChildPattern { get { _childPattern = setPropertyValue(_childPattern, PropertyIds.ClassificationChildPattern); return _childPattern; } set { _childPattern = value; } }

        /// <summary>
        /// ApiAllowableValues takes the allowed values from the RecordClass enum type, while
        /// DataType is "string". This describes the field to clients as a named value from that
        /// enum rather than a number. Adding or removing RecordClass members changes the documented
        /// allowed values without any edit here.
        /// </summary>
        private TrimProperty<RecordClass> _classOfRecord;
        [DataMember(Name = "ClassificationClassOfRecord")]
        [ApiAllowableValues("ClassificationClassOfRecord", typeof(RecordClass))]
        [ApiMember(Name = "ClassificationClassOfRecord", DataType = "string", IsRequired = false)]
        public TrimProperty<RecordClass> ClassOfRecord { get { _classOfRecord = setPropertyValue(_classOfRecord, PropertyIds.ClassificationClassOfRecord); return _classOfRecord; } set { _classOfRecord = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean". The getter and setter follow the shared pattern,
        /// with the key from PropertyIds.ClassificationContainerCreation.
        /// </summary>
        private TrimProperty<bool> _containerCreation;
        [DataMember(Name = "ClassificationContainerCreation")]
        [ApiMember(Name = "ClassificationContainerCreation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerCreation { get { _containerCreation = setPropertyValue(_containerCreation, PropertyIds.ClassificationContainerCreation); return _containerCreation; } set { _containerCreation = value; } }

        /// <summary>
        /// Like ClassOfRecord, its allowed values are drawn from an enum, here DateIntervalSing,
        /// and it is documented as a string. The wrapper type TrimProperty&lt;DateIntervalSing&gt;
        /// and the ApiAllowableValues type must name the same enum, or the metadata will describe
        /// values the property cannot hold.
        /// </summary>
        private TrimProperty<DateIntervalSing> _containerDateInterval;
        [DataMember(Name = "ClassificationContainerDateInterval")]
        [ApiAllowableValues("ClassificationContainerDateInterval", typeof(DateIntervalSing))]
        [ApiMember(Name = "ClassificationContainerDateInterval", DataType = "string", IsRequired = false)]
        public TrimProperty<DateIntervalSing> ContainerDateInterval { get { _containerDateInterval = setPropertyValue(_containerDateInterval, PropertyIds.ClassificationContainerDateInterval); return _containerDateInterval; } set { _containerDateInterval = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean", with no verb restriction.
        /// </summary>
        private TrimProperty<bool> _containerHasDateRange;
        [DataMember(Name = "ClassificationContainerHasDateRange")]
        [ApiMember(Name = "ClassificationContainerHasDateRange", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerHasDateRange { get { _containerHasDateRange = setPropertyValue(_containerHasDateRange, PropertyIds.ClassificationContainerHasDateRange); return _containerHasDateRange; } set { _containerHasDateRange = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean". As with every property here, the field stays
        /// null until the setter runs or a read returns a value from setPropertyValue.
        /// </summary>
        private TrimProperty<bool> _containerPerOwner;
        [DataMember(Name = "ClassificationContainerPerOwner")]
        [ApiMember(Name = "ClassificationContainerPerOwner", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerPerOwner { get { _containerPerOwner = setPropertyValue(_containerPerOwner, PropertyIds.ClassificationContainerPerOwner); return _containerPerOwner; } set { _containerPerOwner = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string, with the key taken from
        /// PropertyIds.ClassificationContainerPerUserField.
        /// </summary>
        private TrimStringObject _containerPerUserField;
        [DataMember(Name = "ClassificationContainerPerUserField")]
        [ApiMember(Name = "ClassificationContainerPerUserField", DataType = "string", IsRequired = false)]
        public TrimStringObject ContainerPerUserField { get { _containerPerUserField = setPropertyValue(_containerPerUserField, PropertyIds.ClassificationContainerPerUserField); return _containerPerUserField; } set { _containerPerUserField = value; } }

        /// <summary>
        /// An int wrapper documented as "integer". No range is enforced here: negative values or
        /// zero pass through the setter unchanged.
        /// </summary>
        private TrimProperty<int> _containerSizeThreshold;
        [DataMember(Name = "ClassificationContainerSizeThreshold")]
        [ApiMember(Name = "ClassificationContainerSizeThreshold", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ContainerSizeThreshold { get { _containerSizeThreshold = setPropertyValue(_containerSizeThreshold, PropertyIds.ClassificationContainerSizeThreshold); return _containerSizeThreshold; } set { _containerSizeThreshold = value; } }

        /// <summary>
        /// A string wrapper documented as "string". No template syntax is checked in this class.
        /// </summary>
        private TrimStringProperty _containerTitleTemplate;
        [DataMember(Name = "ClassificationContainerTitleTemplate")]
        [ApiMember(Name = "ClassificationContainerTitleTemplate", DataType = "string", IsRequired = false)]
        public TrimStringProperty ContainerTitleTemplate { get { _containerTitleTemplate = setPropertyValue(_containerTitleTemplate, PropertyIds.ClassificationContainerTitleTemplate); return _containerTitleTemplate; } set { _containerTitleTemplate = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string, with no verb restriction.
        /// </summary>
        private TrimStringObject _containerType;
        [DataMember(Name = "ClassificationContainerType")]
        [ApiMember(Name = "ClassificationContainerType", DataType = "string", IsRequired = false)]
        public TrimStringObject ContainerType { get { _containerType = setPropertyValue(_containerType, PropertyIds.ClassificationContainerType); return _containerType; } set { _containerType = value; } }

        /// <summary>
        /// An int wrapper documented as "integer". Like the other numeric members, the setter does
        /// no bounds checking.
        /// </summary>
        private TrimProperty<int> _daysDue;
        [DataMember(Name = "ClassificationDaysDue")]
        [ApiMember(Name = "ClassificationDaysDue", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> DaysDue { get { _daysDue = setPropertyValue(_daysDue, PropertyIds.ClassificationDaysDue); return _daysDue; } set { _daysDue = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string, following the shared getter and setter
        /// pattern.
        /// </summary>
        private TrimStringObject _defaultJurisdiction;
        [DataMember(Name = "ClassificationDefaultJurisdiction")]
        [ApiMember(Name = "ClassificationDefaultJurisdiction", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultJurisdiction { get { _defaultJurisdiction = setPropertyValue(_defaultJurisdiction, PropertyIds.ClassificationDefaultJurisdiction); return _defaultJurisdiction; } set { _defaultJurisdiction = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean" and limited to GET in the metadata.
        /// </summary>
        private TrimProperty<bool> _hasChildClassifications;
        [DataMember(Name = "ClassificationHasChildClassifications")]
        [ApiMember(Name = "ClassificationHasChildClassifications", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasChildClassifications { get { _hasChildClassifications = setPropertyValue(_hasChildClassifications, PropertyIds.ClassificationHasChildClassifications); return _hasChildClassifications; } set { _hasChildClassifications = value; } }

        /// <summary>
        /// Also limited to GET in the metadata. Apart from that Verb, it differs from the other
        /// bool properties only in its wire name and key.
        /// </summary>
        private TrimProperty<bool> _hasNotes;
        [DataMember(Name = "ClassificationHasNotes")]
        [ApiMember(Name = "ClassificationHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasNotes { get { _hasNotes = setPropertyValue(_hasNotes, PropertyIds.ClassificationHasNotes); return _hasNotes; } set { _hasNotes = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string, usable with any verb according to the
        /// metadata.
        /// </summary>
        private TrimStringObject _homeLocation;
        [DataMember(Name = "ClassificationHomeLocation")]
        [ApiMember(Name = "ClassificationHomeLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject HomeLocation { get { _homeLocation = setPropertyValue(_homeLocation, PropertyIds.ClassificationHomeLocation); return _homeLocation; } set { _homeLocation = value; } }

        /// <summary>
        /// A string wrapper marked GET in the metadata. It pairs with IdNumberUncompressed below,
        /// and each has its own key and wire name.
        /// </summary>
        private TrimStringProperty _idNumber;
        [DataMember(Name = "ClassificationIdNumber")]
        [ApiMember(Name = "ClassificationIdNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty IdNumber { get { _idNumber = setPropertyValue(_idNumber, PropertyIds.ClassificationIdNumber); return _idNumber; } set { _idNumber = value; } }

        /// <summary>
        /// Also marked GET. The getter uses its own key,
        /// PropertyIds.ClassificationIdNumberUncompressed, separate from IdNumber.
        /// </summary>
        private TrimStringProperty _idNumberUncompressed;
        [DataMember(Name = "ClassificationIdNumberUncompressed")]
        [ApiMember(Name = "ClassificationIdNumberUncompressed", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty IdNumberUncompressed { get { _idNumberUncompressed = setPropertyValue(_idNumberUncompressed, PropertyIds.ClassificationIdNumberUncompressed); return _idNumberUncompressed; } set { _idNumberUncompressed = value; } }

        /// <summary>
        /// The only long-valued wrapper in the class, yet documented with DataType "integer", the
        /// same label used for the int properties. A client reading only the metadata cannot tell
        /// from it that values may exceed the int range.
        /// </summary>
        private TrimProperty<long> _idolCategory;
        [DataMember(Name = "ClassificationIdolCategory")]
        [ApiMember(Name = "ClassificationIdolCategory", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> IdolCategory { get { _idolCategory = setPropertyValue(_idolCategory, PropertyIds.ClassificationIdolCategory); return _idolCategory; } set { _idolCategory = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean", with no verb restriction.
        /// </summary>
        private TrimProperty<bool> _isApproved;
        [DataMember(Name = "ClassificationIsApproved")]
        [ApiMember(Name = "ClassificationIsApproved", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsApproved { get { _isApproved = setPropertyValue(_isApproved, PropertyIds.ClassificationIsApproved); return _isApproved; } set { _isApproved = value; } }

        /// <summary>
        /// A string wrapper documented as "string". It pairs with LevelNumberUncompressed below,
        /// and neither property is limited to GET.
        /// </summary>
        private TrimStringProperty _levelNumber;
        [DataMember(Name = "ClassificationLevelNumber")]
        [ApiMember(Name = "ClassificationLevelNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty LevelNumber { get { _levelNumber = setPropertyValue(_levelNumber, PropertyIds.ClassificationLevelNumber); return _levelNumber; } set { _levelNumber = value; } }

        /// <summary>
        /// Same shape as LevelNumber, with its own key and wire name.
        /// </summary>
        private TrimStringProperty _levelNumberUncompressed;
        [DataMember(Name = "ClassificationLevelNumberUncompressed")]
        [ApiMember(Name = "ClassificationLevelNumberUncompressed", DataType = "string", IsRequired = false)]
        public TrimStringProperty LevelNumberUncompressed { get { _levelNumberUncompressed = setPropertyValue(_levelNumberUncompressed, PropertyIds.ClassificationLevelNumberUncompressed); return _levelNumberUncompressed; } set { _levelNumberUncompressed = value; } }

        /// <summary>
        /// An int wrapper documented as "integer". No range is checked here.
        /// </summary>
        private TrimProperty<int> _minimumConfidenceLevel;
        [DataMember(Name = "ClassificationMinimumConfidenceLevel")]
        [ApiMember(Name = "ClassificationMinimumConfidenceLevel", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> MinimumConfidenceLevel { get { _minimumConfidenceLevel = setPropertyValue(_minimumConfidenceLevel, PropertyIds.ClassificationMinimumConfidenceLevel); return _minimumConfidenceLevel; } set { _minimumConfidenceLevel = value; } }

        /// <summary>
        /// The only member in the class documented with IsRequired = true. Every other ApiMember
        /// says false. This flag affects metadata only: the setter still accepts null, and nothing
        /// in this class rejects a missing value.
        /// </summary>
        private TrimStringProperty _name;
        [DataMember(Name = "ClassificationName")]
        [ApiMember(Name = "ClassificationName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name { get { _name = setPropertyValue(_name, PropertyIds.ClassificationName); return _name; } set { _name = value; } }

        /// <summary>
        /// A string wrapper documented as "string", with no verb restriction.
        /// </summary>
        private TrimStringProperty _notes;
        [DataMember(Name = "ClassificationNotes")]
        [ApiMember(Name = "ClassificationNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes { get { _notes = setPropertyValue(_notes, PropertyIds.ClassificationNotes); return _notes; } set { _notes = value; } }

        /// <summary>
        /// A bool wrapper limited to GET in the metadata.
        /// </summary>
        private TrimProperty<bool> _numberingIsManual;
        [DataMember(Name = "ClassificationNumberingIsManual")]
        [ApiMember(Name = "ClassificationNumberingIsManual", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> NumberingIsManual { get { _numberingIsManual = setPropertyValue(_numberingIsManual, PropertyIds.ClassificationNumberingIsManual); return _numberingIsManual; } set { _numberingIsManual = value; } }

        /// <summary>
        /// Documented as a single string and limited to GET in the metadata. The property holds one
        /// string wrapper, not a list.
        /// </summary>
        private TrimStringProperty _onlyRecordTypes;
        [DataMember(Name = "ClassificationOnlyRecordTypes")]
        [ApiMember(Name = "ClassificationOnlyRecordTypes", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty OnlyRecordTypes { get { _onlyRecordTypes = setPropertyValue(_onlyRecordTypes, PropertyIds.ClassificationOnlyRecordTypes); return _onlyRecordTypes; } set { _onlyRecordTypes = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string.
        /// </summary>
        private TrimStringObject _ownerLocation;
        [DataMember(Name = "ClassificationOwnerLocation")]
        [ApiMember(Name = "ClassificationOwnerLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject OwnerLocation { get { _ownerLocation = setPropertyValue(_ownerLocation, PropertyIds.ClassificationOwnerLocation); return _ownerLocation; } set { _ownerLocation = value; } }

        /// <summary>
        /// Limited to GET in the metadata. It is a TrimStringObject, documented as a plain string.
        /// </summary>
        private TrimStringObject _parentClassification;
        [DataMember(Name = "ClassificationParentClassification")]
        [ApiMember(Name = "ClassificationParentClassification", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentClassification { get { _parentClassification = setPropertyValue(_parentClassification, PropertyIds.ClassificationParentClassification); return _parentClassification; } set { _parentClassification = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean", with no verb restriction.
        /// </summary>
        private TrimProperty<bool> _pendingAutoClassification;
        [DataMember(Name = "ClassificationPendingAutoClassification")]
        [ApiMember(Name = "ClassificationPendingAutoClassification", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PendingAutoClassification { get { _pendingAutoClassification = setPropertyValue(_pendingAutoClassification, PropertyIds.ClassificationPendingAutoClassification); return _pendingAutoClassification; } set { _pendingAutoClassification = value; } }

        /// <summary>
        /// A string wrapper documented as "string". Nothing here checks the format of the value.
        /// </summary>
        private TrimStringProperty _policyCentreGUID;
        [DataMember(Name = "ClassificationPolicyCentreGUID")]
        [ApiMember(Name = "ClassificationPolicyCentreGUID", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreGUID { get { _policyCentreGUID = setPropertyValue(_policyCentreGUID, PropertyIds.ClassificationPolicyCentreGUID); return _policyCentreGUID; } set { _policyCentreGUID = value; } }

        /// <summary>
        /// A bool wrapper, separate from PendingAutoClassification and
        /// AvailableForAutoClassification. Each has its own key, field and wire name.
        /// </summary>
        private TrimProperty<bool> _preventAutoClassification;
        [DataMember(Name = "ClassificationPreventAutoClassification")]
        [ApiMember(Name = "ClassificationPreventAutoClassification", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PreventAutoClassification { get { _preventAutoClassification = setPropertyValue(_preventAutoClassification, PropertyIds.ClassificationPreventAutoClassification); return _preventAutoClassification; } set { _preventAutoClassification = value; } }

        /// <summary>
        /// A string wrapper documented as "string". It sits alongside RecordPattern below, in the
        /// same way ChildLastNumber sits alongside ChildPattern.
        /// </summary>
        private TrimStringProperty _recordLastNumber;
        [DataMember(Name = "ClassificationRecordLastNumber")]
        [ApiMember(Name = "ClassificationRecordLastNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty RecordLastNumber { get { _recordLastNumber = setPropertyValue(_recordLastNumber, PropertyIds.ClassificationRecordLastNumber); return _recordLastNumber; } set { _recordLastNumber = value; } }

        /// <summary>
        /// A string wrapper documented as "string". No pattern validation happens here.
        /// </summary>
        private TrimStringProperty _recordPattern;
        [DataMember(Name = "ClassificationRecordPattern")]
        [ApiMember(Name = "ClassificationRecordPattern", DataType = "string", IsRequired = false)]
        public TrimStringProperty RecordPattern { get { _recordPattern = setPropertyValue(_recordPattern, PropertyIds.ClassificationRecordPattern); return _recordPattern; } set { _recordPattern = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string, with no verb restriction.
        /// </summary>
        private TrimStringObject _retentionSchedule;
        [DataMember(Name = "ClassificationRetentionSchedule")]
        [ApiMember(Name = "ClassificationRetentionSchedule", DataType = "string", IsRequired = false)]
        public TrimStringObject RetentionSchedule { get { _retentionSchedule = setPropertyValue(_retentionSchedule, PropertyIds.ClassificationRetentionSchedule); return _retentionSchedule; } set { _retentionSchedule = value; } }

        /// <summary>
        /// A bool wrapper documented as "boolean", following the shared pattern.
        /// </summary>
        private TrimProperty<bool> _setDueDateFromActions;
        [DataMember(Name = "ClassificationSetDueDateFromActions")]
        [ApiMember(Name = "ClassificationSetDueDateFromActions", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SetDueDateFromActions { get { _setDueDateFromActions = setPropertyValue(_setDueDateFromActions, PropertyIds.ClassificationSetDueDateFromActions); return _setDueDateFromActions; } set { _setDueDateFromActions = value; } }

        /// <summary>
        /// A TrimStringObject documented as a string, with the key from
        /// PropertyIds.ClassificationStartupTemplate.
        /// </summary>
        private TrimStringObject _startupTemplate;
        [DataMember(Name = "ClassificationStartupTemplate")]
        [ApiMember(Name = "ClassificationStartupTemplate", DataType = "string", IsRequired = false)]
        public TrimStringObject StartupTemplate { get { _startupTemplate = setPropertyValue(_startupTemplate, PropertyIds.ClassificationStartupTemplate); return _startupTemplate; } set { _startupTemplate = value; } }

        /// <summary>
        /// The last data member. It is a string wrapper limited to GET in the metadata.
        /// </summary>
        private TrimStringProperty _title;
        [DataMember(Name = "ClassificationTitle")]
        [ApiMember(Name = "ClassificationTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Title { get { _title = setPropertyValue(_title, PropertyIds.ClassificationTitle); return _title; } set { _title = value; } }

        

        /// <summary>
        /// Overrides an inherited member that reports which object type this reference stands for.
        /// It takes no input and uses no instance state.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            // Always returns the Classification member of BaseObjectTypes, whatever values the
            // properties hold.
            return BaseObjectTypes.Classification;
        }
    }
}
