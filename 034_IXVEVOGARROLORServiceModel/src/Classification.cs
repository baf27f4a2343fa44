using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update a Classification object.
    /// </summary>
    [Api("Update a Classification object.", BodyParameter = GenerateBodyParameter.Always)]
    [Route("/Classification", "POST")]
    [DataContract]
    public class Classification
        : TrimMainObject, IReturn<ClassificationsResponse>, ITrimNotes, ITrimAccessControl, INewLowerLevel
    {
        /// <summary>
        /// Record Types that have been defined for the parent.  These will transfer
        /// onto child after a create (that is inherit the same definitions as parent).
        /// </summary>
        [DataMember(Name = "ChildOnlyRecordTypes")]
        public List<ClassificationOnlyRecordType> ChildOnlyRecordTypes
        {
            get
            {
                // The getter writes the result of setPropertyValue back into the field on every
                // read, so a read can change what the object holds. The string key passed here
                // must stay equal to the property name, because it is matched by text rather than
                // by a PropertyIds constant.
                _childOnlyRecordTypes = setPropertyValue(_childOnlyRecordTypes, "ChildOnlyRecordTypes");
                return this._childOnlyRecordTypes;
            }
            set
            {
                // The setter stores the reference given without copying it, so a list changed
                // later by the caller changes this object too.
                this._childOnlyRecordTypes = value;
            }
        }

        /// <summary>
        /// This is the backing field and holds null until it is set or filled by the getter.
        /// </summary>
        private List<ClassificationOnlyRecordType> _childOnlyRecordTypes;

        /// <summary>
        /// An SAP Business Object Definitions that have been defined for the 
        /// parent.  These will transfer onto child after a create.
        /// </summary>
        [DataMember(Name = "ChildSapBusinessObjects")]
        public List<ClassificationSapBusinessObject> ChildSapBusinessObjects
        {
            get
            {
                // This is filled under its own string key, just like ChildOnlyRecordTypes, and it
                // keeps its own backing field.
                _childSapBusinessObjects = setPropertyValue(_childSapBusinessObjects, "ChildSapBusinessObjects");
                return this._childSapBusinessObjects;
            }
            set
            {
                this._childSapBusinessObjects = value;
            }
        }
        private List<ClassificationSapBusinessObject> _childSapBusinessObjects;

        /// <summary>
        /// Access control list of this Classification.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // The same field backs both the request body and the read result. A value set by
                // the caller is passed into setPropertyValue and not bypassed.
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return this._accessControlList;
            }
            set
            {
                this._accessControlList = value;
            }
        }
        private TrimAccessControlList _accessControlList;

        /// <summary>
        /// List of all allowed AccessControl values that can be used with this object.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // This is a plain string array rather than a TrimStringProperty, yet it still goes
                // through the same setPropertyValue call.
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return this._allowedAccessControls;
            }
            set
            {
                this._allowedAccessControls = value;
            }
        }
        private string[] _allowedAccessControls;

        /// <summary>
        /// The access control code of this Classification. Used to Report on AccessControl.Code
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [DataMember(Name = "ClassificationAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                // The lookup key is "AccessControl", but the wire name is
                // "ClassificationAccessControl". Renaming either one does not rename the other.
                _accessControl = setPropertyValue(_accessControl, "AccessControl");
                return this._accessControl;
            }
            set
            {
                this._accessControl = value;
            }
        }
        private TrimStringProperty _accessControl;

        /// <summary>
        /// Start of the active date period for the Classification
        /// This property accepts a datetime property (the default type for datetime properties.)
        /// </summary>
        [DataMember(Name = "ClassificationActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get
            {
                // This is one end of the active period. SetActiveDateRange is the action that sets
                // the range.
                _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom");
                return this._activeFrom;
            }
            set
            {
                this._activeFrom = value;
            }
        }
        private TrimDateTime _activeFrom;

        /// <summary>
        /// End of the active date period for the Classification
        /// This property accepts a datetime property (the default type for datetime properties.)
        /// </summary>
        [DataMember(Name = "ClassificationActiveTo")]
        public TrimDateTime ActiveTo
        {
            get
            {
                // This is the other end of the active period. No order between ActiveFrom and
                // ActiveTo is checked in this class.
                _activeTo = setPropertyValue(_activeTo, "ActiveTo");
                return this._activeTo;
            }
            set
            {
                this._activeTo = value;
            }
        }
        private TrimDateTime _activeTo;

        /// <summary>
        /// Text displayed to the user when the classification is not active.
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [DataMember(Name = "ClassificationActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get
            {
                // This is shown to the user when the classification is not active, so it matters
                // only while IsActive is false.
                _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription");
                return this._activeDescription;
            }
            set
            {
                this._activeDescription = value;
            }
        }
        private TrimStringProperty _activeDescription;

        /// <summary>
        /// Status of the classification, either active or withdrawn
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [DataMember(Name = "ClassificationIsActive")]
        public TrimProperty<Boolean> IsActive
        {
            get
            {
                // The property is declared as TrimProperty<Boolean> and the field as
                // TrimProperty<bool>. Both are the same type, because bool is the C# alias of
                // System.Boolean.
                _isActive = setPropertyValue(_isActive, "IsActive");
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }
        private TrimProperty<bool> _isActive;

        /// <summary>
        /// List of all access control codes that are excluded by this object
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationAccessExclusions", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationAccessExclusions")]
        public TrimStringProperty AccessExclusions
        {
            // From here on the getters pass a PropertyIds constant instead of a string literal.
            // The constant must name the same property as the DataMember it sits under.
            get { _accessExclusions = setPropertyValue(_accessExclusions, PropertyIds.ClassificationAccessExclusions); return this._accessExclusions; }
            set { this._accessExclusions = value; }
        }
        private TrimStringProperty _accessExclusions;
    
        /// <summary>
        /// The Classification action object.
        /// </summary>
        [ApiMember(Name = "ClassificationAction", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationAction")]
        public ActionDefRef Action
        {
            // The getter reassigns the field before returning it, so even a read-only caller may
            // see a value it never set.
            get { _action = setPropertyValue(_action, PropertyIds.ClassificationAction); return this._action; }
            set { this._action = value; }
        }
        private ActionDefRef _action;
    
        /// <summary>
        /// The Approver Location of this Classification
        /// </summary>
        [ApiMember(Name = "ClassificationApprover", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationApprover")]
        public LocationRef Approver
        {
            // This is a location reference with its own key.
            get { _approver = setPropertyValue(_approver, PropertyIds.ClassificationApprover); return this._approver; }
            set { this._approver = value; }
        }
        private LocationRef _approver;
    
        /// <summary>
        /// Are Records of this Classification Available for Auto-Classification
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationAvailableForAutoClassification", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationAvailableForAutoClassification")]
        public TrimProperty<Boolean> AvailableForAutoClassification
        {
            // The API metadata marks this read-only.
            get { _availableForAutoClassification = setPropertyValue(_availableForAutoClassification, PropertyIds.ClassificationAvailableForAutoClassification); return this._availableForAutoClassification; }
            set { this._availableForAutoClassification = value; }
        }
        private TrimProperty<bool> _availableForAutoClassification;
    
        /// <summary>
        /// Is it valid to Add/Copy Records directly from/into this Classification
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationCanAttachRecords", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationCanAttachRecords")]
        public TrimProperty<Boolean> CanAttachRecords
        {
            // This controls adding and copying records directly, per its doc comment. The model
            // stores it without checks.
            get { _canAttachRecords = setPropertyValue(_canAttachRecords, PropertyIds.ClassificationCanAttachRecords); return this._canAttachRecords; }
            set { this._canAttachRecords = value; }
        }
        private TrimProperty<bool> _canAttachRecords;
    
        /// <summary>
        /// Last Used Number of Child Classification That Will Be Numbered
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationChildLastNumber", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationChildLastNumber")]
        public TrimStringProperty ChildLastNumber
        {
            // The last used number is carried as a string, not an int, so it can keep any text the
            // numbering pattern yields.
            get { _childLastNumber = setPropertyValue(_childLastNumber, PropertyIds.ClassificationChildLastNumber); return this._childLastNumber; }
            set { this._childLastNumber = value; }
        }
        private TrimStringProperty _childLastNumber;
    
        /// <summary>
        /// Numbering Pattern for Children of this Classification
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationChildPattern", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationChildPattern")]
        public TrimStringProperty ChildPattern
        {
            // This is the numbering pattern for children. ChildLastNumber holds its last output.
            get { _childPattern = setPropertyValue(_childPattern, PropertyIds.ClassificationChildPattern); return this._childPattern; }
            set { this._childPattern = value; }
        }
        private TrimStringProperty _childPattern;
    
        /// <summary>
        /// Records with this Classification will be Electronic/Container/Paper
        /// This property accepts an enum property (the default type for enum properties.)
        /// </summary>
        [ApiAllowableValues("ClassificationClassOfRecord", typeof(RecordClass))]
        [ApiMember(Name = "ClassificationClassOfRecord", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationClassOfRecord")]
        public TrimProperty<RecordClass> ClassOfRecord
        {
            // The allowed values come from the RecordClass enum through ApiAllowableValues, and
            // the wire type is listed as string.
            get { _classOfRecord = setPropertyValue(_classOfRecord, PropertyIds.ClassificationClassOfRecord); return this._classOfRecord; }
            set { this._classOfRecord = value; }
        }
        private TrimProperty<RecordClass> _classOfRecord;
    
        /// <summary>
        /// Automatically Create Additional Container Versions When Necessary
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationContainerCreation", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerCreation")]
        public TrimProperty<Boolean> ContainerCreation
        {
            // This is the master switch for the container settings below. Nothing in this class
            // ties them together.
            get { _containerCreation = setPropertyValue(_containerCreation, PropertyIds.ClassificationContainerCreation); return this._containerCreation; }
            set { this._containerCreation = value; }
        }
        private TrimProperty<bool> _containerCreation;
    
        /// <summary>
        /// Automatically Create Additional Container - Time Period
        /// This property accepts an enum property (the default type for enum properties.)
        /// </summary>
        [ApiAllowableValues("ClassificationContainerDateInterval", typeof(DateIntervalSing))]
        [ApiMember(Name = "ClassificationContainerDateInterval", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerDateInterval")]
        public TrimProperty<DateIntervalSing> ContainerDateInterval
        {
            // The allowed values come from DateIntervalSing, and the wire type is listed as
            // string.
            get { _containerDateInterval = setPropertyValue(_containerDateInterval, PropertyIds.ClassificationContainerDateInterval); return this._containerDateInterval; }
            set { this._containerDateInterval = value; }
        }
        private TrimProperty<DateIntervalSing> _containerDateInterval;
    
        /// <summary>
        /// Automatically Create Additional Container - Date Range
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationContainerHasDateRange", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerHasDateRange")]
        public TrimProperty<Boolean> ContainerHasDateRange
        {
            // This is one of the container-creation settings. It is read and written on its own.
            get { _containerHasDateRange = setPropertyValue(_containerHasDateRange, PropertyIds.ClassificationContainerHasDateRange); return this._containerHasDateRange; }
            set { this._containerHasDateRange = value; }
        }
        private TrimProperty<bool> _containerHasDateRange;
    
        /// <summary>
        /// Automatically Create Additional Container - Per Owner
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationContainerPerOwner", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerPerOwner")]
        public TrimProperty<Boolean> ContainerPerOwner
        {
            // This is one of the container-creation settings.
            get { _containerPerOwner = setPropertyValue(_containerPerOwner, PropertyIds.ClassificationContainerPerOwner); return this._containerPerOwner; }
            set { this._containerPerOwner = value; }
        }
        private TrimProperty<bool> _containerPerOwner;
    
        /// <summary>
        /// Automatically Create Additional Container - Per Field
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationContainerPerUserField", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerPerUserField")]
        public FieldDefinitionRef ContainerPerUserField
        {
            // This is a field definition reference used for per-field containers.
            get { _containerPerUserField = setPropertyValue(_containerPerUserField, PropertyIds.ClassificationContainerPerUserField); return this._containerPerUserField; }
            set { this._containerPerUserField = value; }
        }
        private FieldDefinitionRef _containerPerUserField;
    
        /// <summary>
        /// Automatically Create Additional Container Versions When Next Record's Size is Greater Than
        /// This property accepts an int property (the default type for int properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationContainerSizeThreshold", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerSizeThreshold")]
        public TrimProperty<Int32> ContainerSizeThreshold
        {
            // This is a 32-bit count, so values run from Int32.MinValue to Int32.MaxValue. The
            // model itself checks no range.
            get { _containerSizeThreshold = setPropertyValue(_containerSizeThreshold, PropertyIds.ClassificationContainerSizeThreshold); return this._containerSizeThreshold; }
            set { this._containerSizeThreshold = value; }
        }
        private TrimProperty<int> _containerSizeThreshold;
    
        /// <summary>
        /// Template for Title of Additional Container
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationContainerTitleTemplate", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerTitleTemplate")]
        public TrimStringProperty ContainerTitleTemplate
        {
            // This is a title template stored as plain text.
            get { _containerTitleTemplate = setPropertyValue(_containerTitleTemplate, PropertyIds.ClassificationContainerTitleTemplate); return this._containerTitleTemplate; }
            set { this._containerTitleTemplate = value; }
        }
        private TrimStringProperty _containerTitleTemplate;
    
        /// <summary>
        /// Record type of the Additional Container
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationContainerType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationContainerType")]
        public RecordTypeRef ContainerType
        {
            // This is the record type given to any additional container.
            get { _containerType = setPropertyValue(_containerType, PropertyIds.ClassificationContainerType); return this._containerType; }
            set { this._containerType = value; }
        }
        private RecordTypeRef _containerType;
    
        /// <summary>
        /// Number of Days to Set Due Date
        /// This property accepts an int property (the default type for int properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationDaysDue", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "ClassificationDaysDue")]
        public TrimProperty<Int32> DaysDue
        {
            // DaysDue is also Int32. The type places no bound on zero or negative values.
            get { _daysDue = setPropertyValue(_daysDue, PropertyIds.ClassificationDaysDue); return this._daysDue; }
            set { this._daysDue = value; }
        }
        private TrimProperty<int> _daysDue;
    
        /// <summary>
        /// Initial Jurisdiction (Usually Restricted from Use With Records)
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationDefaultJurisdiction", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationDefaultJurisdiction")]
        public JurisdictionRef DefaultJurisdiction
        {
            // This is a reference to a jurisdiction, stored in its own field.
            get { _defaultJurisdiction = setPropertyValue(_defaultJurisdiction, PropertyIds.ClassificationDefaultJurisdiction); return this._defaultJurisdiction; }
            set { this._defaultJurisdiction = value; }
        }
        private JurisdictionRef _defaultJurisdiction;
    
        /// <summary>
        /// At Least One Child Classifications Exists
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationHasChildClassifications", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationHasChildClassifications")]
        public TrimProperty<Boolean> HasChildClassifications
        {
            // This is a read-only flag in the API metadata, and it has its own field.
            get { _hasChildClassifications = setPropertyValue(_hasChildClassifications, PropertyIds.ClassificationHasChildClassifications); return this._hasChildClassifications; }
            set { this._hasChildClassifications = value; }
        }
        private TrimProperty<bool> _hasChildClassifications;
    
        /// <summary>
        /// At Least One Note Exists
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationHasNotes")]
        public TrimProperty<Boolean> HasNotes
        {
            // This is read-only in the API metadata and has its own field, apart from Notes.
            get { _hasNotes = setPropertyValue(_hasNotes, PropertyIds.ClassificationHasNotes); return this._hasNotes; }
            set { this._hasNotes = value; }
        }
        private TrimProperty<bool> _hasNotes;
    
        /// <summary>
        /// Home Location
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationHomeLocation", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationHomeLocation")]
        public LocationRef HomeLocation
        {
            // This is a location reference. It shares the LocationRef type with Approver and
            // OwnerLocation but uses its own key.
            get { _homeLocation = setPropertyValue(_homeLocation, PropertyIds.ClassificationHomeLocation); return this._homeLocation; }
            set { this._homeLocation = value; }
        }
        private LocationRef _homeLocation;
    
        /// <summary>
        /// Classification Id Number
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationIdNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationIdNumber")]
        public TrimStringProperty IdNumber
        {
            // This is marked Verb = "GET", so the API metadata lists it for reads only.
            get { _idNumber = setPropertyValue(_idNumber, PropertyIds.ClassificationIdNumber); return this._idNumber; }
            set { this._idNumber = value; }
        }
        private TrimStringProperty _idNumber;
    
        /// <summary>
        /// Classification Id Number Uncompressed - won't include .0. half level numbers
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationIdNumberUncompressed", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationIdNumberUncompressed")]
        public TrimStringProperty IdNumberUncompressed
        {
            // This is the uncompressed form of IdNumber. Per its own doc comment it leaves out .0.
            // half-level numbers, and it is kept in its own field.
            get { _idNumberUncompressed = setPropertyValue(_idNumberUncompressed, PropertyIds.ClassificationIdNumberUncompressed); return this._idNumberUncompressed; }
            set { this._idNumberUncompressed = value; }
        }
        private TrimStringProperty _idNumberUncompressed;
    
        /// <summary>
        /// Idol Category
        /// This property accepts an int property (the default type for int properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationIdolCategory", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "ClassificationIdolCategory")]
        public TrimProperty<Int64> IdolCategory
        {
            // IdolCategory is 64-bit (Int64/long), while the other integer settings here are
            // Int32. A value above Int32.MaxValue fits here but would not fit in those.
            get { _idolCategory = setPropertyValue(_idolCategory, PropertyIds.ClassificationIdolCategory); return this._idolCategory; }
            set { this._idolCategory = value; }
        }
        private TrimProperty<long> _idolCategory;
    
        /// <summary>
        /// Fully-Approved
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationIsApproved", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationIsApproved")]
        public TrimProperty<Boolean> IsApproved
        {
            // This is a boolean flag stored in its own field.
            get { _isApproved = setPropertyValue(_isApproved, PropertyIds.ClassificationIsApproved); return this._isApproved; }
            set { this._isApproved = value; }
        }
        private TrimProperty<bool> _isApproved;
    
        /// <summary>
        /// Classification Level Number
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationLevelNumber", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationLevelNumber")]
        public TrimStringProperty LevelNumber
        {
            // This is kept apart from LevelNumberUncompressed. Setting one does not update the
            // other in this class.
            get { _levelNumber = setPropertyValue(_levelNumber, PropertyIds.ClassificationLevelNumber); return this._levelNumber; }
            set { this._levelNumber = value; }
        }
        private TrimStringProperty _levelNumber;
    
        /// <summary>
        /// Classification Level Number Uncompressed - won't include .0. half levels
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationLevelNumberUncompressed", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationLevelNumberUncompressed")]
        public TrimStringProperty LevelNumberUncompressed
        {
            // This is the uncompressed twin of LevelNumber, which has its own field and its own
            // PropertyIds key.
            get { _levelNumberUncompressed = setPropertyValue(_levelNumberUncompressed, PropertyIds.ClassificationLevelNumberUncompressed); return this._levelNumberUncompressed; }
            set { this._levelNumberUncompressed = value; }
        }
        private TrimStringProperty _levelNumberUncompressed;
    
        /// <summary>
        /// Minimum Confidence Level for Automatic Classification
        /// This property accepts an int property (the default type for int properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationMinimumConfidenceLevel", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "ClassificationMinimumConfidenceLevel")]
        public TrimProperty<Int32> MinimumConfidenceLevel
        {
            // This is Int32 with no bound in the type. Any range for a confidence level is not
            // enforced in this class.
            get { _minimumConfidenceLevel = setPropertyValue(_minimumConfidenceLevel, PropertyIds.ClassificationMinimumConfidenceLevel); return this._minimumConfidenceLevel; }
            set { this._minimumConfidenceLevel = value; }
        }
        private TrimProperty<int> _minimumConfidenceLevel;
    
        /// <summary>
        /// Classification Name
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "ClassificationName")]
        public TrimStringProperty Name
        {
            // Name is the only member marked IsRequired = true in the API metadata. The getter is
            // still free to return null when nothing has been set.
            get { _name = setPropertyValue(_name, PropertyIds.ClassificationName); return this._name; }
            set { this._name = value; }
        }
        private TrimStringProperty _name;
    
        /// <summary>
        /// notes update method
        /// This property accepts an enum property (the default type for enum properties.)
        /// </summary>
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType
        {
            // This is an auto-property and never goes through setPropertyValue. Unlike Notes, it
            // is only ever the value the caller sent, and it is null when the caller sent none.
            get;
            set;
        }
    
        /// <summary>
        /// Classification Notes
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationNotes", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationNotes")]
        public TrimStringProperty Notes
        {
            // Notes is filled on read, but NotesUpdateType is not. Code that reads both sees a
            // possibly filled Notes next to a null update type.
            get { _notes = setPropertyValue(_notes, PropertyIds.ClassificationNotes); return this._notes; }
            set { this._notes = value; }
        }
        private TrimStringProperty _notes;
    
        /// <summary>
        /// Classification Numbers are Manual
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationNumberingIsManual", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationNumberingIsManual")]
        public TrimProperty<Boolean> NumberingIsManual
        {
            // The API metadata marks this read-only.
            get { _numberingIsManual = setPropertyValue(_numberingIsManual, PropertyIds.ClassificationNumberingIsManual); return this._numberingIsManual; }
            set { this._numberingIsManual = value; }
        }
        private TrimProperty<bool> _numberingIsManual;
    
        /// <summary>
        /// Classification Record TypeStrings
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationOnlyRecordTypes", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationOnlyRecordTypes")]
        public TrimStringProperty OnlyRecordTypes
        {
            // This is a string form of the record types, read-only per Verb = "GET". It is
            // separate from the ChildOnlyRecordTypes list.
            get { _onlyRecordTypes = setPropertyValue(_onlyRecordTypes, PropertyIds.ClassificationOnlyRecordTypes); return this._onlyRecordTypes; }
            set { this._onlyRecordTypes = value; }
        }
        private TrimStringProperty _onlyRecordTypes;
    
        /// <summary>
        /// The Owner Location of this Classification
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationOwnerLocation", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationOwnerLocation")]
        public LocationRef OwnerLocation
        {
            // This uses its own PropertyIds key, kept apart from HomeLocation and Approver.
            get { _ownerLocation = setPropertyValue(_ownerLocation, PropertyIds.ClassificationOwnerLocation); return this._ownerLocation; }
            set { this._ownerLocation = value; }
        }
        private LocationRef _ownerLocation;
    
        /// <summary>
        /// Parent Classification
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationParentClassification", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationParentClassification")]
        public ClassificationRef ParentClassification
        {
            // This is marked Verb = "GET". Moving a classification is done through the
            // MoveClassification action rather than by setting this.
            get { _parentClassification = setPropertyValue(_parentClassification, PropertyIds.ClassificationParentClassification); return this._parentClassification; }
            set { this._parentClassification = value; }
        }
        private ClassificationRef _parentClassification;
    
        /// <summary>
        /// Pending Auto-Classification
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationPendingAutoClassification", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationPendingAutoClassification")]
        public TrimProperty<Boolean> PendingAutoClassification
        {
            // This has its own field and is not tied to PreventAutoClassification or
            // AvailableForAutoClassification in this class.
            get { _pendingAutoClassification = setPropertyValue(_pendingAutoClassification, PropertyIds.ClassificationPendingAutoClassification); return this._pendingAutoClassification; }
            set { this._pendingAutoClassification = value; }
        }
        private TrimProperty<bool> _pendingAutoClassification;
    
        /// <summary>
        /// Classification Guid for PolicyCentre integration.
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationPolicyCentreGUID", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationPolicyCentreGUID")]
        public TrimStringProperty PolicyCentreGUID
        {
            // This is a GUID held as a string property, not as System.Guid.
            get { _policyCentreGUID = setPropertyValue(_policyCentreGUID, PropertyIds.ClassificationPolicyCentreGUID); return this._policyCentreGUID; }
            set { this._policyCentreGUID = value; }
        }
        private TrimStringProperty _policyCentreGUID;
    
        /// <summary>
        /// Prevent Auto-Classification
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationPreventAutoClassification", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationPreventAutoClassification")]
        public TrimProperty<Boolean> PreventAutoClassification
        {
            // This flag is stored on its own field and is not checked against
            // PendingAutoClassification in this class.
            get { _preventAutoClassification = setPropertyValue(_preventAutoClassification, PropertyIds.ClassificationPreventAutoClassification); return this._preventAutoClassification; }
            set { this._preventAutoClassification = value; }
        }
        private TrimProperty<bool> _preventAutoClassification;
    
        /// <summary>
        /// Last Used Number
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationRecordLastNumber", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationRecordLastNumber")]
        public TrimStringProperty RecordLastNumber
        {
            // This is a string for the same reason as ChildLastNumber: its value follows
            // RecordPattern.
            get { _recordLastNumber = setPropertyValue(_recordLastNumber, PropertyIds.ClassificationRecordLastNumber); return this._recordLastNumber; }
            set { this._recordLastNumber = value; }
        }
        private TrimStringProperty _recordLastNumber;
    
        /// <summary>
        /// Numbering Pattern for Records of this Classification
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationRecordPattern", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ClassificationRecordPattern")]
        public TrimStringProperty RecordPattern
        {
            // This is the numbering pattern for records. RecordLastNumber holds its last output.
            get { _recordPattern = setPropertyValue(_recordPattern, PropertyIds.ClassificationRecordPattern); return this._recordPattern; }
            set { this._recordPattern = value; }
        }
        private TrimStringProperty _recordPattern;
    
        /// <summary>
        /// Retention Schedule
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationRetentionSchedule", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationRetentionSchedule")]
        public ScheduleRef RetentionSchedule
        {
            // This is a schedule reference in its own field.
            get { _retentionSchedule = setPropertyValue(_retentionSchedule, PropertyIds.ClassificationRetentionSchedule); return this._retentionSchedule; }
            set { this._retentionSchedule = value; }
        }
        private ScheduleRef _retentionSchedule;
    
        /// <summary>
        /// Set Initial Due Date from Actions
        /// This property accepts a boolean property (the default type for boolean properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationSetDueDateFromActions", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ClassificationSetDueDateFromActions")]
        public TrimProperty<Boolean> SetDueDateFromActions
        {
            // This is a boolean flag read through the same lookup as the others.
            get { _setDueDateFromActions = setPropertyValue(_setDueDateFromActions, PropertyIds.ClassificationSetDueDateFromActions); return this._setDueDateFromActions; }
            set { this._setDueDateFromActions = value; }
        }
        private TrimProperty<bool> _setDueDateFromActions;
    
        /// <summary>
        /// Startup Workflow Template
        /// This property accepts an object
        /// </summary>
        [ApiMember(Name = "ClassificationStartupTemplate", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ClassificationStartupTemplate")]
        public WorkflowTemplateRef StartupTemplate
        {
            // This is a workflow template reference.
            get { _startupTemplate = setPropertyValue(_startupTemplate, PropertyIds.ClassificationStartupTemplate); return this._startupTemplate; }
            set { this._startupTemplate = value; }
        }
        private WorkflowTemplateRef _startupTemplate;
    
        /// <summary>
        /// Classification Title
        /// This property accepts a string property (the default type for string properties.)
        /// </summary>
        [ApiMember(Name = "ClassificationTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ClassificationTitle")]
        public TrimStringProperty Title
        {
            // The API metadata marks this read-only, while Name is the field that is required on
            // input.
            get { _title = setPropertyValue(_title, PropertyIds.ClassificationTitle); return this._title; }
            set { this._title = value; }
        }
        private TrimStringProperty _title;

        /// <summary>
        /// Get/Set a value indicating that a new lower level Classification 
        /// is being created.  
        /// </summary>
        [ApiMember(Name = "NewLowerLevel", IsRequired = false, Verb = "POST", Description = "True to create and return a new lower level Classification.")]
        [DataMember(Name = "NewLowerLevel")]
        public bool? NewLowerLevel
        {
            get
            {
                // This is a plain nullable flag with no setPropertyValue call. Null means the
                // caller did not send the flag, which is kept apart from an explicit false.
                return _newLowerLevel;
            }
            set
            {
                _newLowerLevel = value;
            }
        }
        private bool? _newLowerLevel;

        /// <summary>
        /// Classification Security Profile <see cref="TrimSecurityProfile"/> 
        /// </summary>
        [DataMember(Name = "SecurityProfile")]
        public TrimSecurityProfile SecurityProfile
        {
            get
            {
                // The lookup key "SecurityProfile" is the same text as the DataMember name, so
                // renaming one without the other changes what the getter looks up.
                _securityProfile = setPropertyValue(_securityProfile, "SecurityProfile");
                return this._securityProfile;
            }
            set
            {
                this._securityProfile = value;
            }
        }
        private TrimSecurityProfile _securityProfile;

        /// <summary>
        /// Get/Set a value that is a Classification to use as a template when a new classification is to be created.
        /// </summary>
        [DataMember(Name = "CopyFrom")]
        public ClassificationRef CopyFrom
        {
            get
            {
                // The template classification goes through the same read path as the other
                // properties, under the key "CopyFrom".
                _copyFrom = setPropertyValue(_copyFrom, "CopyFrom");
                return this._copyFrom;
            }
            set
            {
                this._copyFrom = value;
            }
        }
        private ClassificationRef _copyFrom;

        /// <summary>
        /// The default access control list of the object
        /// </summary>
        [DataMember(Name = "DefaultAccessControlList")]
        public TrimAccessControlList DefaultAccessControlList
        {
            get
            {
                // This is kept apart from AccessControlList above. The two have their own fields
                // and their own lookup keys, so setting one leaves the other untouched.
                _defaultAccessControlList = setPropertyValue(_defaultAccessControlList, "DefaultAccessControlList");
                return this._defaultAccessControlList;
            }
            set
            {
                this._defaultAccessControlList = value;
            }
        }
        private TrimAccessControlList _defaultAccessControlList;
        #region Actions

        /// <summary>
        /// Command to apply a UserLabel
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Command to remove an object from a UserLabel
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// Move the Classification around within hierarchy
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "MoveClassification", DataType = "object", IsRequired = false, Verb = "POST", Description = " This will move the classification to a new position within the classification hierarchy")]
        public MoveClassification MoveClassification { get; set; }

        /// <summary>
        /// Sets the active date range of the Classification
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetActiveDateRange", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        public SetActiveDateRange SetActiveDateRange { get; set; }

        /// <summary>
        /// Changes the position of the Classification within the favorites.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        /// <summary>
        /// Changes the position of the Classification within a UserLabel.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        #endregion Actions
        /// <summary>
        /// Each main object reports its own kind through this override. Returning Classification
        /// ties this request to the Classification object type, so it must change if the class is
        /// copied for another object.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Classification;
        }
    }
}
