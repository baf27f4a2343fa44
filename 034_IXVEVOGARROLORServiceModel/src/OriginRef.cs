using System;
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Data contract for an import origin, identified as an Origin through getTrimType; every
    /// property below reads its value through setPropertyValue on each get, so a getter can replace
    /// the backing field rather than only return it.
    /// </summary>
    [DataContract]
    public class OriginRef : TrimMainObjectRef
    {
        /// <summary>
        /// The base class uses this type to know which kind of object the reference stands for;
        /// changing it makes the reference resolve against a different object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Origin;
        }
        /// <summary>
        /// Unlike the properties below, this one and AllowedAccessControls are looked up by a plain
        /// string name instead of a PropertyIds member, so renaming the property will not update
        /// the lookup key.
        /// </summary>
        TrimAccessControlList _accessControlList;
        /// <summary>
        /// Gets or sets the Access Control List (ACL) for this Origin.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList {get{ _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList;}set {_accessControlList = value;}}

        /// <summary>
        /// An array value, so an empty array and a null field are different results for a caller;
        /// this type does not show which one setPropertyValue returns when nothing was loaded.
        /// </summary>
        string[] _allowedAccessControls;
        /// <summary>
        /// Gets or sets the AllowedAccessControls.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls {get{ _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls;}set {_allowedAccessControls = value;}}



        /// <summary>
        /// The wire name is OriginAccessControl but the lookup key is the bare string
        /// "AccessControl", so the serialized name and the loaded name differ; keep both as they
        /// are when editing either one.
        /// </summary>
        TrimStringProperty _accessControl;
        /// <summary>
        /// Gets or sets the textual access control.
        /// </summary>
        [DataMember(Name = "OriginAccessControl")]
        public TrimStringProperty AccessControl {get{ _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl;}set {_accessControl = value;}}



        /// <summary>
        /// The getter runs the assignment first and then returns the field, so whatever
        /// setPropertyValue gives back replaces a value set earlier through the setter.
        /// </summary>
        TrimProperty<bool> _autoStart;
        /// <summary>
        /// Gets or sets the Auto Start automatic property.
        /// </summary>
        [DataMember(Name = "OriginAutoStart")]
        [ApiMember(Name = "OriginAutoStart", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoStart {get{ _autoStart = setPropertyValue(_autoStart, PropertyIds.OriginAutoStart); return _autoStart;}set {_autoStart = value;}}



        TrimProperty<bool> _containerCreation;
        /// <summary>
        /// Gets or sets the Container Creation property.
        /// </summary>
        [DataMember(Name = "OriginContainerCreation")]
        [ApiMember(Name = "OriginContainerCreation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerCreation {get{ _containerCreation = setPropertyValue(_containerCreation, PropertyIds.OriginContainerCreation); return _containerCreation;}set {_containerCreation = value;}}



        /// <summary>
        /// The allowed values advertised to API clients come from the DateIntervalSing enum, so
        /// adding or renaming an enum member changes the documented values, while the DataType
        /// stays "string".
        /// </summary>
        TrimProperty<DateIntervalSing> _containerDateInterval;
        /// <summary>
        /// Gets or sets the Container Date Interval property.
        /// </summary>
        [DataMember(Name = "OriginContainerDateInterval")]
        [ApiAllowableValues("OriginContainerDateInterval",typeof(DateIntervalSing))]
        [ApiMember(Name = "OriginContainerDateInterval", DataType = "string", IsRequired = false)]
        public TrimProperty<DateIntervalSing> ContainerDateInterval {get{ _containerDateInterval = setPropertyValue(_containerDateInterval, PropertyIds.OriginContainerDateInterval); return _containerDateInterval;}set {_containerDateInterval = value;}}



        TrimProperty<bool> _containerHasDateRange;
        /// <summary>
        /// Gets or sets the Container Has Date Range property.
        /// </summary>
        [DataMember(Name = "OriginContainerHasDateRange")]
        [ApiMember(Name = "OriginContainerHasDateRange", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerHasDateRange {get{ _containerHasDateRange = setPropertyValue(_containerHasDateRange, PropertyIds.OriginContainerHasDateRange); return _containerHasDateRange;}set {_containerHasDateRange = value;}}



        TrimProperty<bool> _containerPerOwner;
        /// <summary>
        /// Gets or sets the Container Per Owner property.
        /// </summary>
        [DataMember(Name = "OriginContainerPerOwner")]
        [ApiMember(Name = "OriginContainerPerOwner", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerPerOwner {get{ _containerPerOwner = setPropertyValue(_containerPerOwner, PropertyIds.OriginContainerPerOwner); return _containerPerOwner;}set {_containerPerOwner = value;}}



        /// <summary>
        /// TrimStringObject is used here and on the other object-valued properties, while plain
        /// text fields use TrimStringProperty; keep the wrapper type matched to its kind when
        /// adding new fields.
        /// </summary>
        TrimStringObject _containerPerUserField;
        /// <summary>
        /// Gets or sets the Container Per User Field property.
        /// </summary>
        [DataMember(Name = "OriginContainerPerUserField")]
        [ApiMember(Name = "OriginContainerPerUserField", DataType = "string", IsRequired = false)]
        public TrimStringObject ContainerPerUserField {get{ _containerPerUserField = setPropertyValue(_containerPerUserField, PropertyIds.OriginContainerPerUserField); return _containerPerUserField;}set {_containerPerUserField = value;}}



        /// <summary>
        /// Declared as an int wrapper and documented as "integer", so a value beyond the Int32
        /// range cannot be carried by this property.
        /// </summary>
        TrimProperty<int> _containerSizeThreshold;
        /// <summary>
        /// Gets or sets the Container Size Threshold property.
        /// </summary>
        [DataMember(Name = "OriginContainerSizeThreshold")]
        [ApiMember(Name = "OriginContainerSizeThreshold", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ContainerSizeThreshold {get{ _containerSizeThreshold = setPropertyValue(_containerSizeThreshold, PropertyIds.OriginContainerSizeThreshold); return _containerSizeThreshold;}set {_containerSizeThreshold = value;}}



        TrimStringProperty _containerTitleTemplate;
        /// <summary>
        /// Gets or sets the Container Template/Title property.
        /// </summary>
        [DataMember(Name = "OriginContainerTitleTemplate")]
        [ApiMember(Name = "OriginContainerTitleTemplate", DataType = "string", IsRequired = false)]
        public TrimStringProperty ContainerTitleTemplate {get{ _containerTitleTemplate = setPropertyValue(_containerTitleTemplate, PropertyIds.OriginContainerTitleTemplate); return _containerTitleTemplate;}set {_containerTitleTemplate = value;}}



        TrimStringObject _containerType;
        /// <summary>
        /// Gets or sets the Container Type property.
        /// </summary>
        [DataMember(Name = "OriginContainerType")]
        [ApiMember(Name = "OriginContainerType", DataType = "string", IsRequired = false)]
        public TrimStringObject ContainerType {get{ _containerType = setPropertyValue(_containerType, PropertyIds.OriginContainerType); return _containerType;}set {_containerType = value;}}



        /// <summary>
        /// Dates are documented with DataType "object" because TrimDateTime is a wrapper type
        /// rather than a bare string.
        /// </summary>
        TrimDateTime _dateLastLoaded;
        /// <summary>
        /// Gets or sets the Date Last Loaded details property.
        /// </summary>
        [DataMember(Name = "OriginDateLastLoaded")]
        [ApiMember(Name = "OriginDateLastLoaded", DataType = "object", IsRequired = false)]
        public TrimDateTime DateLastLoaded {get{ _dateLastLoaded = setPropertyValue(_dateLastLoaded, PropertyIds.OriginDateLastLoaded); return _dateLastLoaded;}set {_dateLastLoaded = value;}}



        /// <summary>
        /// Verb = "GET" marks this member as documented for read requests only; the setter is still
        /// public, so nothing in this class prevents assigning it.
        /// </summary>
        TrimDateTime _dateModified;
        /// <summary>
        /// Gets or sets the Date Modified details property.
        /// </summary>
        [DataMember(Name = "OriginDateModified")]
        [ApiMember(Name = "OriginDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateModified {get{ _dateModified = setPropertyValue(_dateModified, PropertyIds.OriginDateModified); return _dateModified;}set {_dateModified = value;}}



        TrimStringObject _defaultAuthor;
        /// <summary>
        /// Gets or sets the Default Author property.
        /// </summary>
        [DataMember(Name = "OriginDefaultAuthor")]
        [ApiMember(Name = "OriginDefaultAuthor", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultAuthor {get{ _defaultAuthor = setPropertyValue(_defaultAuthor, PropertyIds.OriginDefaultAuthor); return _defaultAuthor;}set {_defaultAuthor = value;}}



        TrimStringObject _defaultClassification;
        /// <summary>
        /// Gets or sets the Default Classification property.
        /// </summary>
        [DataMember(Name = "OriginDefaultClassification")]
        [ApiMember(Name = "OriginDefaultClassification", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultClassification {get{ _defaultClassification = setPropertyValue(_defaultClassification, PropertyIds.OriginDefaultClassification); return _defaultClassification;}set {_defaultClassification = value;}}



        TrimStringObject _defaultContainer;
        /// <summary>
        /// Gets or sets the Default Container property.
        /// </summary>
        [DataMember(Name = "OriginDefaultContainer")]
        [ApiMember(Name = "OriginDefaultContainer", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultContainer {get{ _defaultContainer = setPropertyValue(_defaultContainer, PropertyIds.OriginDefaultContainer); return _defaultContainer;}set {_defaultContainer = value;}}



        TrimStringObject _defaultCreator;
        /// <summary>
        /// Gets or sets the Default Creator property.
        /// </summary>
        [DataMember(Name = "OriginDefaultCreator")]
        [ApiMember(Name = "OriginDefaultCreator", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultCreator {get{ _defaultCreator = setPropertyValue(_defaultCreator, PropertyIds.OriginDefaultCreator); return _defaultCreator;}set {_defaultCreator = value;}}



        TrimStringObject _defaultHomeLocation;
        /// <summary>
        /// Gets or sets the Default Home Location property.
        /// </summary>
        [DataMember(Name = "OriginDefaultHomeLocation")]
        [ApiMember(Name = "OriginDefaultHomeLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultHomeLocation {get{ _defaultHomeLocation = setPropertyValue(_defaultHomeLocation, PropertyIds.OriginDefaultHomeLocation); return _defaultHomeLocation;}set {_defaultHomeLocation = value;}}



        TrimStringObject _defaultOwnerLocation;
        /// <summary>
        /// Gets or sets the Default Owner Location property.
        /// </summary>
        [DataMember(Name = "OriginDefaultOwnerLocation")]
        [ApiMember(Name = "OriginDefaultOwnerLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultOwnerLocation {get{ _defaultOwnerLocation = setPropertyValue(_defaultOwnerLocation, PropertyIds.OriginDefaultOwnerLocation); return _defaultOwnerLocation;}set {_defaultOwnerLocation = value;}}



        /// <summary>
        /// One of only two members on Origin marked IsRequired = true in the API metadata; the
        /// other is Name.
        /// </summary>
        TrimStringObject _defaultRecordType;
        /// <summary>
        /// Gets or sets the Default Record Type property.
        /// </summary>
        [DataMember(Name = "OriginDefaultRecordType")]
        [ApiMember(Name = "OriginDefaultRecordType", DataType = "string", IsRequired = true)]
        public TrimStringObject DefaultRecordType {get{ _defaultRecordType = setPropertyValue(_defaultRecordType, PropertyIds.OriginDefaultRecordType); return _defaultRecordType;}set {_defaultRecordType = value;}}



        TrimStringObject _defaultSchedule;
        /// <summary>
        /// Gets or sets the Default Schedule property.
        /// </summary>
        [DataMember(Name = "OriginDefaultSchedule")]
        [ApiMember(Name = "OriginDefaultSchedule", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultSchedule {get{ _defaultSchedule = setPropertyValue(_defaultSchedule, PropertyIds.OriginDefaultSchedule); return _defaultSchedule;}set {_defaultSchedule = value;}}



        /// <summary>
        /// Extension, Size, Store and StoreId are all marked GET-only and describe the file side of
        /// the origin rather than its settings.
        /// </summary>
        TrimStringProperty _extension;
        /// <summary>
        /// Gets or sets the file extension.
        /// </summary>
        [DataMember(Name = "OriginExtension")]
        [ApiMember(Name = "OriginExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension {get{ _extension = setPropertyValue(_extension, PropertyIds.OriginExtension); return _extension;}set {_extension = value;}}



        TrimProperty<bool> _keepCheckedOut;
        /// <summary>
        /// Gets or sets the Keep Checked Out automatic property.
        /// </summary>
        [DataMember(Name = "OriginKeepCheckedOut")]
        [ApiMember(Name = "OriginKeepCheckedOut", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> KeepCheckedOut {get{ _keepCheckedOut = setPropertyValue(_keepCheckedOut, PropertyIds.OriginKeepCheckedOut); return _keepCheckedOut;}set {_keepCheckedOut = value;}}



        /// <summary>
        /// As with ContainerDateInterval, the allowed values come from LocationMatchType and reach
        /// clients as strings.
        /// </summary>
        TrimProperty<LocationMatchType> _locationMatching;
        /// <summary>
        /// Gets or sets the Location Matching property.
        /// </summary>
        [DataMember(Name = "OriginLocationMatching")]
        [ApiAllowableValues("OriginLocationMatching",typeof(LocationMatchType))]
        [ApiMember(Name = "OriginLocationMatching", DataType = "string", IsRequired = false)]
        public TrimProperty<LocationMatchType> LocationMatching {get{ _locationMatching = setPropertyValue(_locationMatching, PropertyIds.OriginLocationMatching); return _locationMatching;}set {_locationMatching = value;}}



        TrimProperty<bool> _makeNewRevision;
        /// <summary>
        /// Gets or sets the Origin Make New Revision property.
        /// </summary>
        [DataMember(Name = "OriginMakeNewRevision")]
        [ApiMember(Name = "OriginMakeNewRevision", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> MakeNewRevision {get{ _makeNewRevision = setPropertyValue(_makeNewRevision, PropertyIds.OriginMakeNewRevision); return _makeNewRevision;}set {_makeNewRevision = value;}}



        TrimStringObject _manageInPlaceStore;
        /// <summary>
        /// Gets or sets the Manage In Place Store property.
        /// </summary>
        [DataMember(Name = "OriginManageInPlaceStore")]
        [ApiMember(Name = "OriginManageInPlaceStore", DataType = "string", IsRequired = false)]
        public TrimStringObject ManageInPlaceStore {get{ _manageInPlaceStore = setPropertyValue(_manageInPlaceStore, PropertyIds.OriginManageInPlaceStore); return _manageInPlaceStore;}set {_manageInPlaceStore = value;}}



        /// <summary>
        /// Required in the API metadata, so clients are told to supply it when creating an origin.
        /// </summary>
        TrimStringProperty _name;
        /// <summary>
        /// Gets or sets the Name property.
        /// </summary>
        [DataMember(Name = "OriginName")]
        [ApiMember(Name = "OriginName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name {get{ _name = setPropertyValue(_name, PropertyIds.OriginName); return _name;}set {_name = value;}}



        TrimStringProperty _notes;
        /// <summary>
        /// Gets or sets the Notes from Origin
        /// </summary>
        [DataMember(Name = "OriginNotes")]
        [ApiMember(Name = "OriginNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes {get{ _notes = setPropertyValue(_notes, PropertyIds.OriginNotes); return _notes;}set {_notes = value;}}



        TrimStringProperty _originLocation;
        /// <summary>
        /// Gets or sets the Origin Location property.
        /// </summary>
        [DataMember(Name = "OriginOriginLocation")]
        [ApiMember(Name = "OriginOriginLocation", DataType = "string", IsRequired = false)]
        public TrimStringProperty OriginLocation {get{ _originLocation = setPropertyValue(_originLocation, PropertyIds.OriginOriginLocation); return _originLocation;}set {_originLocation = value;}}



        TrimStringProperty _runsOnMachine;
        /// <summary>
        /// Gets or sets the Runs On Machine property.
        /// </summary>
        [DataMember(Name = "OriginRunsOnMachine")]
        [ApiMember(Name = "OriginRunsOnMachine", DataType = "string", IsRequired = false)]
        public TrimStringProperty RunsOnMachine {get{ _runsOnMachine = setPropertyValue(_runsOnMachine, PropertyIds.OriginRunsOnMachine); return _runsOnMachine;}set {_runsOnMachine = value;}}



        /// <summary>
        /// Size uses a long wrapper, unlike ContainerSizeThreshold, which is an int; the two do not
        /// share a range.
        /// </summary>
        TrimProperty<long> _size;
        /// <summary>
        /// Gets or sets the file size.
        /// </summary>
        [DataMember(Name = "OriginSize")]
        [ApiMember(Name = "OriginSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Size {get{ _size = setPropertyValue(_size, PropertyIds.OriginSize); return _size;}set {_size = value;}}



        TrimStringObject _store;
        /// <summary>
        /// Gets or sets the store.
        /// </summary>
        [DataMember(Name = "OriginStore")]
        [ApiMember(Name = "OriginStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Store {get{ _store = setPropertyValue(_store, PropertyIds.OriginStore); return _store;}set {_store = value;}}



        TrimStringProperty _storeId;
        /// <summary>
        /// Gets or sets the file storeId.
        /// </summary>
        [DataMember(Name = "OriginStoreId")]
        [ApiMember(Name = "OriginStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty StoreId {get{ _storeId = setPropertyValue(_storeId, PropertyIds.OriginStoreId); return _storeId;}set {_storeId = value;}}


        /// <summary>
        /// TimeFrom and TimeTo are plain integers; nothing in this class checks that TimeFrom comes
        /// before TimeTo.
        /// </summary>
        TrimProperty<int> _timeFrom;
        /// <summary>
        /// Gets or sets the TimeFrom property.
        /// </summary>
        [DataMember(Name = "OriginTimeFrom")]
        [ApiMember(Name = "OriginTimeFrom", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> TimeFrom {get{ _timeFrom = setPropertyValue(_timeFrom, PropertyIds.OriginTimeFrom); return _timeFrom;}set {_timeFrom = value;}}



        TrimProperty<int> _timeTo;
        /// <summary>
        /// Gets or sets the TimeTo property.
        /// </summary>
        [DataMember(Name = "OriginTimeTo")]
        [ApiMember(Name = "OriginTimeTo", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> TimeTo {get{ _timeTo = setPropertyValue(_timeTo, PropertyIds.OriginTimeTo); return _timeTo;}set {_timeTo = value;}}



        /// <summary>
        /// The type of origin is documented as GET-only, so it is presented as read-only even
        /// though a setter exists.
        /// </summary>
        TrimProperty<OriginType> _typeOfOrigin;
        /// <summary>
        /// Gets or sets the Type of Origin property.
        /// </summary>
        [DataMember(Name = "OriginTypeOfOrigin")]
        [ApiAllowableValues("OriginTypeOfOrigin",typeof(OriginType))]
        [ApiMember(Name = "OriginTypeOfOrigin", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<OriginType> TypeOfOrigin {get{ _typeOfOrigin = setPropertyValue(_typeOfOrigin, PropertyIds.OriginTypeOfOrigin); return _typeOfOrigin;}set {_typeOfOrigin = value;}}


	}
}
