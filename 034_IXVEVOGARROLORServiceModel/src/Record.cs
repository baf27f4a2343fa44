/*
 * Describes one record as the ServiceStack request body for POST /Record, with RecordsResponse as
 * its typed reply. Nearly every data property keeps a private field. On each read it hands that
 * field and a key to the inherited setPropertyValue or setPropertyValueByVal, stores the result
 * back and returns it, so a read can replace what was stored. The key is either a string literal
 * or a PropertyIds member. Action properties are plain auto-properties, each carrying an optional
 * nested request beside the data values. A few upload settings near the end return their field
 * directly, and DataMember names, not C# names, set every wire key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// ServiceStack binds a POST to /Record onto this type. IReturn&lt;RecordsResponse&gt; lets its
    /// typed service clients deserialize the reply as RecordsResponse without being told the type.
    /// Because the class carries DataContract, ServiceStack's serializers read and write only
    /// members tagged DataMember and use each tag's Name as the key. For example, a body key
    /// RecordTitle reaches the Title setter and lands in _title.
    /// </summary>
    [Route("/Record", "POST")]
    [ApiAttribute(Description = "Update a Record object.", BodyParameter = 0)]
    [DataContract()]
    public class Record : TrimMainObject, IReturn<RecordsResponse>, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// Private storage for the properties that follow. Each field is written only by its own
        /// property's setter or by the write-back at the start of that property's getter. Nothing
        /// else in the class assigns them, so outside code sees a field only through what its
        /// getter returns after the helper call.
        /// </summary>
        private OneDriveDocument _setAsOneDriveDocument;
        /// <summary>
        /// Array-valued fields like this one, _exclusions, _contentRemovals and
        /// _enabledActionCommandIds are swapped whole by their setters. An empty array sent by a
        /// client is stored as an empty array. That stays distinct from null, which is the state of
        /// a reference-typed field nobody has assigned.
        /// </summary>
        private string[] _availableRenditions;
        private BooleanWithReason _runHashCheck;
        private LocationRef[] _exclusions;
        private RecordChildActions _childActions;
        private RecordChildAction _currentChildAction;
        private DisposalTypesDictionary _canDispose;
        /// <summary>
        /// Nullable flags whose getters pass them to setPropertyValueByVal&lt;bool&gt;. Null is a
        /// third state beside true and false. A test such as record.HasPDF == true treats null like
        /// false, while record.HasPDF.Value throws InvalidOperationException whenever the helper
        /// leaves null in place.
        /// </summary>
        private bool? _hasPDF;
        private bool? _isImage;
        private bool? _isVideo;
        private bool? _isText;
        private bool? _isMobileOfficeEditable;
        private BooleanWithReason _canUndispose;
        private BooleanWithReason _canMakeActive;
        private TextPage _textPage;
        private long[] _contentRemovals;
        private BooleanWithReason _canMakeInactive;
        private Request _currentRequest;
        private CommandIds[] _enabledActionCommandIds;
        /// <summary>
        /// Child collections of the record. Their setters replace the list reference outright, so
        /// assigning a list drops the previous one instead of merging into it. Calling Add on a
        /// list obtained from a getter changes that same list object, which is also the object the
        /// getter just stored back into the field.
        /// </summary>
        private List<RecordClientMatterParty> _childClientMatterParties;
        private List<RecordClientMatterRole> _childClientMatterRoles;
        private List<RecordHold> _childHolds;
        private List<RecordJurisdiction> _childJurisdictions;
        private List<RecordKeyword> _childKeywords;
        private List<RecordLinkedDocument> _childLinkedDocuments;
        private List<RecordLocation> _childLocations;
        private List<RecordRelationship> _childRelationships;
        private List<RecordRendition> _childRenditions;
        private List<RecordSapComponent> _childSapComponents;
        /// <summary>
        /// Access-control group. AccessControlList, AllowedAccessControls and AccessControl are
        /// read with literal keys. AccessExclusions, declared right after, uses
        /// PropertyIds.RecordAccessExclusions, so both kinds of key meet within this small group.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        private string[] _allowedAccessControls;
        /// <summary>
        /// From here to _xdmsId the fields are declared in the same order as the one-line
        /// properties running from AccessControl to XdmsId. Each setter stores value into the
        /// field, and each getter returns the field, so a field's type has to convert both ways to
        /// its property's type. Changing one declaration without the other can stop the pair from
        /// compiling.
        /// </summary>
        private TrimStringProperty _accessControl;
        private TrimStringProperty _accessExclusions;
        private TrimProperty<int> _accessionNumber;
        private TrimStringProperty _actions;
        private LocationRef _addressee;
        private TrimStringProperty _aggregatedDisposal;
        private TrimStringProperty _allContacts;
        private TrimStringProperty _allHolds;
        private TrimStringProperty _allMeetings;
        private TrimStringProperty _allParts;
        private TrimStringProperty _allRenditions;
        private TrimStringProperty _allTodoItems;
        private TrimStringProperty _allVersions;
        private TrimProperty<long> _alternateContentsCount;
        private RecordRef _alternativeContainer;
        private TrimStringProperty _alternativeContainers;
        private TrimStringProperty _alternativeContents;
        private TrimStringProperty _annotatedFrom;
        private TrimStringProperty _annotationsOf;
        private TrimDateTime _archivePermDate;
        private TrimDateTime _archiveTransferDate;
        private LocationRef _assignee;
        private TrimProperty<RecLocSubTypes> _assigneeStatus;
        private TrimStringProperty _attachedKeywords;
        private LocationRef _author;
        private TrimDateTime _authorizationDueDate;
        private TrimProperty<AuthorizationMethods> _authorizationMethod;
        private TrimProperty<int> _autoClassificationConfidenceLevel;
        private TrimProperty<AutoRenditionStatus> _autoRenderStatus;
        private TrimProperty<bool> _autoRenderToPDFOnSave;
        private TrimStringProperty _barcode;
        private TrimProperty<bool> _basicMetadataOnly;
        private TrimStringProperty _bccdTo;
        private RecordRef _blueprintTitle;
        private TrimProperty<bool> _bypassRecordTypeAccessControls;
        private TrimProperty<bool> _canUseClassification;
        private TrimStringProperty _ccdTo;
        private LocationRef _checkedInBy;
        private TrimDateTime _checkedInOn;
        private TrimDateTime _checkedOutOn;
        private TrimStringProperty _checkedOutPath;
        private LocationRef _checkedOutTo;
        private TrimProperty<CheckOutStyles> _checkOutType;
        private ClassificationRef _classification;
        private TrimProperty<RecordClass> _classOfRecord;
        private LocationRef _client;
        private TrimStringProperty _clientName;
        private TrimStringProperty _clientNumber;
        private RecordRef _clientRecord;
        private TrimStringProperty _consignment;
        private ConsignmentRef _consignmentObject;
        private RecordRef _container;
        private TrimStringProperty _containerHierarchy;
        private TrimStringProperty _contentId;
        private TrimStringProperty _contents;
        private TrimStringProperty _conversationId;
        private LocationRef _creator;
        private TrimStringProperty _cSdeclassifyDetails;
        private TrimDateTime _cSdeclassifyOn;
        private TrimStringProperty _cSdowngradeDetails;
        private TrimDateTime _cSdowngradeOn;
        private TrimStringProperty _cSguideEntries;
        private TrimStringProperty _cSinitialSecurity;
        private TrimStringProperty _cSlastReviewed;
        private TrimStringProperty _cSlastUpdateDetails;
        private TrimStringProperty _cSsecurityDetails;
        private TrimStringProperty _currentAction;
        private LocationRef _currentActionAssignee;
        private TrimStringProperty _currentActivities;
        private RecordRef _currentVersion;
        private TrimDateTime _dateAssigned;
        private TrimDateTime _dateClosed;
        private TrimDateTime _dateCreated;
        private TrimDateTime _dateDue;
        private TrimDateTime _dateFinalized;
        private TrimDateTime _dateImported;
        private TrimDateTime _dateInactive;
        private TrimDateTime _dateModified;
        private TrimDateTime _datePublished;
        private TrimDateTime _dateReceived;
        private TrimDateTime _dateRecycled;
        private TrimDateTime _dateRegistered;
        private TrimDateTime _dateSuperseded;
        private TrimDateTime _destructionDate;
        private TrimDateTime _disposalDate;
        private TrimProperty<DisposalType> _disposalMethod;
        private TrimProperty<RecordDisp> _disposition;
        private TrimDateTime _dispositionChangedDate;
        private TrimStringProperty _dispositionSchedule;
        private TrimProperty<bool> _documentAttachPending;
        private TrimStringProperty _documentDetails;
        private TrimStringProperty _documentHash;
        private TrimDateTime _documentLastAccessedDate;
        private TrimProperty<bool> _documentMissing;
        private TrimProperty<long> _documentSize;
        private TrimStringProperty _documentType;
        private TrimStringProperty _documentURL;
        private TrimDateTime _draftDueDate;
        private LocationRef _editor;
        private TrimProperty<DocumentEditStatus> _editState;
        private TrimStringProperty _eSource;
        private ElectronicStoreRef _eStore;
        private TrimStringProperty _eStoreId;
        private TrimStringProperty _extension;
        private TrimProperty<bool> _externalEditingComplete;
        private LocationRef _externalEditingCompletedBy;
        private TrimProperty<bool> _externalEditingFinalizeOnCheckin;
        private TrimStringProperty _externalEditorId;
        private TrimStringProperty _externalReference;
        private TrimStringProperty _filePath;
        private TrimProperty<bool> _finalizeOnSave;
        private OriginRef _folderOrigin;
        private TrimStringProperty _foreignBarcode;
        private TrimStringProperty _fullClassification;
        private TrimStringProperty _generatedTitle;
        private TrimStringProperty _gpsLocation;
        private TrimProperty<bool> _hasEmailAttachments;
        private TrimProperty<bool> _hasHold;
        private TrimProperty<bool> _hasHoldAttached;
        private TrimProperty<bool> _hasLinkedDocuments;
        private TrimProperty<bool> _hasNotes;
        private TrimStringProperty _history;
        private LocationRef _homeLocation;
        private TrimProperty<RecLocSubTypes> _homeLocationStatus;
        private SpaceRef _homeSpace;
        private TrimStringProperty _homeSpaceNumber;
        private TrimStringProperty _idolMetadataXML;
        private WorkflowTemplateRef _initiateTemplate;
        private TrimStringProperty _instructions;
        private TrimProperty<bool> _isCheckedOut;
        private TrimProperty<bool> _isContainer;
        private TrimProperty<bool> _isContainerEx;
        private TrimProperty<bool> _isElectronic;
        private TrimProperty<bool> _isEnclosed;
        private TrimProperty<bool> _isInPartSeries;
        private TrimProperty<bool> _isRootOfPartSeries;
        private TrimProperty<bool> _isShared;
        private TrimProperty<bool> _isSigned;
        private TrimStringProperty _jurisdictions;
        private TrimStringProperty _keywords;
        private TrimDateTime _lastActionDate;
        private RecordRef _lastPartRecord;
        private RecordRef _latestVersion;
        private TrimStringProperty _longNumber;
        private M365SiteRef _m365Site;
        private TrimDateTime _makeInactiveDate;
        private TrimDateTime _manualDestructionDate;
        private TrimStringProperty _matterName;
        private TrimStringProperty _matterNumber;
        private RecordRef _matterRecord;
        private TrimProperty<MediaTypes> _mediaType;
        private MeetingRef _meeting;
        private TrimStringProperty _messageId;
        private TrimStringProperty _mimeType;
        private TrimDateTime _mipBackupDate;
        private TrimStringProperty _mipBackupId;
        private ElectronicStoreRef _mipBackupStore;
        private TrimStringProperty _mipContentOwner;
        private TrimStringProperty _movementHistory;
        private TrimStringProperty _myAuthorizationComments;
        private TrimProperty<bool> _myAuthorizationComplete;
        private TrimStringProperty _myReviewComments;
        private TrimProperty<bool> _myReviewComplete;
        private TrimProperty<int> _nbrPages;
        private TrimProperty<bool> _needsAuthorization;
        private TrimProperty<bool> _needsDataEntryForm;
        private TrimProperty<bool> _needsReview;
        private AutoPartRuleRef _newPartCreationRule;
        private RecordRef _nextPartRecord;
        private TrimStringProperty _nextTaskDue;
        private TrimStringProperty _notes;
        private TrimStringProperty _number;
        private OriginRef _originatedFrom;
        private OriginHistoryRef _originatedFromRun;
        private LocationRef _otherContact;
        private TrimStringProperty _overdueActions;
        private LocationRef _ownerLocation;
        private TrimProperty<bool> _preserveHierarchyOnDataEntry;
        private RecordRef _prevPartRecord;
        private LocationRef _primaryContact;
        private TrimStringProperty _priority;
        private TrimProperty<RecycleReasons> _reasonRecycled;
        private RecordTypeRef _recordType;
        private TrimStringProperty _redactedFrom;
        private TrimStringProperty _redactionsOf;
        private RecordRef _relatedRecord;
        private TrimStringProperty _relatedRecs;
        private TrimProperty<int> _renditionCount;
        private LocationRef _representative;
        private TrimStringProperty _requests;
        private ScheduleRef _retentionSchedule;
        private TrimDateTime _returnDueDateTime;
        private TrimDateTime _reviewDate;
        private TrimDateTime _reviewDueDate;
        private TrimProperty<bool> _reviewersCanEdit;
        private TrimProperty<DocumentReviewStates> _reviewState;
        private TrimDateTime _reviewStateDate;
        private TrimProperty<int> _revisionCount;
        private TrimProperty<int> _revisionNumber;
        private RecordRef _rootPartRecord;
        private TrimDateTime _sapArchiveDate;
        private TrimStringProperty _sapArchiveLinkVsn;
        private TrimStringProperty _sapBusinessId;
        private TrimStringProperty _sapBusinessObject;
        private LocationRef _sapCreatorLocUri;
        private TrimStringProperty _sapCreatorName;
        private TrimStringProperty _sapCustomerName;
        private TrimStringProperty _sapCustomerNumber;
        private TrimStringProperty _sapDocumentId;
        private TrimStringProperty _sapDocumentProtection;
        private TrimStringProperty _sapDocumentType;
        private TrimDateTime _sapModifiedDate;
        private TrimStringProperty _sapReposId;
        private TrimDateTime _scheduledDisposalDate;
        private TrimProperty<DisposalType> _scheduledDisposalMethod;
        private TrimProperty<DisposalScheduleStatus> _scheduledDisposalStatus;
        private TrimProperty<DisposalScheduleStatus> _scheduledInactiveStatus;
        private TrimStringProperty _sdmEnvironmentID;
        private TrimStringProperty _sdmFileName;
        private TrimStringProperty _sdmFolderName;
        private TrimStringProperty _sdmRunID;
        private TrimProperty<bool> _secCompliant;
        private TrimStringProperty _security;
        private TrimStringProperty _securityLocks;
        private RecordRef _seriesRecord;
        private TrimStringProperty _sourceType;
        private TrimStringProperty _spFarmGUID;
        private TrimStringProperty _spGUID;
        private TrimProperty<int> _spListItemCount;
        private TrimStringProperty _spListType;
        private TrimStringProperty _spSiteCollectionGUID;
        private TrimProperty<SpElementType> _spType;
        private TrimStringProperty _spURL;
        private TrimDateTime _storageDestructionDate;
        private TrimStringProperty _suggestedFileName;
        private TrimStringProperty _title;
        private TrimStringProperty _topLevelActions;
        private TrimStringProperty _typedTitle;
        private TrimProperty<long> _viewCounter;
        private TrimStringProperty _viewPaneId;
        private TrimStringProperty _xdmsId;
        /// <summary>
        /// Inputs that accompany an upload or creation, followed by HTML, security and copy
        /// settings. _base64FileUpload, _manageInPlaceProfile, _notesInsertStyle, _suggestedNumber
        /// and the fields from _html onward are still read through a helper. _logMessage through
        /// _allocateContainerForCheckinStyle are returned by their getters exactly as stored.
        /// </summary>
        private string _base64FileUpload;
        private ManageInPlaceProfile _manageInPlaceProfile;
        /// <summary>
        /// _notesInsertStyle is the one nullable enum field that goes through a helper. Its getter
        /// calls setPropertyValueByVal&lt;NotesInsertStyles&gt;, the same call shape the bool?
        /// flags use with bool.
        /// </summary>
        private NotesInsertStyles? _notesInsertStyle;
        private string _suggestedNumber;
        private string _logMessage;
        private bool? _documentUpdated;
        private bool? _makeNewRevision;
        private bool? _keepBookedOut;
        private string _comments;
        private string _checkinAs;
        /// <summary>
        /// The long? fields here hold numeric identifiers. Zero and null differ: null means nothing
        /// was assigned or the key was absent from the body, while 0 is a value the client actually
        /// sent and is stored as such.
        /// </summary>
        private long? _copyDocumentFromRecord;
        private long? _createFromCheckinStyle;
        private bool? _delayAnyContainerCreation;
        private long? _allocateContainerForCheckinStyle;
        private string _html;
        private string _htmlOCR;
        /// <summary>
        /// _securityProfile sits beside _recordSecurityLevel and _recordSecurityCaveats. Those two
        /// are TrimStringProperty like the generated properties, but they are read with literal
        /// keys whose text starts with Record, not with PropertyIds members.
        /// </summary>
        private TrimSecurityProfile _securityProfile;
        private TrimStringProperty _recordSecurityLevel;
        private TrimStringProperty _recordSecurityCaveats;
        private TrimStringProperty _recordContainerTitle;
        private BooleanWithReason _hasValidHtml;
        private CopyRecordOptions _copyRecordOptions;

        /// <summary>
        /// In this leading group the DataMember Name, the property name and the literal key given
        /// to setPropertyValue are all the same text, here SetAsOneDriveDocument. The Record prefix
        /// on wire keys belongs mostly to the PropertyIds-backed block further down.
        /// </summary>
        [DataMember(Name = "SetAsOneDriveDocument")]
        public OneDriveDocument SetAsOneDriveDocument
        {
            // Every read goes through setPropertyValue in three steps. The current field, null if
            // nothing has been assigned, goes in with the key; the returned value overwrites the
            // field; and that value is returned. A second read therefore passes in what the first
            // read stored, not necessarily what the setter last assigned. Serializers read
            // properties through their getters, so writing this object out calls the helper once
            // for each property read.
            get { _setAsOneDriveDocument = setPropertyValue(_setAsOneDriveDocument, "SetAsOneDriveDocument"); return _setAsOneDriveDocument; }
            // Assignment stores the value with no helper call and no check, so null is accepted
            // and simply clears the field. The value first meets setPropertyValue on the next
            // read.
            set { _setAsOneDriveDocument = value; }
        }

        [DataMember(Name = "AvailableRenditions")]
        public string[] AvailableRenditions
        {
            // A string array is handed to setPropertyValue the same way as the object-typed
            // fields, with no array-specific handling in this class. The literal key
            // AvailableRenditions equals the wire key.
            get { _availableRenditions = setPropertyValue(_availableRenditions, "AvailableRenditions"); return _availableRenditions; }
            // The setter stores the array reference it receives. A caller that keeps that array
            // and later changes its elements changes the array this field refers to, because no
            // copy is taken here.
            set { _availableRenditions = value; }
        }

        [DataMember(Name = "RunHashCheck")]
        public BooleanWithReason RunHashCheck
        {
            // RunHashCheck is a BooleanWithReason object rather than a bool?, like CanUndispose,
            // CanMakeActive, CanMakeInactive and HasValidHtml. So it goes through
            // setPropertyValue, not setPropertyValueByVal, and a null field means there is no
            // object at all, not a false answer.
            get { _runHashCheck = setPropertyValue(_runHashCheck, "RunHashCheck"); return _runHashCheck; }
            set { _runHashCheck = value; }
        }

        [DataMember(Name = "Exclusions")]
        public LocationRef[] Exclusions
        {
            // Exclusions keeps its LocationRef entries in the order they arrive, duplicates
            // included. Nothing in this class sorts, filters or de-duplicates the array before
            // storing it.
            get { _exclusions = setPropertyValue(_exclusions, "Exclusions"); return _exclusions; }
            set { _exclusions = value; }
        }

        [DataMember(Name = "ChildActions")]
        public RecordChildActions ChildActions
        {
            // ChildActions and CurrentChildAction have separate fields. Assigning one leaves the
            // other untouched, so code that needs them to agree must set both itself.
            get { _childActions = setPropertyValue(_childActions, "ChildActions"); return _childActions; }
            set { _childActions = value; }
        }

        [DataMember(Name = "CurrentChildAction")]
        public RecordChildAction CurrentChildAction
        {
            // CurrentChildAction is keyed by the literal CurrentChildAction. The object returned
            // here is whatever the helper handed back for that key, and that object now also sits
            // in _currentChildAction for the next read.
            get { _currentChildAction = setPropertyValue(_currentChildAction, "CurrentChildAction"); return _currentChildAction; }
            set { _currentChildAction = value; }
        }

        [DataMember(Name = "CanDispose")]
        public DisposalTypesDictionary CanDispose
        {
            // CanDispose is a DisposalTypesDictionary rather than a single BooleanWithReason like
            // the CanUndispose, CanMakeActive and CanMakeInactive readouts. Its getter uses the
            // literal key CanDispose.
            get { _canDispose = setPropertyValue(_canDispose, "CanDispose"); return _canDispose; }
            set { _canDispose = value; }
        }

        [DataMember(Name = "HasPDF")]
        public bool? HasPDF
        {
            // setPropertyValueByVal takes the bool? field with the underlying bool as its type
            // argument. It serves every nullable value-type property here that goes through a
            // helper: HasPDF, IsImage, IsVideo, IsText, IsMobileOfficeEditable and
            // NotesInsertStyle. Reference-typed properties use setPropertyValue instead.
            get { _hasPDF = setPropertyValueByVal<bool>(_hasPDF, "HasPDF"); return _hasPDF; }
            // Assigning null clears the flag, and assigning false stores false; the two remain
            // distinguishable until the next read hands the field to setPropertyValueByVal, whose
            // result then replaces it.
            set { _hasPDF = value; }
        }

        [DataMember(Name = "IsImage")]
        public bool? IsImage
        {
            // IsImage repeats the HasPDF shape with its own literal key, so a caller gets back
            // whatever setPropertyValueByVal returned for IsImage, possibly null. IsVideo, IsText
            // and IsMobileOfficeEditable follow the same steps under their own keys.
            get { _isImage = setPropertyValueByVal<bool>(_isImage, "IsImage"); return _isImage; }
            set { _isImage = value; }
        }

        [DataMember(Name = "IsVideo")]
        public bool? IsVideo
        {
            get { _isVideo = setPropertyValueByVal<bool>(_isVideo, "IsVideo"); return _isVideo; }
            set { _isVideo = value; }
        }

        [DataMember(Name = "IsText")]
        public bool? IsText
        {
            get { _isText = setPropertyValueByVal<bool>(_isText, "IsText"); return _isText; }
            set { _isText = value; }
        }

        [DataMember(Name = "IsMobileOfficeEditable")]
        public bool? IsMobileOfficeEditable
        {
            get { _isMobileOfficeEditable = setPropertyValueByVal<bool>(_isMobileOfficeEditable, "IsMobileOfficeEditable"); return _isMobileOfficeEditable; }
            set { _isMobileOfficeEditable = value; }
        }

        [DataMember(Name = "CanUndispose")]
        public BooleanWithReason CanUndispose
        {
            // CanUndispose is read under the literal key CanUndispose. Its BooleanWithReason
            // object can be replaced by the helper on any read, so a reference kept from an
            // earlier read may no longer be the one held in _canUndispose.
            get { _canUndispose = setPropertyValue(_canUndispose, "CanUndispose"); return _canUndispose; }
            set { _canUndispose = value; }
        }

        [DataMember(Name = "CanMakeActive")]
        public BooleanWithReason CanMakeActive
        {
            get { _canMakeActive = setPropertyValue(_canMakeActive, "CanMakeActive"); return _canMakeActive; }
            set { _canMakeActive = value; }
        }

        [DataMember(Name = "TextPage")]
        public TextPage TextPage
        {
            // TextPage is one object rather than a collection, read under the literal key
            // TextPage. Replacing it through the setter swaps the whole object.
            get { _textPage = setPropertyValue(_textPage, "TextPage"); return _textPage; }
            set { _textPage = value; }
        }

        [DataMember(Name = "ContentRemovals")]
        public long[] ContentRemovals
        {
            // ContentRemovals holds long values. A zero element and an absent array are different
            // inputs: an absent key leaves the field null, while an array containing 0 is stored
            // as given.
            get { _contentRemovals = setPropertyValue(_contentRemovals, "ContentRemovals"); return _contentRemovals; }
            set { _contentRemovals = value; }
        }

        [DataMember(Name = "CanMakeInactive")]
        public BooleanWithReason CanMakeInactive
        {
            // CanMakeInactive, like CanMakeActive, keeps its own BooleanWithReason field. Reading
            // one never assigns the other, and neither read touches _dateInactive or
            // _makeInactiveDate.
            get { _canMakeInactive = setPropertyValue(_canMakeInactive, "CanMakeInactive"); return _canMakeInactive; }
            set { _canMakeInactive = value; }
        }

        [DataMember(Name = "CurrentRequest")]
        public Request CurrentRequest
        {
            // CurrentRequest is a data property holding a Request object. It is separate from the
            // RequestRecord action property declared later, and assigning RequestRecord does not
            // set _currentRequest.
            get { _currentRequest = setPropertyValue(_currentRequest, "CurrentRequest"); return _currentRequest; }
            set { _currentRequest = value; }
        }

        [DataMember(Name = "EnabledActionCommandIds")]
        public CommandIds[] EnabledActionCommandIds
        {
            // EnabledActionCommandIds, like the rest of this leading group, has no ApiMember
            // attribute. API metadata therefore gets its DataMember name but no description, data
            // type or verb for it.
            get { _enabledActionCommandIds = setPropertyValue(_enabledActionCommandIds, "EnabledActionCommandIds"); return _enabledActionCommandIds; }
            set { _enabledActionCommandIds = value; }
        }

        /// <summary>
        /// First of the action properties. Each is an auto-property with no backing field and no
        /// helper call, so it reads back exactly what was assigned or deserialized and stays null
        /// when the body leaves it out. DataMember has no Name, so the wire key is the property
        /// name itself, SetUserLabel here. ApiMember lists it as an optional POST object, and the
        /// two marker attributes tag it as an action property.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Nothing in this type stops several action properties from being non-null at once. A body
        /// may carry RemoveUserLabel together with SetUserLabel, and which of them takes effect
        /// first is not settled by this class.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// ChangePositionWithinFavorites and ChangePositionWithinUserLabel are separate keys with
        /// separate payload types. The Description text on each is API documentation only and does
        /// not change how the value is bound.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }

        /// <summary>
        /// Record itself has no ChildActionRelativeTo property. The relative-position setting
        /// mentioned in the Description therefore travels inside the AddRecordAction object, not
        /// beside it.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "AddRecordAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Add the pre-defined action or procedure into this action list. You can add it before the first item in this list or after the last item in the list. If you specify a Uri for ChildActionRelativeTo then the action will be inserted before or after this Child Action.")]
        [MainActionRoute]
        public AddRecordAction AddRecordAction { get; set; }

        /// <summary>
        /// The action DataMember tags carry no Name. Renaming a C# action property such as
        /// SetAsAlreadyStoredItem changes the JSON key clients have to send, unlike the data
        /// properties whose Name is spelled out.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetAsAlreadyStoredItem", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets the Document to correspond to a document that has already been stored a TRIM document store. Note that this does not allow multiple references to a single stored item - TRIM does not support single instancing in this way.")]
        [MainActionRoute]
        public SetAsAlreadyStoredItem SetAsAlreadyStoredItem { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "PromoteRevision", DataType = "object", IsRequired = false, Verb = "POST", Description = "Extracts this revision and promotes to be the latest revision of the record.")]
        [MainActionRoute]
        public PromoteRevision PromoteRevision { get; set; }

        /// <summary>
        /// CompleteActions, AttachAction, SuspendAction, ResumeAction, ReassignAction,
        /// UncompleteAction, RemoveAction and RemoveAllActions are all separate auto-properties.
        /// Assigning any of them writes nothing into the Actions, CurrentAction, OverdueActions or
        /// TopLevelActions fields.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "CompleteActions", DataType = "object", IsRequired = false, Verb = "POST", Description = "Complete one or all actions due on a particular Record.")]
        [MainActionRoute]
        public CompleteActions CompleteActions { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "AttachAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Attach an action to a particular Record.")]
        [MainActionRoute]
        public AttachAction AttachAction { get; set; }

        /// <summary>
        /// Assigning Checkout does not touch _isCheckedOut, _checkedOutTo or the other checkout
        /// fields. Those change only through their own setters or their getters' write-back, so one
        /// object can hold a Checkout request beside an IsCheckedOut value that says otherwise.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "Checkout", DataType = "object", IsRequired = false, Verb = "POST", Description = "Set the status of the Record to checked out.")]
        [MainActionRoute]
        public Checkout Checkout { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "UndoCheckout", DataType = "object", IsRequired = false, Verb = "POST", Description = "Undo a previous checkout of the electronic document for this Record, disregarding any changes made since it was checked out.")]
        [MainActionRoute]
        public UndoCheckout UndoCheckout { get; set; }

        /// <summary>
        /// SetAssignee is separate from the Assignee data property, as SetHomeLocation is from
        /// HomeLocation and SetContainer from Container. Setting an action property assigns none of
        /// those fields, and a body may send both forms together.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetAssignee", DataType = "object", IsRequired = false, Verb = "POST", Description = "Set the Assignee to a particular Location, back to Home or register as Missing.")]
        [MainActionRoute]
        public SetAssignee SetAssignee { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RequestRecord", DataType = "object", IsRequired = false, Verb = "POST", Description = "Create a request for a record.")]
        [MainActionRoute]
        public RequestRecord RequestRecord { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetHomeLocation", DataType = "object", IsRequired = false, Verb = "POST", Description = "Set the home Location for this Record.")]
        [MainActionRoute]
        public SetHomeLocation SetHomeLocation { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetContainer", DataType = "object", IsRequired = false, Verb = "POST", Description = "Puts this record inside the nominated container. The container record must be of a record type with a higher container level than this record. If the SetCurrentLocationToHome parameter is true, enclose the record in the container.")]
        [MainActionRoute]
        public SetContainer SetContainer { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RestartDocumentReview", DataType = "object", IsRequired = false, Verb = "POST", Description = "Restart document review process on this record. ")]
        [MainActionRoute]
        public RestartDocumentReview RestartDocumentReview { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "FinalizeDocumentReview", DataType = "object", IsRequired = false, Verb = "POST", Description = "Finalize document review process")]
        [MainActionRoute]
        public FinalizeDocumentReview FinalizeDocumentReview { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RemoveFromContainer", DataType = "object", IsRequired = false, Verb = "POST", Description = "Remove this record from it's current container and set it's home Location.")]
        [MainActionRoute]
        public RemoveFromContainer RemoveFromContainer { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "DeleteRecord", DataType = "object", IsRequired = false, Verb = "POST", Description = "Delete a Record.")]
        [MainActionRoute]
        public DeleteRecord DeleteRecord { get; set; }

        /// <summary>
        /// DetachDocument assigns nothing to the document readouts such as DocumentSize, Extension,
        /// MimeType or IsElectronic. Those keep whatever their own setters or getter write-backs
        /// last stored.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "DetachDocument", DataType = "object", IsRequired = false, Verb = "POST", Description = "Removes any electronic document currently associated with this record.")]
        [MainActionRoute]
        public DetachDocument DetachDocument { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "AddToRecycleBin", DataType = "object", IsRequired = false, Verb = "POST", Description = "Adds this record to the recycle bin. The record will no longer be available for normal record activities. Allows you to also specify whether to add a notes entry.")]
        [MainActionRoute]
        public AddToRecycleBin AddToRecycleBin { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SuspendAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Suspend the nominated action")]
        [MainActionRoute]
        public SuspendAction SuspendAction { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ResumeAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Resume the nominated action")]
        [MainActionRoute]
        public ResumeAction ResumeAction { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "TransferRevisions", DataType = "object", IsRequired = false, Verb = "POST", Description = "Transfers all old revisions of the electronic document attached to this record from their current storage location to a new electronic store.")]
        [MainActionRoute]
        public TransferRevisions TransferRevisions { get; set; }

        /// <summary>
        /// RestoreFromRecycleBin, RestoreFromRecycleBinToDisposalFolder and DeleteFromRecycleBin
        /// are three distinct keys, like AddToRecycleBin before them. None of the four assigns
        /// _dateRecycled or _reasonRecycled in this class.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RestoreFromRecycleBin", DataType = "object", IsRequired = false, Verb = "POST", Description = "Restores the record back from the recycle bin. The record will be restored to the state it was in prior to being placed in the recycle bin.")]
        [MainActionRoute]
        public RestoreFromRecycleBin RestoreFromRecycleBin { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RestoreFromRecycleBinToDisposalFolder", DataType = "object", IsRequired = false, Verb = "POST", Description = "Restores the record back from the recycle bin and places it in the nominated disposal folder.")]
        [MainActionRoute]
        public RestoreFromRecycleBinToDisposalFolder RestoreFromRecycleBinToDisposalFolder { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "DeleteFromRecycleBin", DataType = "object", IsRequired = false, Verb = "POST", Description = "Delete a record that is currently in the recycle bin")]
        [MainActionRoute]
        public DeleteFromRecycleBin DeleteFromRecycleBin { get; set; }

        /// <summary>
        /// NotifyExternallyShared does not change the IsShared flag held here. The two are separate
        /// members, one an action payload and one a GET-marked TrimProperty&lt;bool&gt;.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "NotifyExternallyShared", DataType = "object", IsRequired = false, Verb = "POST", Description = "Creates an audit event to record that a Record has been externally shared.")]
        [MainActionRoute]
        public NotifyExternallyShared NotifyExternallyShared { get; set; }


        /// <summary>
        /// SetAsFinal and SetAsDraft have an empty Description, so API metadata built from these
        /// attributes shows them without explanatory text.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetAsFinal", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [MainActionRoute]
        public SetAsFinal SetAsFinal { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetAsDraft", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [MainActionRoute]
        public SetAsDraft SetAsDraft { get; set; }

        /// <summary>
        /// Undispose sits beside the CanUndispose readout declared earlier. This class does not
        /// consult CanUndispose when Undispose is assigned, so both values are simply held side by
        /// side.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "Undispose", DataType = "object", IsRequired = false, Verb = "POST", Description = "Reverts the state of the record (and any of its contents) so that it is no longer disposed. When processing contents, you can specify whether the task should halt if any failures occur.")]
        [MainActionRoute]
        public Undispose Undispose { get; set; }

        /// <summary>
        /// Dispose here is a property holding an action payload, not a Dispose() method. Members of
        /// one class cannot share a name, so this class cannot also declare a Dispose() method, and
        /// a using statement never calls this property.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "Dispose", DataType = "object", IsRequired = false, Verb = "POST", Description = "Disposes of this record (and any of its contents) according to specified disposal method. When processing contents, you can specify whether the task should halt if any failures occur.")]
        [MainActionRoute]
        public Dispose Dispose { get; set; }

        /// <summary>
        /// MakeActive and MakeInactive assign no date fields. Setting MakeInactive leaves
        /// _dateInactive and _makeInactiveDate as they were, and it does not refresh the
        /// CanMakeInactive readout.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "MakeActive", DataType = "object", IsRequired = false, Verb = "POST", Description = "Reverts the state of the record (and any of its contents) so that it is no longer inactive. When processing contents, you can specify whether the task should halt if any failures occur.")]
        [MainActionRoute]
        public MakeActive MakeActive { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "MakeInactive", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets the dateInactive for this record and any of its contents. When processing contents, you can specify whether the task should halt if any failures occur.")]
        [MainActionRoute]
        public MakeInactive MakeInactive { get; set; }

        /// <summary>
        /// AttachContact is separate from the AllContacts string and from the LocationRef contact
        /// properties such as PrimaryContact and OtherContact. Assigning it adds nothing to any of
        /// them here.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "AttachContact", DataType = "object", IsRequired = false, Verb = "POST", Description = "Adds the nominated location to the record as a contact of the specified contact type.")]
        [MainActionRoute]
        public AttachContact AttachContact { get; set; }

        /// <summary>
        /// AttachKeyword assigns nothing to the Keywords, AttachedKeywords or GeneratedTitle
        /// fields. The ChildKeywords list is likewise untouched when this action property is set.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "AttachKeyword", DataType = "object", IsRequired = false, Verb = "POST", Description = "Adds the nominated Thesaurus Term (keyword) to the list of attached Thesaurus Terms for this record. This method does not add the thesaurus term to the title of the record. Thesaurus titling is done by setting the 'GeneratedTitle' property of the Record.")]
        [MainActionRoute]
        public AttachKeyword AttachKeyword { get; set; }

        /// <summary>
        /// ImportHistory and ImportHistoryEx carry identical Description text but are distinct
        /// properties of distinct payload types. A client picks one by its key, and the History and
        /// MovementHistory readouts are unaffected by either.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ImportHistory", DataType = "object", IsRequired = false, Verb = "POST", Description = "Creates a new History object (Active Audit Event) for this record of the specified type, importing the given history details.")]
        [MainActionRoute]
        public ImportHistory ImportHistory { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ImportHistoryEx", DataType = "object", IsRequired = false, Verb = "POST", Description = "Creates a new History object (Active Audit Event) for this record of the specified type, importing the given history details.")]
        [MainActionRoute]
        public ImportHistoryEx ImportHistoryEx { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ReassignAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Reassigns the nominated action to a specified location.")]
        [MainActionRoute]
        public ReassignAction ReassignAction { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "UncompleteAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Uncompletes the nominated action.")]
        [MainActionRoute]
        public UncompleteAction UncompleteAction { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RescheduleActions", DataType = "object", IsRequired = false, Verb = "POST", Description = "Reschedules all actions attached to this record.")]
        [MainActionRoute]
        public RescheduleActions RescheduleActions { get; set; }

        /// <summary>
        /// SetActionDuration, SetActionNotes and SetActionCost each carry one change for an
        /// attached action. As separate properties they can all appear in one body, and this class
        /// gives them no order.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetActionDuration", DataType = "object", IsRequired = false, Verb = "POST", Description = "Alter the duration of an existing record action")]
        [MainActionRoute]
        public SetActionDuration SetActionDuration { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RemoveAction", DataType = "object", IsRequired = false, Verb = "POST", Description = "Removes an existing record action.")]
        [MainActionRoute]
        public RemoveAction RemoveAction { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetActionNotes", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets the notes of an attached action.")]
        [MainActionRoute]
        public SetActionNotes SetActionNotes { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetActionCost", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets the cost of an attached action.")]
        [MainActionRoute]
        public SetActionCost SetActionCost { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RemoveAllActions", DataType = "object", IsRequired = false, Verb = "POST", Description = "Removes all actions attached to this record.")]
        [MainActionRoute]
        public RemoveAllActions RemoveAllActions { get; set; }

        /// <summary>
        /// TransferStorage and TransferStorageInPlace are separate payloads. Neither one assigns
        /// the EStore, EStoreId or MipBackupStore fields of this object.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "TransferStorage", DataType = "object", IsRequired = false, Verb = "POST", Description = "Transfers the electronic document attached to this record from its current storage location to a new electronic store.")]
        [MainActionRoute]
        public TransferStorage TransferStorage { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "TransferStorageInPlace", DataType = "object", IsRequired = false, Verb = "POST", Description = "Transfers the electronic document attached to this record from its current storage location to a new electronic store at the specified location")]
        [MainActionRoute]
        public TransferStorageInPlace TransferStorageInPlace { get; set; }

        /// <summary>
        /// RequestRendition does not add to ChildRenditions, change RenditionCount or set
        /// AutoRenderStatus here. All three keep their own fields.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "RequestRendition", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows you to create a request for the automatic rendering engine to make a rendition of this record.")]
        [MainActionRoute]
        public RequestRendition RequestRendition { get; set; }

        /// <summary>
        /// SetCreatorLocation and the Creator data property are independent. Sending both sets
        /// both, and the class does not reconcile them.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "SetCreatorLocation", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets the creator location of this Record.")]
        [MainActionRoute]
        public SetCreatorLocation SetCreatorLocation { get; set; }

        /// <summary>
        /// Setting ChangeClient or ChangeMatter assigns none of the Client, ClientRecord,
        /// MatterRecord, ClientName or MatterName fields. Those keep whatever their own setters or
        /// getters last stored.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ChangeClient", DataType = "object", IsRequired = false, Verb = "POST", Description = "Change the client associated with this matter record - for use when using the client/matter feature.")]
        [MainActionRoute]
        public ChangeClient ChangeClient { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "ChangeMatter", DataType = "object", IsRequired = false, Verb = "POST", Description = "Change the matter associated with this record - for use when using the client/matter feature.")]
        [MainActionRoute]
        public ChangeMatter ChangeMatter { get; set; }
                
        /// <summary>
        /// Overrides the base-class hook so this type reports BaseObjectTypes.Record. The fully
        /// qualified return type and the bare BaseObjectTypes.Record name the same enum, because
        /// the class is declared in IXVEVO.GARROLOR.ServiceModel.
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType() { return BaseObjectTypes.Record; }

        /// <summary>
        /// The wire key RecordNewType differs from the C# name NewType, so a body must use
        /// RecordNewType. The nullable enum stays null when the key is absent, and
        /// ApiAllowableValues lists the NewType names in API metadata. It is an auto-property, so
        /// no helper runs when it is read.
        /// </summary>
        [DataMember(Name = "RecordNewType")]
        [ApiAllowableValues("RecordNewType", typeof(NewType))]
        [ApiMemberAttribute(Name = "RecordNewType", DataType = "string", IsRequired = false, Verb = "POST", Description = "Leave as Default unless creating a New Part, Version or Copy.")]
        public NewType? NewType { get; set; }
        
        /// <summary>
        /// The Child* lists carry DataMember but no ApiMember, so they have wire names without an
        /// API description or data type. Each getter passes a literal equal to that wire name,
        /// ChildClientMatterParties here.
        /// </summary>
        [DataMember(Name = "ChildClientMatterParties")]
        public List<RecordClientMatterParty> ChildClientMatterParties
        {
            // Trace: a body with ChildClientMatterParties set to an empty array goes through the
            // setter and leaves an empty list in the field. The first read passes that list and
            // the literal ChildClientMatterParties to setPropertyValue, and whatever comes back
            // becomes both the field and the result.
            get { _childClientMatterParties = setPropertyValue(_childClientMatterParties, "ChildClientMatterParties"); return _childClientMatterParties; }
            // The setter stores the list reference itself. Later changes a caller makes to that
            // list are visible through this property until a read replaces the field.
            set { _childClientMatterParties = value; }
        }

        [DataMember(Name = "ChildClientMatterRoles")]
        public List<RecordClientMatterRole> ChildClientMatterRoles
        {
            get { _childClientMatterRoles = setPropertyValue(_childClientMatterRoles, "ChildClientMatterRoles"); return _childClientMatterRoles; }
            set { _childClientMatterRoles = value; }
        }

        /// <summary>
        /// ChildHolds has its own field, separate from _hasHold, _hasHoldAttached and _allHolds.
        /// Changing the list does not recompute those values in this class.
        /// </summary>
        [DataMember(Name = "ChildHolds")]
        public List<RecordHold> ChildHolds
        {
            get { _childHolds = setPropertyValue(_childHolds, "ChildHolds"); return _childHolds; }
            set { _childHolds = value; }
        }

        /// <summary>
        /// ChildJurisdictions is a List&lt;RecordJurisdiction&gt;, while Jurisdictions further down
        /// is a single TrimStringProperty. They are two fields, so filling one leaves the other as
        /// it was.
        /// </summary>
        [DataMember(Name = "ChildJurisdictions")]
        public List<RecordJurisdiction> ChildJurisdictions
        {
            get { _childJurisdictions = setPropertyValue(_childJurisdictions, "ChildJurisdictions"); return _childJurisdictions; }
            set { _childJurisdictions = value; }
        }

        [DataMember(Name = "ChildKeywords")]
        public List<RecordKeyword> ChildKeywords
        {
            get { _childKeywords = setPropertyValue(_childKeywords, "ChildKeywords"); return _childKeywords; }
            set { _childKeywords = value; }
        }

        /// <summary>
        /// ChildLinkedDocuments and the GET-marked HasLinkedDocuments flag are unrelated fields
        /// here. An empty list and a true flag can coexist in one object.
        /// </summary>
        [DataMember(Name = "ChildLinkedDocuments")]
        public List<RecordLinkedDocument> ChildLinkedDocuments
        {
            get { _childLinkedDocuments = setPropertyValue(_childLinkedDocuments, "ChildLinkedDocuments"); return _childLinkedDocuments; }
            set { _childLinkedDocuments = value; }
        }

        /// <summary>
        /// ChildLocations holds RecordLocation items, separate from every LocationRef property such
        /// as Assignee or HomeLocation. Adding an item here changes none of them.
        /// </summary>
        [DataMember(Name = "ChildLocations")]
        public List<RecordLocation> ChildLocations
        {
            get { _childLocations = setPropertyValue(_childLocations, "ChildLocations"); return _childLocations; }
            set { _childLocations = value; }
        }

        /// <summary>
        /// ChildRelationships is independent of RelatedRecord and RelatedRecs. The list, the
        /// RecordRef and the string each have their own field and key.
        /// </summary>
        [DataMember(Name = "ChildRelationships")]
        public List<RecordRelationship> ChildRelationships
        {
            get { _childRelationships = setPropertyValue(_childRelationships, "ChildRelationships"); return _childRelationships; }
            set { _childRelationships = value; }
        }

        /// <summary>
        /// ChildRenditions and RenditionCount are unrelated fields. Within one object
        /// RenditionCount can read 2 while ChildRenditions.Count is 0, because nothing in this
        /// class keeps the count in step with the list.
        /// </summary>
        [DataMember(Name = "ChildRenditions")]
        public List<RecordRendition> ChildRenditions
        {
            get { _childRenditions = setPropertyValue(_childRenditions, "ChildRenditions"); return _childRenditions; }
            set { _childRenditions = value; }
        }

        /// <summary>
        /// ChildSapComponents is the last Child* list. Like the others, it is read under a literal
        /// key equal to its wire name and has no ApiMember entry.
        /// </summary>
        [DataMember(Name = "ChildSapComponents")]
        public List<RecordSapComponent> ChildSapComponents
        {
            get { _childSapComponents = setPropertyValue(_childSapComponents, "ChildSapComponents"); return _childSapComponents; }
            set { _childSapComponents = value; }
        }



        /// <summary>
        /// AccessControlList is a TrimAccessControlList read under the literal key
        /// AccessControlList. Its content is held apart from the AccessControl string property and
        /// the AllowedAccessControls array, which have their own fields.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // The getter writes the helper's result back before returning it. A caller that
            // changes the returned object is changing the object now held in _accessControlList.
            get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// From here the same getter and setter pair is written on one line per property.
        /// AllowedAccessControls still passes a literal key, as the leading group does.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")] public string[] AllowedAccessControls { get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; } set { _allowedAccessControls = value; } }
        /// <summary>
        /// Here the wire key RecordAccessControl and the helper key AccessControl differ in text,
        /// whereas the neighbouring properties pass a PropertyIds member named like their wire key.
        /// This property also has no ApiMember attribute.
        /// </summary>
        [DataMember(Name = "RecordAccessControl")] public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; } set { _accessControl = value; } }
        /// <summary>
        /// From here the key is a PropertyIds member named after the wire key, for instance
        /// PropertyIds.RecordAccessExclusions for RecordAccessExclusions. Verb = GET limits this
        /// member's API documentation to GET. The attribute plays no part in deserialization, so
        /// the DataMember still lets a POST body carry the key.
        /// </summary>
        [DataMember(Name = "RecordAccessExclusions"), ApiMember(Name = "RecordAccessExclusions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AccessExclusions { get { _accessExclusions = setPropertyValue(_accessExclusions, PropertyIds.RecordAccessExclusions); return _accessExclusions; } set { _accessExclusions = value; } }
        /// <summary>
        /// AccessionNumber is a TrimProperty&lt;int&gt;, documented as integer, and has no Verb.
        /// API metadata therefore presents it for every verb rather than for GET alone.
        /// </summary>
        [DataMember(Name = "RecordAccessionNumber"), ApiMember(Name = "RecordAccessionNumber", DataType = "integer", IsRequired = false)] public TrimProperty<int> AccessionNumber { get { _accessionNumber = setPropertyValue(_accessionNumber, PropertyIds.RecordAccessionNumber); return _accessionNumber; } set { _accessionNumber = value; } }
        /// <summary>
        /// Actions is a GET-marked TrimStringProperty. It is one string readout and is not changed
        /// by any of the action payload properties declared earlier.
        /// </summary>
        [DataMember(Name = "RecordActions"), ApiMember(Name = "RecordActions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Actions { get { _actions = setPropertyValue(_actions, PropertyIds.RecordActions); return _actions; } set { _actions = value; } }
        /// <summary>
        /// Reference wrappers such as LocationRef are documented with DataType object. Addressee
        /// has no Verb, and neither do Assignee, Author, Client, Editor, HomeLocation,
        /// OtherContact, OwnerLocation and Representative. By contrast, CheckedInBy, CheckedOutTo,
        /// CurrentActionAssignee and PrimaryContact are marked GET.
        /// </summary>
        [DataMember(Name = "RecordAddressee"), ApiMember(Name = "RecordAddressee", DataType = "object", IsRequired = false)] public LocationRef Addressee { get { _addressee = setPropertyValue(_addressee, PropertyIds.RecordAddressee); return _addressee; } set { _addressee = value; } }
        /// <summary>
        /// AggregatedDisposal is a GET-marked string. It is stored apart from DisposalDate,
        /// DisposalMethod and the Scheduled* disposal readouts, so none of them is derived from it
        /// here.
        /// </summary>
        [DataMember(Name = "RecordAggregatedDisposal"), ApiMember(Name = "RecordAggregatedDisposal", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AggregatedDisposal { get { _aggregatedDisposal = setPropertyValue(_aggregatedDisposal, PropertyIds.RecordAggregatedDisposal); return _aggregatedDisposal; } set { _aggregatedDisposal = value; } }
        /// <summary>
        /// AllContacts and each All* string property after it are marked GET and documented as
        /// string. Each keeps its own field and PropertyIds key.
        /// </summary>
        [DataMember(Name = "RecordAllContacts"), ApiMember(Name = "RecordAllContacts", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllContacts { get { _allContacts = setPropertyValue(_allContacts, PropertyIds.RecordAllContacts); return _allContacts; } set { _allContacts = value; } }
        [DataMember(Name = "RecordAllHolds"), ApiMember(Name = "RecordAllHolds", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllHolds { get { _allHolds = setPropertyValue(_allHolds, PropertyIds.RecordAllHolds); return _allHolds; } set { _allHolds = value; } }
        [DataMember(Name = "RecordAllMeetings"), ApiMember(Name = "RecordAllMeetings", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllMeetings { get { _allMeetings = setPropertyValue(_allMeetings, PropertyIds.RecordAllMeetings); return _allMeetings; } set { _allMeetings = value; } }
        [DataMember(Name = "RecordAllParts"), ApiMember(Name = "RecordAllParts", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllParts { get { _allParts = setPropertyValue(_allParts, PropertyIds.RecordAllParts); return _allParts; } set { _allParts = value; } }
        [DataMember(Name = "RecordAllRenditions"), ApiMember(Name = "RecordAllRenditions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllRenditions { get { _allRenditions = setPropertyValue(_allRenditions, PropertyIds.RecordAllRenditions); return _allRenditions; } set { _allRenditions = value; } }
        [DataMember(Name = "RecordAllTodoItems"), ApiMember(Name = "RecordAllTodoItems", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllTodoItems { get { _allTodoItems = setPropertyValue(_allTodoItems, PropertyIds.RecordAllTodoItems); return _allTodoItems; } set { _allTodoItems = value; } }
        [DataMember(Name = "RecordAllVersions"), ApiMember(Name = "RecordAllVersions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AllVersions { get { _allVersions = setPropertyValue(_allVersions, PropertyIds.RecordAllVersions); return _allVersions; } set { _allVersions = value; } }
        /// <summary>
        /// AlternateContentsCount is a TrimProperty&lt;long&gt; yet documented as integer, as are
        /// DocumentSize and ViewCounter. The API metadata uses one integer label for int and long,
        /// so only the C# type shows the 64-bit range.
        /// </summary>
        [DataMember(Name = "RecordAlternateContentsCount"), ApiMember(Name = "RecordAlternateContentsCount", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<long> AlternateContentsCount { get { _alternateContentsCount = setPropertyValue(_alternateContentsCount, PropertyIds.RecordAlternateContentsCount); return _alternateContentsCount; } set { _alternateContentsCount = value; } }
        /// <summary>
        /// AlternativeContainer, a RecordRef offered for every verb, and AlternativeContainers, a
        /// GET-marked string, are separate fields with separate keys. Assigning one does not update
        /// the other.
        /// </summary>
        [DataMember(Name = "RecordAlternativeContainer"), ApiMember(Name = "RecordAlternativeContainer", DataType = "object", IsRequired = false)] public RecordRef AlternativeContainer { get { _alternativeContainer = setPropertyValue(_alternativeContainer, PropertyIds.RecordAlternativeContainer); return _alternativeContainer; } set { _alternativeContainer = value; } }
        [DataMember(Name = "RecordAlternativeContainers"), ApiMember(Name = "RecordAlternativeContainers", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AlternativeContainers { get { _alternativeContainers = setPropertyValue(_alternativeContainers, PropertyIds.RecordAlternativeContainers); return _alternativeContainers; } set { _alternativeContainers = value; } }
        [DataMember(Name = "RecordAlternativeContents"), ApiMember(Name = "RecordAlternativeContents", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AlternativeContents { get { _alternativeContents = setPropertyValue(_alternativeContents, PropertyIds.RecordAlternativeContents); return _alternativeContents; } set { _alternativeContents = value; } }
        /// <summary>
        /// AnnotatedFrom and AnnotationsOf are GET-marked strings, as are RedactedFrom and
        /// RedactionsOf further down. All four are stored apart from RelatedRecord and from each
        /// other.
        /// </summary>
        [DataMember(Name = "RecordAnnotatedFrom"), ApiMember(Name = "RecordAnnotatedFrom", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AnnotatedFrom { get { _annotatedFrom = setPropertyValue(_annotatedFrom, PropertyIds.RecordAnnotatedFrom); return _annotatedFrom; } set { _annotatedFrom = value; } }
        [DataMember(Name = "RecordAnnotationsOf"), ApiMember(Name = "RecordAnnotationsOf", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AnnotationsOf { get { _annotationsOf = setPropertyValue(_annotationsOf, PropertyIds.RecordAnnotationsOf); return _annotationsOf; } set { _annotationsOf = value; } }
        [DataMember(Name = "RecordArchivePermDate"), ApiMember(Name = "RecordArchivePermDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime ArchivePermDate { get { _archivePermDate = setPropertyValue(_archivePermDate, PropertyIds.RecordArchivePermDate); return _archivePermDate; } set { _archivePermDate = value; } }
        [DataMember(Name = "RecordArchiveTransferDate"), ApiMember(Name = "RecordArchiveTransferDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime ArchiveTransferDate { get { _archiveTransferDate = setPropertyValue(_archiveTransferDate, PropertyIds.RecordArchiveTransferDate); return _archiveTransferDate; } set { _archiveTransferDate = value; } }
        [DataMember(Name = "RecordAssignee"), ApiMember(Name = "RecordAssignee", DataType = "object", IsRequired = false)] public LocationRef Assignee { get { _assignee = setPropertyValue(_assignee, PropertyIds.RecordAssignee); return _assignee; } set { _assignee = value; } }
        /// <summary>
        /// Enum-valued TrimProperty members are documented as DataType string and list their
        /// allowed names through ApiAllowableValues. Here those are the RecLocSubTypes names, which
        /// HomeLocationStatus also uses.
        /// </summary>
        [DataMember(Name = "RecordAssigneeStatus"), ApiMember(Name = "RecordAssigneeStatus", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordAssigneeStatus", typeof(RecLocSubTypes))] public TrimProperty<RecLocSubTypes> AssigneeStatus { get { _assigneeStatus = setPropertyValue(_assigneeStatus, PropertyIds.RecordAssigneeStatus); return _assigneeStatus; } set { _assigneeStatus = value; } }
        [DataMember(Name = "RecordAttachedKeywords"), ApiMember(Name = "RecordAttachedKeywords", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty AttachedKeywords { get { _attachedKeywords = setPropertyValue(_attachedKeywords, PropertyIds.RecordAttachedKeywords); return _attachedKeywords; } set { _attachedKeywords = value; } }
        [DataMember(Name = "RecordAuthor"), ApiMember(Name = "RecordAuthor", DataType = "object", IsRequired = false)] public LocationRef Author { get { _author = setPropertyValue(_author, PropertyIds.RecordAuthor); return _author; } set { _author = value; } }
        [DataMember(Name = "RecordAuthorizationDueDate"), ApiMember(Name = "RecordAuthorizationDueDate", DataType = "object", IsRequired = false)] public TrimDateTime AuthorizationDueDate { get { _authorizationDueDate = setPropertyValue(_authorizationDueDate, PropertyIds.RecordAuthorizationDueDate); return _authorizationDueDate; } set { _authorizationDueDate = value; } }
        /// <summary>
        /// AuthorizationMethod is an enum property with no Verb. Unlike AssigneeStatus, it is
        /// presented for every verb, with the AuthorizationMethods names as its allowed values.
        /// </summary>
        [DataMember(Name = "RecordAuthorizationMethod"), ApiMember(Name = "RecordAuthorizationMethod", DataType = "string", IsRequired = false), ApiAllowableValues("RecordAuthorizationMethod", typeof(AuthorizationMethods))] public TrimProperty<AuthorizationMethods> AuthorizationMethod { get { _authorizationMethod = setPropertyValue(_authorizationMethod, PropertyIds.RecordAuthorizationMethod); return _authorizationMethod; } set { _authorizationMethod = value; } }
        [DataMember(Name = "RecordAutoClassificationConfidenceLevel"), ApiMember(Name = "RecordAutoClassificationConfidenceLevel", DataType = "integer", IsRequired = false)] public TrimProperty<int> AutoClassificationConfidenceLevel { get { _autoClassificationConfidenceLevel = setPropertyValue(_autoClassificationConfidenceLevel, PropertyIds.RecordAutoClassificationConfidenceLevel); return _autoClassificationConfidenceLevel; } set { _autoClassificationConfidenceLevel = value; } }
        /// <summary>
        /// AutoRenderStatus, a GET-marked enum, and AutoRenderToPDFOnSave, a boolean with no Verb,
        /// have independent fields. Setting the boolean does not change the status held here.
        /// </summary>
        [DataMember(Name = "RecordAutoRenderStatus"), ApiMember(Name = "RecordAutoRenderStatus", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordAutoRenderStatus", typeof(AutoRenditionStatus))] public TrimProperty<AutoRenditionStatus> AutoRenderStatus { get { _autoRenderStatus = setPropertyValue(_autoRenderStatus, PropertyIds.RecordAutoRenderStatus); return _autoRenderStatus; } set { _autoRenderStatus = value; } }
        [DataMember(Name = "RecordAutoRenderToPDFOnSave"), ApiMember(Name = "RecordAutoRenderToPDFOnSave", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> AutoRenderToPDFOnSave { get { _autoRenderToPDFOnSave = setPropertyValue(_autoRenderToPDFOnSave, PropertyIds.RecordAutoRenderToPDFOnSave); return _autoRenderToPDFOnSave; } set { _autoRenderToPDFOnSave = value; } }
        /// <summary>
        /// Barcode is marked GET while ForeignBarcode has no Verb. The two strings use different
        /// PropertyIds keys and fields.
        /// </summary>
        [DataMember(Name = "RecordBarcode"), ApiMember(Name = "RecordBarcode", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Barcode { get { _barcode = setPropertyValue(_barcode, PropertyIds.RecordBarcode); return _barcode; } set { _barcode = value; } }
        /// <summary>
        /// BasicMetadataOnly is a GET-marked TrimProperty&lt;bool&gt;. A value sent in a POST body
        /// is still bound by its DataMember, because Verb only affects the API documentation.
        /// </summary>
        [DataMember(Name = "RecordBasicMetadataOnly"), ApiMember(Name = "RecordBasicMetadataOnly", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> BasicMetadataOnly { get { _basicMetadataOnly = setPropertyValue(_basicMetadataOnly, PropertyIds.RecordBasicMetadataOnly); return _basicMetadataOnly; } set { _basicMetadataOnly = value; } }
        /// <summary>
        /// BccdTo and CcdTo are GET-marked strings, each keyed by its own PropertyIds member.
        /// Neither is a list type, so any separation of several entries is held inside the string
        /// value.
        /// </summary>
        [DataMember(Name = "RecordBccdTo"), ApiMember(Name = "RecordBccdTo", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty BccdTo { get { _bccdTo = setPropertyValue(_bccdTo, PropertyIds.RecordBccdTo); return _bccdTo; } set { _bccdTo = value; } }
        /// <summary>
        /// BlueprintTitle is a RecordRef marked GET and documented as object. It has no link in
        /// this class to Title, TypedTitle or GeneratedTitle.
        /// </summary>
        [DataMember(Name = "RecordBlueprintTitle"), ApiMember(Name = "RecordBlueprintTitle", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef BlueprintTitle { get { _blueprintTitle = setPropertyValue(_blueprintTitle, PropertyIds.RecordBlueprintTitle); return _blueprintTitle; } set { _blueprintTitle = value; } }
        /// <summary>
        /// BypassRecordTypeAccessControls is a TrimProperty&lt;bool&gt; documented as boolean and
        /// presented for all verbs. Like every property in this block, it is stored as sent, and
        /// this class applies no check when it is set.
        /// </summary>
        [DataMember(Name = "RecordBypassRecordTypeAccessControls"), ApiMember(Name = "RecordBypassRecordTypeAccessControls", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> BypassRecordTypeAccessControls { get { _bypassRecordTypeAccessControls = setPropertyValue(_bypassRecordTypeAccessControls, PropertyIds.RecordBypassRecordTypeAccessControls); return _bypassRecordTypeAccessControls; } set { _bypassRecordTypeAccessControls = value; } }
        /// <summary>
        /// CanUseClassification is a GET-marked flag separate from Classification. Assigning a
        /// Classification does not change it here.
        /// </summary>
        [DataMember(Name = "RecordCanUseClassification"), ApiMember(Name = "RecordCanUseClassification", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> CanUseClassification { get { _canUseClassification = setPropertyValue(_canUseClassification, PropertyIds.RecordCanUseClassification); return _canUseClassification; } set { _canUseClassification = value; } }
        [DataMember(Name = "RecordCcdTo"), ApiMember(Name = "RecordCcdTo", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CcdTo { get { _ccdTo = setPropertyValue(_ccdTo, PropertyIds.RecordCcdTo); return _ccdTo; } set { _ccdTo = value; } }
        /// <summary>
        /// The checkout readouts CheckedInBy, CheckedInOn, CheckedOutOn, CheckedOutPath,
        /// CheckedOutTo and CheckOutType are all marked GET in their ApiMember entries, as is
        /// IsCheckedOut further down.
        /// </summary>
        [DataMember(Name = "RecordCheckedInBy"), ApiMember(Name = "RecordCheckedInBy", DataType = "object", IsRequired = false, Verb = "GET")] public LocationRef CheckedInBy { get { _checkedInBy = setPropertyValue(_checkedInBy, PropertyIds.RecordCheckedInBy); return _checkedInBy; } set { _checkedInBy = value; } }
        [DataMember(Name = "RecordCheckedInOn"), ApiMember(Name = "RecordCheckedInOn", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime CheckedInOn { get { _checkedInOn = setPropertyValue(_checkedInOn, PropertyIds.RecordCheckedInOn); return _checkedInOn; } set { _checkedInOn = value; } }
        [DataMember(Name = "RecordCheckedOutOn"), ApiMember(Name = "RecordCheckedOutOn", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime CheckedOutOn { get { _checkedOutOn = setPropertyValue(_checkedOutOn, PropertyIds.RecordCheckedOutOn); return _checkedOutOn; } set { _checkedOutOn = value; } }
        [DataMember(Name = "RecordCheckedOutPath"), ApiMember(Name = "RecordCheckedOutPath", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CheckedOutPath { get { _checkedOutPath = setPropertyValue(_checkedOutPath, PropertyIds.RecordCheckedOutPath); return _checkedOutPath; } set { _checkedOutPath = value; } }
        [DataMember(Name = "RecordCheckedOutTo"), ApiMember(Name = "RecordCheckedOutTo", DataType = "object", IsRequired = false, Verb = "GET")] public LocationRef CheckedOutTo { get { _checkedOutTo = setPropertyValue(_checkedOutTo, PropertyIds.RecordCheckedOutTo); return _checkedOutTo; } set { _checkedOutTo = value; } }
        [DataMember(Name = "RecordCheckOutType"), ApiMember(Name = "RecordCheckOutType", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordCheckOutType", typeof(CheckOutStyles))] public TrimProperty<CheckOutStyles> CheckOutType { get { _checkOutType = setPropertyValue(_checkOutType, PropertyIds.RecordCheckOutType); return _checkOutType; } set { _checkOutType = value; } }
        /// <summary>
        /// Classification is a ClassificationRef documented as object with no Verb.
        /// FullClassification, further on, is a separate GET-marked string with its own field.
        /// </summary>
        [DataMember(Name = "RecordClassification"), ApiMember(Name = "RecordClassification", DataType = "object", IsRequired = false)] public ClassificationRef Classification { get { _classification = setPropertyValue(_classification, PropertyIds.RecordClassification); return _classification; } set { _classification = value; } }
        /// <summary>
        /// ClassOfRecord is a RecordClass enum offered for every verb, with its allowed names taken
        /// from that enum.
        /// </summary>
        [DataMember(Name = "RecordClassOfRecord"), ApiMember(Name = "RecordClassOfRecord", DataType = "string", IsRequired = false), ApiAllowableValues("RecordClassOfRecord", typeof(RecordClass))] public TrimProperty<RecordClass> ClassOfRecord { get { _classOfRecord = setPropertyValue(_classOfRecord, PropertyIds.RecordClassOfRecord); return _classOfRecord; } set { _classOfRecord = value; } }
        [DataMember(Name = "RecordClient"), ApiMember(Name = "RecordClient", DataType = "object", IsRequired = false)] public LocationRef Client { get { _client = setPropertyValue(_client, PropertyIds.RecordClient); return _client; } set { _client = value; } }
        /// <summary>
        /// ClientName and ClientNumber are GET-marked strings, while Client (a LocationRef) and
        /// ClientRecord (a RecordRef) have no Verb. The four are separate fields, so setting Client
        /// leaves ClientName untouched.
        /// </summary>
        [DataMember(Name = "RecordClientName"), ApiMember(Name = "RecordClientName", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ClientName { get { _clientName = setPropertyValue(_clientName, PropertyIds.RecordClientName); return _clientName; } set { _clientName = value; } }
        [DataMember(Name = "RecordClientNumber"), ApiMember(Name = "RecordClientNumber", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ClientNumber { get { _clientNumber = setPropertyValue(_clientNumber, PropertyIds.RecordClientNumber); return _clientNumber; } set { _clientNumber = value; } }
        [DataMember(Name = "RecordClientRecord"), ApiMember(Name = "RecordClientRecord", DataType = "object", IsRequired = false)] public RecordRef ClientRecord { get { _clientRecord = setPropertyValue(_clientRecord, PropertyIds.RecordClientRecord); return _clientRecord; } set { _clientRecord = value; } }
        /// <summary>
        /// Consignment, a string with no Verb, and ConsignmentObject, a GET-marked ConsignmentRef,
        /// have separate fields and keys. Setting Consignment leaves ConsignmentObject as it was.
        /// </summary>
        [DataMember(Name = "RecordConsignment"), ApiMember(Name = "RecordConsignment", DataType = "string", IsRequired = false)] public TrimStringProperty Consignment { get { _consignment = setPropertyValue(_consignment, PropertyIds.RecordConsignment); return _consignment; } set { _consignment = value; } }
        [DataMember(Name = "RecordConsignmentObject"), ApiMember(Name = "RecordConsignmentObject", DataType = "object", IsRequired = false, Verb = "GET")] public ConsignmentRef ConsignmentObject { get { _consignmentObject = setPropertyValue(_consignmentObject, PropertyIds.RecordConsignmentObject); return _consignmentObject; } set { _consignmentObject = value; } }
        /// <summary>
        /// Container is a RecordRef offered for every verb. ContainerHierarchy is a GET-marked
        /// string, and RecordContainerTitle near the end is another string read with a literal key;
        /// the three are stored apart.
        /// </summary>
        [DataMember(Name = "RecordContainer"), ApiMember(Name = "RecordContainer", DataType = "object", IsRequired = false)] public RecordRef Container { get { _container = setPropertyValue(_container, PropertyIds.RecordContainer); return _container; } set { _container = value; } }
        [DataMember(Name = "RecordContainerHierarchy"), ApiMember(Name = "RecordContainerHierarchy", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ContainerHierarchy { get { _containerHierarchy = setPropertyValue(_containerHierarchy, PropertyIds.RecordContainerHierarchy); return _containerHierarchy; } set { _containerHierarchy = value; } }
        /// <summary>
        /// ContentId, Contents and ConversationId are GET-marked strings with separate PropertyIds
        /// keys. Contents is a single TrimStringProperty, not a collection of records.
        /// </summary>
        [DataMember(Name = "RecordContentId"), ApiMember(Name = "RecordContentId", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ContentId { get { _contentId = setPropertyValue(_contentId, PropertyIds.RecordContentId); return _contentId; } set { _contentId = value; } }
        [DataMember(Name = "RecordContents"), ApiMember(Name = "RecordContents", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Contents { get { _contents = setPropertyValue(_contents, PropertyIds.RecordContents); return _contents; } set { _contents = value; } }
        [DataMember(Name = "RecordConversationId"), ApiMember(Name = "RecordConversationId", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ConversationId { get { _conversationId = setPropertyValue(_conversationId, PropertyIds.RecordConversationId); return _conversationId; } set { _conversationId = value; } }
        /// <summary>
        /// Creator is marked IsRequired = true, as are RecordType and Title. The flag lives in API
        /// metadata. This class does not reject a request whose Creator is null, since the setter
        /// accepts any value.
        /// </summary>
        [DataMember(Name = "RecordCreator"), ApiMember(Name = "RecordCreator", DataType = "object", IsRequired = true)] public LocationRef Creator { get { _creator = setPropertyValue(_creator, PropertyIds.RecordCreator); return _creator; } set { _creator = value; } }
        /// <summary>
        /// The CS-prefixed properties from CSdeclassifyDetails to CSsecurityDetails are all marked
        /// GET. The two date ones, CSdeclassifyOn and CSdowngradeOn, are TrimDateTime values
        /// documented as object.
        /// </summary>
        [DataMember(Name = "RecordCSdeclassifyDetails"), ApiMember(Name = "RecordCSdeclassifyDetails", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSdeclassifyDetails { get { _cSdeclassifyDetails = setPropertyValue(_cSdeclassifyDetails, PropertyIds.RecordCSdeclassifyDetails); return _cSdeclassifyDetails; } set { _cSdeclassifyDetails = value; } }
        [DataMember(Name = "RecordCSdeclassifyOn"), ApiMember(Name = "RecordCSdeclassifyOn", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime CSdeclassifyOn { get { _cSdeclassifyOn = setPropertyValue(_cSdeclassifyOn, PropertyIds.RecordCSdeclassifyOn); return _cSdeclassifyOn; } set { _cSdeclassifyOn = value; } }
        [DataMember(Name = "RecordCSdowngradeDetails"), ApiMember(Name = "RecordCSdowngradeDetails", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSdowngradeDetails { get { _cSdowngradeDetails = setPropertyValue(_cSdowngradeDetails, PropertyIds.RecordCSdowngradeDetails); return _cSdowngradeDetails; } set { _cSdowngradeDetails = value; } }
        [DataMember(Name = "RecordCSdowngradeOn"), ApiMember(Name = "RecordCSdowngradeOn", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime CSdowngradeOn { get { _cSdowngradeOn = setPropertyValue(_cSdowngradeOn, PropertyIds.RecordCSdowngradeOn); return _cSdowngradeOn; } set { _cSdowngradeOn = value; } }
        [DataMember(Name = "RecordCSguideEntries"), ApiMember(Name = "RecordCSguideEntries", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSguideEntries { get { _cSguideEntries = setPropertyValue(_cSguideEntries, PropertyIds.RecordCSguideEntries); return _cSguideEntries; } set { _cSguideEntries = value; } }
        [DataMember(Name = "RecordCSinitialSecurity"), ApiMember(Name = "RecordCSinitialSecurity", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSinitialSecurity { get { _cSinitialSecurity = setPropertyValue(_cSinitialSecurity, PropertyIds.RecordCSinitialSecurity); return _cSinitialSecurity; } set { _cSinitialSecurity = value; } }
        [DataMember(Name = "RecordCSlastReviewed"), ApiMember(Name = "RecordCSlastReviewed", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSlastReviewed { get { _cSlastReviewed = setPropertyValue(_cSlastReviewed, PropertyIds.RecordCSlastReviewed); return _cSlastReviewed; } set { _cSlastReviewed = value; } }
        [DataMember(Name = "RecordCSlastUpdateDetails"), ApiMember(Name = "RecordCSlastUpdateDetails", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSlastUpdateDetails { get { _cSlastUpdateDetails = setPropertyValue(_cSlastUpdateDetails, PropertyIds.RecordCSlastUpdateDetails); return _cSlastUpdateDetails; } set { _cSlastUpdateDetails = value; } }
        [DataMember(Name = "RecordCSsecurityDetails"), ApiMember(Name = "RecordCSsecurityDetails", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CSsecurityDetails { get { _cSsecurityDetails = setPropertyValue(_cSsecurityDetails, PropertyIds.RecordCSsecurityDetails); return _cSsecurityDetails; } set { _cSsecurityDetails = value; } }
        /// <summary>
        /// CurrentAction, CurrentActionAssignee and CurrentActivities are GET-marked readouts.
        /// CurrentActionAssignee is a LocationRef held apart from Assignee, so the two can name
        /// different locations in one object.
        /// </summary>
        [DataMember(Name = "RecordCurrentAction"), ApiMember(Name = "RecordCurrentAction", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CurrentAction { get { _currentAction = setPropertyValue(_currentAction, PropertyIds.RecordCurrentAction); return _currentAction; } set { _currentAction = value; } }
        [DataMember(Name = "RecordCurrentActionAssignee"), ApiMember(Name = "RecordCurrentActionAssignee", DataType = "object", IsRequired = false, Verb = "GET")] public LocationRef CurrentActionAssignee { get { _currentActionAssignee = setPropertyValue(_currentActionAssignee, PropertyIds.RecordCurrentActionAssignee); return _currentActionAssignee; } set { _currentActionAssignee = value; } }
        [DataMember(Name = "RecordCurrentActivities"), ApiMember(Name = "RecordCurrentActivities", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty CurrentActivities { get { _currentActivities = setPropertyValue(_currentActivities, PropertyIds.RecordCurrentActivities); return _currentActivities; } set { _currentActivities = value; } }
        [DataMember(Name = "RecordCurrentVersion"), ApiMember(Name = "RecordCurrentVersion", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef CurrentVersion { get { _currentVersion = setPropertyValue(_currentVersion, PropertyIds.RecordCurrentVersion); return _currentVersion; } set { _currentVersion = value; } }
        /// <summary>
        /// Dates divide by Verb. DateAssigned, DateModified, DateRecycled, DateSuperseded,
        /// DestructionDate and DisposalDate are marked GET. DateClosed, DateCreated, DateDue,
        /// DateFinalized, DateImported, DateInactive, DatePublished, DateReceived and
        /// DateRegistered have none and so are presented for every verb. All are TrimDateTime
        /// documented as object.
        /// </summary>
        [DataMember(Name = "RecordDateAssigned"), ApiMember(Name = "RecordDateAssigned", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DateAssigned { get { _dateAssigned = setPropertyValue(_dateAssigned, PropertyIds.RecordDateAssigned); return _dateAssigned; } set { _dateAssigned = value; } }
        [DataMember(Name = "RecordDateClosed"), ApiMember(Name = "RecordDateClosed", DataType = "object", IsRequired = false)] public TrimDateTime DateClosed { get { _dateClosed = setPropertyValue(_dateClosed, PropertyIds.RecordDateClosed); return _dateClosed; } set { _dateClosed = value; } }
        [DataMember(Name = "RecordDateCreated"), ApiMember(Name = "RecordDateCreated", DataType = "object", IsRequired = false)] public TrimDateTime DateCreated { get { _dateCreated = setPropertyValue(_dateCreated, PropertyIds.RecordDateCreated); return _dateCreated; } set { _dateCreated = value; } }
        [DataMember(Name = "RecordDateDue"), ApiMember(Name = "RecordDateDue", DataType = "object", IsRequired = false)] public TrimDateTime DateDue { get { _dateDue = setPropertyValue(_dateDue, PropertyIds.RecordDateDue); return _dateDue; } set { _dateDue = value; } }
        [DataMember(Name = "RecordDateFinalized"), ApiMember(Name = "RecordDateFinalized", DataType = "object", IsRequired = false)] public TrimDateTime DateFinalized { get { _dateFinalized = setPropertyValue(_dateFinalized, PropertyIds.RecordDateFinalized); return _dateFinalized; } set { _dateFinalized = value; } }
        [DataMember(Name = "RecordDateImported"), ApiMember(Name = "RecordDateImported", DataType = "object", IsRequired = false)] public TrimDateTime DateImported { get { _dateImported = setPropertyValue(_dateImported, PropertyIds.RecordDateImported); return _dateImported; } set { _dateImported = value; } }
        [DataMember(Name = "RecordDateInactive"), ApiMember(Name = "RecordDateInactive", DataType = "object", IsRequired = false)] public TrimDateTime DateInactive { get { _dateInactive = setPropertyValue(_dateInactive, PropertyIds.RecordDateInactive); return _dateInactive; } set { _dateInactive = value; } }
        [DataMember(Name = "RecordDateModified"), ApiMember(Name = "RecordDateModified", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DateModified { get { _dateModified = setPropertyValue(_dateModified, PropertyIds.RecordDateModified); return _dateModified; } set { _dateModified = value; } }
        [DataMember(Name = "RecordDatePublished"), ApiMember(Name = "RecordDatePublished", DataType = "object", IsRequired = false)] public TrimDateTime DatePublished { get { _datePublished = setPropertyValue(_datePublished, PropertyIds.RecordDatePublished); return _datePublished; } set { _datePublished = value; } }
        [DataMember(Name = "RecordDateReceived"), ApiMember(Name = "RecordDateReceived", DataType = "object", IsRequired = false)] public TrimDateTime DateReceived { get { _dateReceived = setPropertyValue(_dateReceived, PropertyIds.RecordDateReceived); return _dateReceived; } set { _dateReceived = value; } }
        [DataMember(Name = "RecordDateRecycled"), ApiMember(Name = "RecordDateRecycled", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DateRecycled { get { _dateRecycled = setPropertyValue(_dateRecycled, PropertyIds.RecordDateRecycled); return _dateRecycled; } set { _dateRecycled = value; } }
        [DataMember(Name = "RecordDateRegistered"), ApiMember(Name = "RecordDateRegistered", DataType = "object", IsRequired = false)] public TrimDateTime DateRegistered { get { _dateRegistered = setPropertyValue(_dateRegistered, PropertyIds.RecordDateRegistered); return _dateRegistered; } set { _dateRegistered = value; } }
        [DataMember(Name = "RecordDateSuperseded"), ApiMember(Name = "RecordDateSuperseded", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DateSuperseded { get { _dateSuperseded = setPropertyValue(_dateSuperseded, PropertyIds.RecordDateSuperseded); return _dateSuperseded; } set { _dateSuperseded = value; } }
        [DataMember(Name = "RecordDestructionDate"), ApiMember(Name = "RecordDestructionDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DestructionDate { get { _destructionDate = setPropertyValue(_destructionDate, PropertyIds.RecordDestructionDate); return _destructionDate; } set { _destructionDate = value; } }
        [DataMember(Name = "RecordDisposalDate"), ApiMember(Name = "RecordDisposalDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DisposalDate { get { _disposalDate = setPropertyValue(_disposalDate, PropertyIds.RecordDisposalDate); return _disposalDate; } set { _disposalDate = value; } }
        /// <summary>
        /// DisposalMethod and ScheduledDisposalMethod both take their allowed values from the
        /// DisposalType enum, yet they are stored in separate fields. One can hold a value while
        /// the other is null.
        /// </summary>
        [DataMember(Name = "RecordDisposalMethod"), ApiMember(Name = "RecordDisposalMethod", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordDisposalMethod", typeof(DisposalType))] public TrimProperty<DisposalType> DisposalMethod { get { _disposalMethod = setPropertyValue(_disposalMethod, PropertyIds.RecordDisposalMethod); return _disposalMethod; } set { _disposalMethod = value; } }
        /// <summary>
        /// Disposition uses the RecordDisp enum and is marked GET, as is DispositionChangedDate.
        /// Setting Disposition does not stamp DispositionChangedDate in this class.
        /// </summary>
        [DataMember(Name = "RecordDisposition"), ApiMember(Name = "RecordDisposition", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordDisposition", typeof(RecordDisp))] public TrimProperty<RecordDisp> Disposition { get { _disposition = setPropertyValue(_disposition, PropertyIds.RecordDisposition); return _disposition; } set { _disposition = value; } }
        [DataMember(Name = "RecordDispositionChangedDate"), ApiMember(Name = "RecordDispositionChangedDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DispositionChangedDate { get { _dispositionChangedDate = setPropertyValue(_dispositionChangedDate, PropertyIds.RecordDispositionChangedDate); return _dispositionChangedDate; } set { _dispositionChangedDate = value; } }
        /// <summary>
        /// DispositionSchedule is a GET-marked string. RetentionSchedule further down is a
        /// ScheduleRef with its own field, so the two can disagree within one object.
        /// </summary>
        [DataMember(Name = "RecordDispositionSchedule"), ApiMember(Name = "RecordDispositionSchedule", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty DispositionSchedule { get { _dispositionSchedule = setPropertyValue(_dispositionSchedule, PropertyIds.RecordDispositionSchedule); return _dispositionSchedule; } set { _dispositionSchedule = value; } }
        /// <summary>
        /// DocumentAttachPending is a boolean with no Verb. The Document* readouts around it, such
        /// as DocumentDetails, DocumentHash and DocumentSize, are marked GET.
        /// </summary>
        [DataMember(Name = "RecordDocumentAttachPending"), ApiMember(Name = "RecordDocumentAttachPending", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> DocumentAttachPending { get { _documentAttachPending = setPropertyValue(_documentAttachPending, PropertyIds.RecordDocumentAttachPending); return _documentAttachPending; } set { _documentAttachPending = value; } }
        [DataMember(Name = "RecordDocumentDetails"), ApiMember(Name = "RecordDocumentDetails", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty DocumentDetails { get { _documentDetails = setPropertyValue(_documentDetails, PropertyIds.RecordDocumentDetails); return _documentDetails; } set { _documentDetails = value; } }
        [DataMember(Name = "RecordDocumentHash"), ApiMember(Name = "RecordDocumentHash", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty DocumentHash { get { _documentHash = setPropertyValue(_documentHash, PropertyIds.RecordDocumentHash); return _documentHash; } set { _documentHash = value; } }
        [DataMember(Name = "RecordDocumentLastAccessedDate"), ApiMember(Name = "RecordDocumentLastAccessedDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime DocumentLastAccessedDate { get { _documentLastAccessedDate = setPropertyValue(_documentLastAccessedDate, PropertyIds.RecordDocumentLastAccessedDate); return _documentLastAccessedDate; } set { _documentLastAccessedDate = value; } }
        [DataMember(Name = "RecordDocumentMissing"), ApiMember(Name = "RecordDocumentMissing", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> DocumentMissing { get { _documentMissing = setPropertyValue(_documentMissing, PropertyIds.RecordDocumentMissing); return _documentMissing; } set { _documentMissing = value; } }
        [DataMember(Name = "RecordDocumentSize"), ApiMember(Name = "RecordDocumentSize", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<long> DocumentSize { get { _documentSize = setPropertyValue(_documentSize, PropertyIds.RecordDocumentSize); return _documentSize; } set { _documentSize = value; } }
        [DataMember(Name = "RecordDocumentType"), ApiMember(Name = "RecordDocumentType", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty DocumentType { get { _documentType = setPropertyValue(_documentType, PropertyIds.RecordDocumentType); return _documentType; } set { _documentType = value; } }
        [DataMember(Name = "RecordDocumentURL"), ApiMember(Name = "RecordDocumentURL", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty DocumentURL { get { _documentURL = setPropertyValue(_documentURL, PropertyIds.RecordDocumentURL); return _documentURL; } set { _documentURL = value; } }
        /// <summary>
        /// DraftDueDate and Editor have no Verb and sit in separate fields. A DraftDueDate can be
        /// set without an Editor and the other way round.
        /// </summary>
        [DataMember(Name = "RecordDraftDueDate"), ApiMember(Name = "RecordDraftDueDate", DataType = "object", IsRequired = false)] public TrimDateTime DraftDueDate { get { _draftDueDate = setPropertyValue(_draftDueDate, PropertyIds.RecordDraftDueDate); return _draftDueDate; } set { _draftDueDate = value; } }
        [DataMember(Name = "RecordEditor"), ApiMember(Name = "RecordEditor", DataType = "object", IsRequired = false)] public LocationRef Editor { get { _editor = setPropertyValue(_editor, PropertyIds.RecordEditor); return _editor; } set { _editor = value; } }
        /// <summary>
        /// EditState is a GET-marked enum whose allowed names come from DocumentEditStatus. It is
        /// independent of IsCheckedOut and the checkout readouts.
        /// </summary>
        [DataMember(Name = "RecordEditState"), ApiMember(Name = "RecordEditState", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordEditState", typeof(DocumentEditStatus))] public TrimProperty<DocumentEditStatus> EditState { get { _editState = setPropertyValue(_editState, PropertyIds.RecordEditState); return _editState; } set { _editState = value; } }
        /// <summary>
        /// ESource, EStore and EStoreId are GET-marked readouts. EStore is an ElectronicStoreRef,
        /// documented as object, while the other two are strings.
        /// </summary>
        [DataMember(Name = "RecordESource"), ApiMember(Name = "RecordESource", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ESource { get { _eSource = setPropertyValue(_eSource, PropertyIds.RecordESource); return _eSource; } set { _eSource = value; } }
        [DataMember(Name = "RecordEStore"), ApiMember(Name = "RecordEStore", DataType = "object", IsRequired = false, Verb = "GET")] public ElectronicStoreRef EStore { get { _eStore = setPropertyValue(_eStore, PropertyIds.RecordEStore); return _eStore; } set { _eStore = value; } }
        [DataMember(Name = "RecordEStoreId"), ApiMember(Name = "RecordEStoreId", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty EStoreId { get { _eStoreId = setPropertyValue(_eStoreId, PropertyIds.RecordEStoreId); return _eStoreId; } set { _eStoreId = value; } }
        /// <summary>
        /// Extension is a GET-marked string, separate from MimeType and DocumentType. This class
        /// does not derive any of them from the others.
        /// </summary>
        [DataMember(Name = "RecordExtension"), ApiMember(Name = "RecordExtension", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Extension { get { _extension = setPropertyValue(_extension, PropertyIds.RecordExtension); return _extension; } set { _extension = value; } }
        /// <summary>
        /// ExternalEditingComplete is marked GET, while ExternalEditingCompletedBy,
        /// ExternalEditingFinalizeOnCheckin, ExternalEditorId and ExternalReference have no Verb.
        /// All five keep separate fields and keys.
        /// </summary>
        [DataMember(Name = "RecordExternalEditingComplete"), ApiMember(Name = "RecordExternalEditingComplete", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> ExternalEditingComplete { get { _externalEditingComplete = setPropertyValue(_externalEditingComplete, PropertyIds.RecordExternalEditingComplete); return _externalEditingComplete; } set { _externalEditingComplete = value; } }
        [DataMember(Name = "RecordExternalEditingCompletedBy"), ApiMember(Name = "RecordExternalEditingCompletedBy", DataType = "object", IsRequired = false)] public LocationRef ExternalEditingCompletedBy { get { _externalEditingCompletedBy = setPropertyValue(_externalEditingCompletedBy, PropertyIds.RecordExternalEditingCompletedBy); return _externalEditingCompletedBy; } set { _externalEditingCompletedBy = value; } }
        [DataMember(Name = "RecordExternalEditingFinalizeOnCheckin"), ApiMember(Name = "RecordExternalEditingFinalizeOnCheckin", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> ExternalEditingFinalizeOnCheckin { get { _externalEditingFinalizeOnCheckin = setPropertyValue(_externalEditingFinalizeOnCheckin, PropertyIds.RecordExternalEditingFinalizeOnCheckin); return _externalEditingFinalizeOnCheckin; } set { _externalEditingFinalizeOnCheckin = value; } }
        [DataMember(Name = "RecordExternalEditorId"), ApiMember(Name = "RecordExternalEditorId", DataType = "string", IsRequired = false)] public TrimStringProperty ExternalEditorId { get { _externalEditorId = setPropertyValue(_externalEditorId, PropertyIds.RecordExternalEditorId); return _externalEditorId; } set { _externalEditorId = value; } }
        [DataMember(Name = "RecordExternalReference"), ApiMember(Name = "RecordExternalReference", DataType = "string", IsRequired = false)] public TrimStringProperty ExternalReference { get { _externalReference = setPropertyValue(_externalReference, PropertyIds.RecordExternalReference); return _externalReference; } set { _externalReference = value; } }
        /// <summary>
        /// FilePath has no Verb while SuggestedFileName is marked GET. The two strings are stored
        /// apart, and neither is checked against the other here.
        /// </summary>
        [DataMember(Name = "RecordFilePath"), ApiMember(Name = "RecordFilePath", DataType = "string", IsRequired = false)] public TrimStringProperty FilePath { get { _filePath = setPropertyValue(_filePath, PropertyIds.RecordFilePath); return _filePath; } set { _filePath = value; } }
        /// <summary>
        /// FinalizeOnSave is a boolean with no Verb. It is independent of DateFinalized and of the
        /// SetAsFinal action payload.
        /// </summary>
        [DataMember(Name = "RecordFinalizeOnSave"), ApiMember(Name = "RecordFinalizeOnSave", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> FinalizeOnSave { get { _finalizeOnSave = setPropertyValue(_finalizeOnSave, PropertyIds.RecordFinalizeOnSave); return _finalizeOnSave; } set { _finalizeOnSave = value; } }
        /// <summary>
        /// FolderOrigin and OriginatedFrom are both OriginRef values marked GET, read under
        /// PropertyIds.RecordFolderOrigin and PropertyIds.RecordOriginatedFrom. OriginatedFromRun
        /// is an OriginHistoryRef, also GET.
        /// </summary>
        [DataMember(Name = "RecordFolderOrigin"), ApiMember(Name = "RecordFolderOrigin", DataType = "object", IsRequired = false, Verb = "GET")] public OriginRef FolderOrigin { get { _folderOrigin = setPropertyValue(_folderOrigin, PropertyIds.RecordFolderOrigin); return _folderOrigin; } set { _folderOrigin = value; } }
        [DataMember(Name = "RecordForeignBarcode"), ApiMember(Name = "RecordForeignBarcode", DataType = "string", IsRequired = false)] public TrimStringProperty ForeignBarcode { get { _foreignBarcode = setPropertyValue(_foreignBarcode, PropertyIds.RecordForeignBarcode); return _foreignBarcode; } set { _foreignBarcode = value; } }
        [DataMember(Name = "RecordFullClassification"), ApiMember(Name = "RecordFullClassification", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty FullClassification { get { _fullClassification = setPropertyValue(_fullClassification, PropertyIds.RecordFullClassification); return _fullClassification; } set { _fullClassification = value; } }
        /// <summary>
        /// GeneratedTitle has no Verb. Assigning it writes only _generatedTitle and leaves Title
        /// and TypedTitle as they were.
        /// </summary>
        [DataMember(Name = "RecordGeneratedTitle"), ApiMember(Name = "RecordGeneratedTitle", DataType = "string", IsRequired = false)] public TrimStringProperty GeneratedTitle { get { _generatedTitle = setPropertyValue(_generatedTitle, PropertyIds.RecordGeneratedTitle); return _generatedTitle; } set { _generatedTitle = value; } }
        /// <summary>
        /// GpsLocation is a plain TrimStringProperty with no Verb. The class holds it as text and
        /// does not split it into coordinates.
        /// </summary>
        [DataMember(Name = "RecordGpsLocation"), ApiMember(Name = "RecordGpsLocation", DataType = "string", IsRequired = false)] public TrimStringProperty GpsLocation { get { _gpsLocation = setPropertyValue(_gpsLocation, PropertyIds.RecordGpsLocation); return _gpsLocation; } set { _gpsLocation = value; } }
        /// <summary>
        /// HasEmailAttachments, HasHold, HasHoldAttached, HasLinkedDocuments and HasNotes are
        /// GET-marked TrimProperty&lt;bool&gt; values, each with its own field. HasNotes therefore
        /// need not agree with the Notes content held in the same object.
        /// </summary>
        [DataMember(Name = "RecordHasEmailAttachments"), ApiMember(Name = "RecordHasEmailAttachments", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> HasEmailAttachments { get { _hasEmailAttachments = setPropertyValue(_hasEmailAttachments, PropertyIds.RecordHasEmailAttachments); return _hasEmailAttachments; } set { _hasEmailAttachments = value; } }
        [DataMember(Name = "RecordHasHold"), ApiMember(Name = "RecordHasHold", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> HasHold { get { _hasHold = setPropertyValue(_hasHold, PropertyIds.RecordHasHold); return _hasHold; } set { _hasHold = value; } }
        [DataMember(Name = "RecordHasHoldAttached"), ApiMember(Name = "RecordHasHoldAttached", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> HasHoldAttached { get { _hasHoldAttached = setPropertyValue(_hasHoldAttached, PropertyIds.RecordHasHoldAttached); return _hasHoldAttached; } set { _hasHoldAttached = value; } }
        [DataMember(Name = "RecordHasLinkedDocuments"), ApiMember(Name = "RecordHasLinkedDocuments", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> HasLinkedDocuments { get { _hasLinkedDocuments = setPropertyValue(_hasLinkedDocuments, PropertyIds.RecordHasLinkedDocuments); return _hasLinkedDocuments; } set { _hasLinkedDocuments = value; } }
        [DataMember(Name = "RecordHasNotes"), ApiMember(Name = "RecordHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> HasNotes { get { _hasNotes = setPropertyValue(_hasNotes, PropertyIds.RecordHasNotes); return _hasNotes; } set { _hasNotes = value; } }
        /// <summary>
        /// History and MovementHistory are GET-marked strings with separate keys. ImportHistory and
        /// ImportHistoryEx write into neither of them here.
        /// </summary>
        [DataMember(Name = "RecordHistory"), ApiMember(Name = "RecordHistory", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty History { get { _history = setPropertyValue(_history, PropertyIds.RecordHistory); return _history; } set { _history = value; } }
        [DataMember(Name = "RecordHomeLocation"), ApiMember(Name = "RecordHomeLocation", DataType = "object", IsRequired = false)] public LocationRef HomeLocation { get { _homeLocation = setPropertyValue(_homeLocation, PropertyIds.RecordHomeLocation); return _homeLocation; } set { _homeLocation = value; } }
        [DataMember(Name = "RecordHomeLocationStatus"), ApiMember(Name = "RecordHomeLocationStatus", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordHomeLocationStatus", typeof(RecLocSubTypes))] public TrimProperty<RecLocSubTypes> HomeLocationStatus { get { _homeLocationStatus = setPropertyValue(_homeLocationStatus, PropertyIds.RecordHomeLocationStatus); return _homeLocationStatus; } set { _homeLocationStatus = value; } }
        /// <summary>
        /// HomeSpace, a SpaceRef with no Verb, and HomeSpaceNumber, a GET-marked string, are stored
        /// apart. Assigning HomeSpace does not refresh HomeSpaceNumber here.
        /// </summary>
        [DataMember(Name = "RecordHomeSpace"), ApiMember(Name = "RecordHomeSpace", DataType = "object", IsRequired = false)] public SpaceRef HomeSpace { get { _homeSpace = setPropertyValue(_homeSpace, PropertyIds.RecordHomeSpace); return _homeSpace; } set { _homeSpace = value; } }
        [DataMember(Name = "RecordHomeSpaceNumber"), ApiMember(Name = "RecordHomeSpaceNumber", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty HomeSpaceNumber { get { _homeSpaceNumber = setPropertyValue(_homeSpaceNumber, PropertyIds.RecordHomeSpaceNumber); return _homeSpaceNumber; } set { _homeSpaceNumber = value; } }
        /// <summary>
        /// IdolMetadataXML is a GET-marked TrimStringProperty. This class treats its content as
        /// opaque text and does not parse it.
        /// </summary>
        [DataMember(Name = "RecordIdolMetadataXML"), ApiMember(Name = "RecordIdolMetadataXML", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty IdolMetadataXML { get { _idolMetadataXML = setPropertyValue(_idolMetadataXML, PropertyIds.RecordIdolMetadataXML); return _idolMetadataXML; } set { _idolMetadataXML = value; } }
        /// <summary>
        /// InitiateTemplate is a WorkflowTemplateRef with no Verb, documented as object.
        /// Instructions, next to it, is a separate GET-marked string.
        /// </summary>
        [DataMember(Name = "RecordInitiateTemplate"), ApiMember(Name = "RecordInitiateTemplate", DataType = "object", IsRequired = false)] public WorkflowTemplateRef InitiateTemplate { get { _initiateTemplate = setPropertyValue(_initiateTemplate, PropertyIds.RecordInitiateTemplate); return _initiateTemplate; } set { _initiateTemplate = value; } }
        [DataMember(Name = "RecordInstructions"), ApiMember(Name = "RecordInstructions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Instructions { get { _instructions = setPropertyValue(_instructions, PropertyIds.RecordInstructions); return _instructions; } set { _instructions = value; } }
        /// <summary>
        /// The Is* flags from IsCheckedOut to IsSigned are marked GET, except IsEnclosed, which has
        /// no Verb and so is presented for every verb.
        /// </summary>
        [DataMember(Name = "RecordIsCheckedOut"), ApiMember(Name = "RecordIsCheckedOut", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsCheckedOut { get { _isCheckedOut = setPropertyValue(_isCheckedOut, PropertyIds.RecordIsCheckedOut); return _isCheckedOut; } set { _isCheckedOut = value; } }
        [DataMember(Name = "RecordIsContainer"), ApiMember(Name = "RecordIsContainer", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsContainer { get { _isContainer = setPropertyValue(_isContainer, PropertyIds.RecordIsContainer); return _isContainer; } set { _isContainer = value; } }
        [DataMember(Name = "RecordIsContainerEx"), ApiMember(Name = "RecordIsContainerEx", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsContainerEx { get { _isContainerEx = setPropertyValue(_isContainerEx, PropertyIds.RecordIsContainerEx); return _isContainerEx; } set { _isContainerEx = value; } }
        [DataMember(Name = "RecordIsElectronic"), ApiMember(Name = "RecordIsElectronic", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsElectronic { get { _isElectronic = setPropertyValue(_isElectronic, PropertyIds.RecordIsElectronic); return _isElectronic; } set { _isElectronic = value; } }
        [DataMember(Name = "RecordIsEnclosed"), ApiMember(Name = "RecordIsEnclosed", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> IsEnclosed { get { _isEnclosed = setPropertyValue(_isEnclosed, PropertyIds.RecordIsEnclosed); return _isEnclosed; } set { _isEnclosed = value; } }
        [DataMember(Name = "RecordIsInPartSeries"), ApiMember(Name = "RecordIsInPartSeries", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsInPartSeries { get { _isInPartSeries = setPropertyValue(_isInPartSeries, PropertyIds.RecordIsInPartSeries); return _isInPartSeries; } set { _isInPartSeries = value; } }
        [DataMember(Name = "RecordIsRootOfPartSeries"), ApiMember(Name = "RecordIsRootOfPartSeries", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsRootOfPartSeries { get { _isRootOfPartSeries = setPropertyValue(_isRootOfPartSeries, PropertyIds.RecordIsRootOfPartSeries); return _isRootOfPartSeries; } set { _isRootOfPartSeries = value; } }
        [DataMember(Name = "RecordIsShared"), ApiMember(Name = "RecordIsShared", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsShared { get { _isShared = setPropertyValue(_isShared, PropertyIds.RecordIsShared); return _isShared; } set { _isShared = value; } }
        [DataMember(Name = "RecordIsSigned"), ApiMember(Name = "RecordIsSigned", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> IsSigned { get { _isSigned = setPropertyValue(_isSigned, PropertyIds.RecordIsSigned); return _isSigned; } set { _isSigned = value; } }
        /// <summary>
        /// Jurisdictions has no Verb, while Keywords and AttachedKeywords are marked GET. Each also
        /// differs from the ChildJurisdictions and ChildKeywords lists declared earlier, which have
        /// their own fields.
        /// </summary>
        [DataMember(Name = "RecordJurisdictions"), ApiMember(Name = "RecordJurisdictions", DataType = "string", IsRequired = false)] public TrimStringProperty Jurisdictions { get { _jurisdictions = setPropertyValue(_jurisdictions, PropertyIds.RecordJurisdictions); return _jurisdictions; } set { _jurisdictions = value; } }
        [DataMember(Name = "RecordKeywords"), ApiMember(Name = "RecordKeywords", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Keywords { get { _keywords = setPropertyValue(_keywords, PropertyIds.RecordKeywords); return _keywords; } set { _keywords = value; } }
        /// <summary>
        /// LastActionDate has no Verb, so it is presented for every verb, unlike the GET-marked
        /// Actions and CurrentAction strings beside it in meaning.
        /// </summary>
        [DataMember(Name = "RecordLastActionDate"), ApiMember(Name = "RecordLastActionDate", DataType = "object", IsRequired = false)] public TrimDateTime LastActionDate { get { _lastActionDate = setPropertyValue(_lastActionDate, PropertyIds.RecordLastActionDate); return _lastActionDate; } set { _lastActionDate = value; } }
        [DataMember(Name = "RecordLastPartRecord"), ApiMember(Name = "RecordLastPartRecord", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef LastPartRecord { get { _lastPartRecord = setPropertyValue(_lastPartRecord, PropertyIds.RecordLastPartRecord); return _lastPartRecord; } set { _lastPartRecord = value; } }
        [DataMember(Name = "RecordLatestVersion"), ApiMember(Name = "RecordLatestVersion", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef LatestVersion { get { _latestVersion = setPropertyValue(_latestVersion, PropertyIds.RecordLatestVersion); return _latestVersion; } set { _latestVersion = value; } }
        /// <summary>
        /// LongNumber has no Verb, whereas Number further on is marked GET. The two are separate
        /// TrimStringProperty fields.
        /// </summary>
        [DataMember(Name = "RecordLongNumber"), ApiMember(Name = "RecordLongNumber", DataType = "string", IsRequired = false)] public TrimStringProperty LongNumber { get { _longNumber = setPropertyValue(_longNumber, PropertyIds.RecordLongNumber); return _longNumber; } set { _longNumber = value; } }
        /// <summary>
        /// M365Site is an M365SiteRef documented as object, read under PropertyIds.RecordM365Site
        /// and offered for every verb.
        /// </summary>
        [DataMember(Name = "RecordM365Site"), ApiMember(Name = "RecordM365Site", DataType = "object", IsRequired = false)] public M365SiteRef M365Site { get { _m365Site = setPropertyValue(_m365Site, PropertyIds.RecordM365Site); return _m365Site; } set { _m365Site = value; } }
        /// <summary>
        /// MakeInactiveDate is marked GET while DateInactive has no Verb. They are two TrimDateTime
        /// fields, and neither is copied into the other here.
        /// </summary>
        [DataMember(Name = "RecordMakeInactiveDate"), ApiMember(Name = "RecordMakeInactiveDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime MakeInactiveDate { get { _makeInactiveDate = setPropertyValue(_makeInactiveDate, PropertyIds.RecordMakeInactiveDate); return _makeInactiveDate; } set { _makeInactiveDate = value; } }
        [DataMember(Name = "RecordManualDestructionDate"), ApiMember(Name = "RecordManualDestructionDate", DataType = "object", IsRequired = false)] public TrimDateTime ManualDestructionDate { get { _manualDestructionDate = setPropertyValue(_manualDestructionDate, PropertyIds.RecordManualDestructionDate); return _manualDestructionDate; } set { _manualDestructionDate = value; } }
        /// <summary>
        /// MatterName and MatterNumber are GET-marked strings, while MatterRecord is a RecordRef
        /// with no Verb. All three keep separate fields.
        /// </summary>
        [DataMember(Name = "RecordMatterName"), ApiMember(Name = "RecordMatterName", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty MatterName { get { _matterName = setPropertyValue(_matterName, PropertyIds.RecordMatterName); return _matterName; } set { _matterName = value; } }
        [DataMember(Name = "RecordMatterNumber"), ApiMember(Name = "RecordMatterNumber", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty MatterNumber { get { _matterNumber = setPropertyValue(_matterNumber, PropertyIds.RecordMatterNumber); return _matterNumber; } set { _matterNumber = value; } }
        [DataMember(Name = "RecordMatterRecord"), ApiMember(Name = "RecordMatterRecord", DataType = "object", IsRequired = false)] public RecordRef MatterRecord { get { _matterRecord = setPropertyValue(_matterRecord, PropertyIds.RecordMatterRecord); return _matterRecord; } set { _matterRecord = value; } }
        /// <summary>
        /// MediaType is an enum property with no Verb, taking its allowed names from MediaTypes. It
        /// is not derived from MimeType or Extension in this class.
        /// </summary>
        [DataMember(Name = "RecordMediaType"), ApiMember(Name = "RecordMediaType", DataType = "string", IsRequired = false), ApiAllowableValues("RecordMediaType", typeof(MediaTypes))] public TrimProperty<MediaTypes> MediaType { get { _mediaType = setPropertyValue(_mediaType, PropertyIds.RecordMediaType); return _mediaType; } set { _mediaType = value; } }
        /// <summary>
        /// Meeting is a GET-marked MeetingRef, separate from the AllMeetings string. A Meeting
        /// value says nothing here about what AllMeetings holds.
        /// </summary>
        [DataMember(Name = "RecordMeeting"), ApiMember(Name = "RecordMeeting", DataType = "object", IsRequired = false, Verb = "GET")] public MeetingRef Meeting { get { _meeting = setPropertyValue(_meeting, PropertyIds.RecordMeeting); return _meeting; } set { _meeting = value; } }
        /// <summary>
        /// MessageId is marked GET, while MimeType has no Verb. Both are TrimStringProperty values
        /// keyed by their own PropertyIds members.
        /// </summary>
        [DataMember(Name = "RecordMessageId"), ApiMember(Name = "RecordMessageId", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty MessageId { get { _messageId = setPropertyValue(_messageId, PropertyIds.RecordMessageId); return _messageId; } set { _messageId = value; } }
        [DataMember(Name = "RecordMimeType"), ApiMember(Name = "RecordMimeType", DataType = "string", IsRequired = false)] public TrimStringProperty MimeType { get { _mimeType = setPropertyValue(_mimeType, PropertyIds.RecordMimeType); return _mimeType; } set { _mimeType = value; } }
        /// <summary>
        /// The Mip-prefixed properties MipBackupDate, MipBackupId, MipBackupStore and
        /// MipContentOwner are all marked GET. MipBackupStore uses the same ElectronicStoreRef type
        /// as EStore but has its own field.
        /// </summary>
        [DataMember(Name = "RecordMipBackupDate"), ApiMember(Name = "RecordMipBackupDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime MipBackupDate { get { _mipBackupDate = setPropertyValue(_mipBackupDate, PropertyIds.RecordMipBackupDate); return _mipBackupDate; } set { _mipBackupDate = value; } }
        [DataMember(Name = "RecordMipBackupId"), ApiMember(Name = "RecordMipBackupId", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty MipBackupId { get { _mipBackupId = setPropertyValue(_mipBackupId, PropertyIds.RecordMipBackupId); return _mipBackupId; } set { _mipBackupId = value; } }
        [DataMember(Name = "RecordMipBackupStore"), ApiMember(Name = "RecordMipBackupStore", DataType = "object", IsRequired = false, Verb = "GET")] public ElectronicStoreRef MipBackupStore { get { _mipBackupStore = setPropertyValue(_mipBackupStore, PropertyIds.RecordMipBackupStore); return _mipBackupStore; } set { _mipBackupStore = value; } }
        [DataMember(Name = "RecordMipContentOwner"), ApiMember(Name = "RecordMipContentOwner", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty MipContentOwner { get { _mipContentOwner = setPropertyValue(_mipContentOwner, PropertyIds.RecordMipContentOwner); return _mipContentOwner; } set { _mipContentOwner = value; } }
        [DataMember(Name = "RecordMovementHistory"), ApiMember(Name = "RecordMovementHistory", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty MovementHistory { get { _movementHistory = setPropertyValue(_movementHistory, PropertyIds.RecordMovementHistory); return _movementHistory; } set { _movementHistory = value; } }
        /// <summary>
        /// MyAuthorizationComments, MyAuthorizationComplete and NeedsAuthorization have no Verb and
        /// sit in separate fields. A body can set the comment text without the completion flag.
        /// </summary>
        [DataMember(Name = "RecordMyAuthorizationComments"), ApiMember(Name = "RecordMyAuthorizationComments", DataType = "string", IsRequired = false)] public TrimStringProperty MyAuthorizationComments { get { _myAuthorizationComments = setPropertyValue(_myAuthorizationComments, PropertyIds.RecordMyAuthorizationComments); return _myAuthorizationComments; } set { _myAuthorizationComments = value; } }
        [DataMember(Name = "RecordMyAuthorizationComplete"), ApiMember(Name = "RecordMyAuthorizationComplete", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> MyAuthorizationComplete { get { _myAuthorizationComplete = setPropertyValue(_myAuthorizationComplete, PropertyIds.RecordMyAuthorizationComplete); return _myAuthorizationComplete; } set { _myAuthorizationComplete = value; } }
        [DataMember(Name = "RecordMyReviewComments"), ApiMember(Name = "RecordMyReviewComments", DataType = "string", IsRequired = false)] public TrimStringProperty MyReviewComments { get { _myReviewComments = setPropertyValue(_myReviewComments, PropertyIds.RecordMyReviewComments); return _myReviewComments; } set { _myReviewComments = value; } }
        [DataMember(Name = "RecordMyReviewComplete"), ApiMember(Name = "RecordMyReviewComplete", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> MyReviewComplete { get { _myReviewComplete = setPropertyValue(_myReviewComplete, PropertyIds.RecordMyReviewComplete); return _myReviewComplete; } set { _myReviewComplete = value; } }
        /// <summary>
        /// NbrPages is an int with no Verb. It is independent of the document fields, so nothing
        /// here derives it from DocumentSize or anything else.
        /// </summary>
        [DataMember(Name = "RecordNbrPages"), ApiMember(Name = "RecordNbrPages", DataType = "integer", IsRequired = false)] public TrimProperty<int> NbrPages { get { _nbrPages = setPropertyValue(_nbrPages, PropertyIds.RecordNbrPages); return _nbrPages; } set { _nbrPages = value; } }
        [DataMember(Name = "RecordNeedsAuthorization"), ApiMember(Name = "RecordNeedsAuthorization", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> NeedsAuthorization { get { _needsAuthorization = setPropertyValue(_needsAuthorization, PropertyIds.RecordNeedsAuthorization); return _needsAuthorization; } set { _needsAuthorization = value; } }
        [DataMember(Name = "RecordNeedsDataEntryForm"), ApiMember(Name = "RecordNeedsDataEntryForm", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> NeedsDataEntryForm { get { _needsDataEntryForm = setPropertyValue(_needsDataEntryForm, PropertyIds.RecordNeedsDataEntryForm); return _needsDataEntryForm; } set { _needsDataEntryForm = value; } }
        [DataMember(Name = "RecordNeedsReview"), ApiMember(Name = "RecordNeedsReview", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> NeedsReview { get { _needsReview = setPropertyValue(_needsReview, PropertyIds.RecordNeedsReview); return _needsReview; } set { _needsReview = value; } }
        [DataMember(Name = "RecordNewPartCreationRule"), ApiMember(Name = "RecordNewPartCreationRule", DataType = "object", IsRequired = false)] public AutoPartRuleRef NewPartCreationRule { get { _newPartCreationRule = setPropertyValue(_newPartCreationRule, PropertyIds.RecordNewPartCreationRule); return _newPartCreationRule; } set { _newPartCreationRule = value; } }
        [DataMember(Name = "RecordNextPartRecord"), ApiMember(Name = "RecordNextPartRecord", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef NextPartRecord { get { _nextPartRecord = setPropertyValue(_nextPartRecord, PropertyIds.RecordNextPartRecord); return _nextPartRecord; } set { _nextPartRecord = value; } }
        /// <summary>
        /// NextTaskDue, like OverdueActions and TopLevelActions further on, is a GET-marked string.
        /// Each keeps its own field, and none is computed from the others here.
        /// </summary>
        [DataMember(Name = "RecordNextTaskDue"), ApiMember(Name = "RecordNextTaskDue", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty NextTaskDue { get { _nextTaskDue = setPropertyValue(_nextTaskDue, PropertyIds.RecordNextTaskDue); return _nextTaskDue; } set { _nextTaskDue = value; } }

        /// <summary>
        /// NotesUpdateType is an auto-property. It has no backing field in the list above and no
        /// helper call, so it returns exactly what was deserialized or assigned, and null when the
        /// key NotesUpdateType was absent. Its allowed names come from the NotesUpdateType enum.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }


        /// <summary>
        /// Notes is laid out over several lines but keys its getter with PropertyIds.RecordNotes,
        /// so it behaves like the one-line properties. NotesUpdateType and NotesInsertStyle are
        /// separate values that this class never applies to the Notes text itself.
        /// </summary>
        [DataMember(Name = "RecordNotes")]
        [ApiMember(Name = "RecordNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            // Trace: with RecordNotes sent in the body, the setter stores that TrimStringProperty.
            // The first read passes it with PropertyIds.RecordNotes to setPropertyValue, and the
            // returned object replaces _notes and is returned.
            get { _notes = setPropertyValue(_notes, PropertyIds.RecordNotes); return _notes; }
            set { _notes = value; }
        }

        /// <summary>
        /// Number is marked GET. SuggestedNumber near the end is a plain string with its own
        /// literal key and field, so setting SuggestedNumber leaves Number unchanged here.
        /// </summary>
        [DataMember(Name = "RecordNumber"), ApiMember(Name = "RecordNumber", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Number { get { _number = setPropertyValue(_number, PropertyIds.RecordNumber); return _number; } set { _number = value; } }
        [DataMember(Name = "RecordOriginatedFrom"), ApiMember(Name = "RecordOriginatedFrom", DataType = "object", IsRequired = false, Verb = "GET")] public OriginRef OriginatedFrom { get { _originatedFrom = setPropertyValue(_originatedFrom, PropertyIds.RecordOriginatedFrom); return _originatedFrom; } set { _originatedFrom = value; } }
        [DataMember(Name = "RecordOriginatedFromRun"), ApiMember(Name = "RecordOriginatedFromRun", DataType = "object", IsRequired = false, Verb = "GET")] public OriginHistoryRef OriginatedFromRun { get { _originatedFromRun = setPropertyValue(_originatedFromRun, PropertyIds.RecordOriginatedFromRun); return _originatedFromRun; } set { _originatedFromRun = value; } }
        [DataMember(Name = "RecordOtherContact"), ApiMember(Name = "RecordOtherContact", DataType = "object", IsRequired = false)] public LocationRef OtherContact { get { _otherContact = setPropertyValue(_otherContact, PropertyIds.RecordOtherContact); return _otherContact; } set { _otherContact = value; } }
        [DataMember(Name = "RecordOverdueActions"), ApiMember(Name = "RecordOverdueActions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty OverdueActions { get { _overdueActions = setPropertyValue(_overdueActions, PropertyIds.RecordOverdueActions); return _overdueActions; } set { _overdueActions = value; } }
        [DataMember(Name = "RecordOwnerLocation"), ApiMember(Name = "RecordOwnerLocation", DataType = "object", IsRequired = false)] public LocationRef OwnerLocation { get { _ownerLocation = setPropertyValue(_ownerLocation, PropertyIds.RecordOwnerLocation); return _ownerLocation; } set { _ownerLocation = value; } }
        [DataMember(Name = "RecordPreserveHierarchyOnDataEntry"), ApiMember(Name = "RecordPreserveHierarchyOnDataEntry", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> PreserveHierarchyOnDataEntry { get { _preserveHierarchyOnDataEntry = setPropertyValue(_preserveHierarchyOnDataEntry, PropertyIds.RecordPreserveHierarchyOnDataEntry); return _preserveHierarchyOnDataEntry; } set { _preserveHierarchyOnDataEntry = value; } }
        [DataMember(Name = "RecordPrevPartRecord"), ApiMember(Name = "RecordPrevPartRecord", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef PrevPartRecord { get { _prevPartRecord = setPropertyValue(_prevPartRecord, PropertyIds.RecordPrevPartRecord); return _prevPartRecord; } set { _prevPartRecord = value; } }
        [DataMember(Name = "RecordPrimaryContact"), ApiMember(Name = "RecordPrimaryContact", DataType = "object", IsRequired = false, Verb = "GET")] public LocationRef PrimaryContact { get { _primaryContact = setPropertyValue(_primaryContact, PropertyIds.RecordPrimaryContact); return _primaryContact; } set { _primaryContact = value; } }
        /// <summary>
        /// Priority is a TrimStringProperty with no Verb. The class holds it as text and does not
        /// restrict it to a list of values.
        /// </summary>
        [DataMember(Name = "RecordPriority"), ApiMember(Name = "RecordPriority", DataType = "string", IsRequired = false)] public TrimStringProperty Priority { get { _priority = setPropertyValue(_priority, PropertyIds.RecordPriority); return _priority; } set { _priority = value; } }
        /// <summary>
        /// ReasonRecycled, a GET-marked RecycleReasons enum, and DateRecycled are separate fields.
        /// Sending AddToRecycleBin sets neither of them in this class.
        /// </summary>
        [DataMember(Name = "RecordReasonRecycled"), ApiMember(Name = "RecordReasonRecycled", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordReasonRecycled", typeof(RecycleReasons))] public TrimProperty<RecycleReasons> ReasonRecycled { get { _reasonRecycled = setPropertyValue(_reasonRecycled, PropertyIds.RecordReasonRecycled); return _reasonRecycled; } set { _reasonRecycled = value; } }
        /// <summary>
        /// RecordType, documented as an object reference and marked IsRequired = true, gets its
        /// wire key RecordRecordType from the Record prefix applied to a name that already begins
        /// with Record.
        /// </summary>
        [DataMember(Name = "RecordRecordType"), ApiMember(Name = "RecordRecordType", DataType = "object", IsRequired = true)] public RecordTypeRef RecordType { get { _recordType = setPropertyValue(_recordType, PropertyIds.RecordRecordType); return _recordType; } set { _recordType = value; } }
        [DataMember(Name = "RecordRedactedFrom"), ApiMember(Name = "RecordRedactedFrom", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty RedactedFrom { get { _redactedFrom = setPropertyValue(_redactedFrom, PropertyIds.RecordRedactedFrom); return _redactedFrom; } set { _redactedFrom = value; } }
        [DataMember(Name = "RecordRedactionsOf"), ApiMember(Name = "RecordRedactionsOf", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty RedactionsOf { get { _redactionsOf = setPropertyValue(_redactionsOf, PropertyIds.RecordRedactionsOf); return _redactionsOf; } set { _redactionsOf = value; } }
        /// <summary>
        /// RelatedRecord is a single RecordRef offered for every verb, while RelatedRecs is a
        /// GET-marked string. They have separate fields.
        /// </summary>
        [DataMember(Name = "RecordRelatedRecord"), ApiMember(Name = "RecordRelatedRecord", DataType = "object", IsRequired = false)] public RecordRef RelatedRecord { get { _relatedRecord = setPropertyValue(_relatedRecord, PropertyIds.RecordRelatedRecord); return _relatedRecord; } set { _relatedRecord = value; } }
        [DataMember(Name = "RecordRelatedRecs"), ApiMember(Name = "RecordRelatedRecs", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty RelatedRecs { get { _relatedRecs = setPropertyValue(_relatedRecs, PropertyIds.RecordRelatedRecs); return _relatedRecs; } set { _relatedRecs = value; } }
        [DataMember(Name = "RecordRenditionCount"), ApiMember(Name = "RecordRenditionCount", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<int> RenditionCount { get { _renditionCount = setPropertyValue(_renditionCount, PropertyIds.RecordRenditionCount); return _renditionCount; } set { _renditionCount = value; } }
        [DataMember(Name = "RecordRepresentative"), ApiMember(Name = "RecordRepresentative", DataType = "object", IsRequired = false)] public LocationRef Representative { get { _representative = setPropertyValue(_representative, PropertyIds.RecordRepresentative); return _representative; } set { _representative = value; } }
        /// <summary>
        /// Requests is a GET-marked string held apart from CurrentRequest and from the
        /// RequestRecord action payload. Assigning either of those leaves it as it was.
        /// </summary>
        [DataMember(Name = "RecordRequests"), ApiMember(Name = "RecordRequests", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty Requests { get { _requests = setPropertyValue(_requests, PropertyIds.RecordRequests); return _requests; } set { _requests = value; } }
        /// <summary>
        /// RetentionSchedule is a ScheduleRef with no Verb. Assigning it leaves DispositionSchedule
        /// and the Scheduled* readouts untouched.
        /// </summary>
        [DataMember(Name = "RecordRetentionSchedule"), ApiMember(Name = "RecordRetentionSchedule", DataType = "object", IsRequired = false)] public ScheduleRef RetentionSchedule { get { _retentionSchedule = setPropertyValue(_retentionSchedule, PropertyIds.RecordRetentionSchedule); return _retentionSchedule; } set { _retentionSchedule = value; } }
        [DataMember(Name = "RecordReturnDueDateTime"), ApiMember(Name = "RecordReturnDueDateTime", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime ReturnDueDateTime { get { _returnDueDateTime = setPropertyValue(_returnDueDateTime, PropertyIds.RecordReturnDueDateTime); return _returnDueDateTime; } set { _returnDueDateTime = value; } }
        [DataMember(Name = "RecordReviewDate"), ApiMember(Name = "RecordReviewDate", DataType = "object", IsRequired = false)] public TrimDateTime ReviewDate { get { _reviewDate = setPropertyValue(_reviewDate, PropertyIds.RecordReviewDate); return _reviewDate; } set { _reviewDate = value; } }
        [DataMember(Name = "RecordReviewDueDate"), ApiMember(Name = "RecordReviewDueDate", DataType = "object", IsRequired = false)] public TrimDateTime ReviewDueDate { get { _reviewDueDate = setPropertyValue(_reviewDueDate, PropertyIds.RecordReviewDueDate); return _reviewDueDate; } set { _reviewDueDate = value; } }
        [DataMember(Name = "RecordReviewersCanEdit"), ApiMember(Name = "RecordReviewersCanEdit", DataType = "boolean", IsRequired = false)] public TrimProperty<bool> ReviewersCanEdit { get { _reviewersCanEdit = setPropertyValue(_reviewersCanEdit, PropertyIds.RecordReviewersCanEdit); return _reviewersCanEdit; } set { _reviewersCanEdit = value; } }
        [DataMember(Name = "RecordReviewState"), ApiMember(Name = "RecordReviewState", DataType = "string", IsRequired = false), ApiAllowableValues("RecordReviewState", typeof(DocumentReviewStates))] public TrimProperty<DocumentReviewStates> ReviewState { get { _reviewState = setPropertyValue(_reviewState, PropertyIds.RecordReviewState); return _reviewState; } set { _reviewState = value; } }
        [DataMember(Name = "RecordReviewStateDate"), ApiMember(Name = "RecordReviewStateDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime ReviewStateDate { get { _reviewStateDate = setPropertyValue(_reviewStateDate, PropertyIds.RecordReviewStateDate); return _reviewStateDate; } set { _reviewStateDate = value; } }
        [DataMember(Name = "RecordRevisionCount"), ApiMember(Name = "RecordRevisionCount", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<int> RevisionCount { get { _revisionCount = setPropertyValue(_revisionCount, PropertyIds.RecordRevisionCount); return _revisionCount; } set { _revisionCount = value; } }
        [DataMember(Name = "RecordRevisionNumber"), ApiMember(Name = "RecordRevisionNumber", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<int> RevisionNumber { get { _revisionNumber = setPropertyValue(_revisionNumber, PropertyIds.RecordRevisionNumber); return _revisionNumber; } set { _revisionNumber = value; } }
        [DataMember(Name = "RecordRootPartRecord"), ApiMember(Name = "RecordRootPartRecord", DataType = "object", IsRequired = false, Verb = "GET")] public RecordRef RootPartRecord { get { _rootPartRecord = setPropertyValue(_rootPartRecord, PropertyIds.RecordRootPartRecord); return _rootPartRecord; } set { _rootPartRecord = value; } }
        /// <summary>
        /// The Sap-prefixed properties from SapArchiveDate to SapReposId carry no Verb, so API
        /// metadata presents each of them for every verb. SapCreatorLocUri is the one LocationRef
        /// among them; the rest are strings and TrimDateTime values.
        /// </summary>
        [DataMember(Name = "RecordSapArchiveDate"), ApiMember(Name = "RecordSapArchiveDate", DataType = "object", IsRequired = false)] public TrimDateTime SapArchiveDate { get { _sapArchiveDate = setPropertyValue(_sapArchiveDate, PropertyIds.RecordSapArchiveDate); return _sapArchiveDate; } set { _sapArchiveDate = value; } }
        [DataMember(Name = "RecordSapArchiveLinkVsn"), ApiMember(Name = "RecordSapArchiveLinkVsn", DataType = "string", IsRequired = false)] public TrimStringProperty SapArchiveLinkVsn { get { _sapArchiveLinkVsn = setPropertyValue(_sapArchiveLinkVsn, PropertyIds.RecordSapArchiveLinkVsn); return _sapArchiveLinkVsn; } set { _sapArchiveLinkVsn = value; } }
        [DataMember(Name = "RecordSapBusinessId"), ApiMember(Name = "RecordSapBusinessId", DataType = "string", IsRequired = false)] public TrimStringProperty SapBusinessId { get { _sapBusinessId = setPropertyValue(_sapBusinessId, PropertyIds.RecordSapBusinessId); return _sapBusinessId; } set { _sapBusinessId = value; } }
        [DataMember(Name = "RecordSapBusinessObject"), ApiMember(Name = "RecordSapBusinessObject", DataType = "string", IsRequired = false)] public TrimStringProperty SapBusinessObject { get { _sapBusinessObject = setPropertyValue(_sapBusinessObject, PropertyIds.RecordSapBusinessObject); return _sapBusinessObject; } set { _sapBusinessObject = value; } }
        [DataMember(Name = "RecordSapCreatorLocUri"), ApiMember(Name = "RecordSapCreatorLocUri", DataType = "object", IsRequired = false)] public LocationRef SapCreatorLocUri { get { _sapCreatorLocUri = setPropertyValue(_sapCreatorLocUri, PropertyIds.RecordSapCreatorLocUri); return _sapCreatorLocUri; } set { _sapCreatorLocUri = value; } }
        [DataMember(Name = "RecordSapCreatorName"), ApiMember(Name = "RecordSapCreatorName", DataType = "string", IsRequired = false)] public TrimStringProperty SapCreatorName { get { _sapCreatorName = setPropertyValue(_sapCreatorName, PropertyIds.RecordSapCreatorName); return _sapCreatorName; } set { _sapCreatorName = value; } }
        [DataMember(Name = "RecordSapCustomerName"), ApiMember(Name = "RecordSapCustomerName", DataType = "string", IsRequired = false)] public TrimStringProperty SapCustomerName { get { _sapCustomerName = setPropertyValue(_sapCustomerName, PropertyIds.RecordSapCustomerName); return _sapCustomerName; } set { _sapCustomerName = value; } }
        [DataMember(Name = "RecordSapCustomerNumber"), ApiMember(Name = "RecordSapCustomerNumber", DataType = "string", IsRequired = false)] public TrimStringProperty SapCustomerNumber { get { _sapCustomerNumber = setPropertyValue(_sapCustomerNumber, PropertyIds.RecordSapCustomerNumber); return _sapCustomerNumber; } set { _sapCustomerNumber = value; } }
        [DataMember(Name = "RecordSapDocumentId"), ApiMember(Name = "RecordSapDocumentId", DataType = "string", IsRequired = false)] public TrimStringProperty SapDocumentId { get { _sapDocumentId = setPropertyValue(_sapDocumentId, PropertyIds.RecordSapDocumentId); return _sapDocumentId; } set { _sapDocumentId = value; } }
        [DataMember(Name = "RecordSapDocumentProtection"), ApiMember(Name = "RecordSapDocumentProtection", DataType = "string", IsRequired = false)] public TrimStringProperty SapDocumentProtection { get { _sapDocumentProtection = setPropertyValue(_sapDocumentProtection, PropertyIds.RecordSapDocumentProtection); return _sapDocumentProtection; } set { _sapDocumentProtection = value; } }
        [DataMember(Name = "RecordSapDocumentType"), ApiMember(Name = "RecordSapDocumentType", DataType = "string", IsRequired = false)] public TrimStringProperty SapDocumentType { get { _sapDocumentType = setPropertyValue(_sapDocumentType, PropertyIds.RecordSapDocumentType); return _sapDocumentType; } set { _sapDocumentType = value; } }
        [DataMember(Name = "RecordSapModifiedDate"), ApiMember(Name = "RecordSapModifiedDate", DataType = "object", IsRequired = false)] public TrimDateTime SapModifiedDate { get { _sapModifiedDate = setPropertyValue(_sapModifiedDate, PropertyIds.RecordSapModifiedDate); return _sapModifiedDate; } set { _sapModifiedDate = value; } }
        [DataMember(Name = "RecordSapReposId"), ApiMember(Name = "RecordSapReposId", DataType = "string", IsRequired = false)] public TrimStringProperty SapReposId { get { _sapReposId = setPropertyValue(_sapReposId, PropertyIds.RecordSapReposId); return _sapReposId; } set { _sapReposId = value; } }
        /// <summary>
        /// ScheduledDisposalDate, ScheduledDisposalMethod, ScheduledDisposalStatus and
        /// ScheduledInactiveStatus are marked GET. The two status properties share the
        /// DisposalScheduleStatus enum but keep their own fields and keys.
        /// </summary>
        [DataMember(Name = "RecordScheduledDisposalDate"), ApiMember(Name = "RecordScheduledDisposalDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime ScheduledDisposalDate { get { _scheduledDisposalDate = setPropertyValue(_scheduledDisposalDate, PropertyIds.RecordScheduledDisposalDate); return _scheduledDisposalDate; } set { _scheduledDisposalDate = value; } }
        [DataMember(Name = "RecordScheduledDisposalMethod"), ApiMember(Name = "RecordScheduledDisposalMethod", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordScheduledDisposalMethod", typeof(DisposalType))] public TrimProperty<DisposalType> ScheduledDisposalMethod { get { _scheduledDisposalMethod = setPropertyValue(_scheduledDisposalMethod, PropertyIds.RecordScheduledDisposalMethod); return _scheduledDisposalMethod; } set { _scheduledDisposalMethod = value; } }
        [DataMember(Name = "RecordScheduledDisposalStatus"), ApiMember(Name = "RecordScheduledDisposalStatus", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordScheduledDisposalStatus", typeof(DisposalScheduleStatus))] public TrimProperty<DisposalScheduleStatus> ScheduledDisposalStatus { get { _scheduledDisposalStatus = setPropertyValue(_scheduledDisposalStatus, PropertyIds.RecordScheduledDisposalStatus); return _scheduledDisposalStatus; } set { _scheduledDisposalStatus = value; } }
        [DataMember(Name = "RecordScheduledInactiveStatus"), ApiMember(Name = "RecordScheduledInactiveStatus", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordScheduledInactiveStatus", typeof(DisposalScheduleStatus))] public TrimProperty<DisposalScheduleStatus> ScheduledInactiveStatus { get { _scheduledInactiveStatus = setPropertyValue(_scheduledInactiveStatus, PropertyIds.RecordScheduledInactiveStatus); return _scheduledInactiveStatus; } set { _scheduledInactiveStatus = value; } }
        /// <summary>
        /// The Sdm-prefixed strings SdmEnvironmentID, SdmFileName, SdmFolderName and SdmRunID have
        /// no Verb and are read under matching PropertyIds members.
        /// </summary>
        [DataMember(Name = "RecordSdmEnvironmentID"), ApiMember(Name = "RecordSdmEnvironmentID", DataType = "string", IsRequired = false)] public TrimStringProperty SdmEnvironmentID { get { _sdmEnvironmentID = setPropertyValue(_sdmEnvironmentID, PropertyIds.RecordSdmEnvironmentID); return _sdmEnvironmentID; } set { _sdmEnvironmentID = value; } }
        [DataMember(Name = "RecordSdmFileName"), ApiMember(Name = "RecordSdmFileName", DataType = "string", IsRequired = false)] public TrimStringProperty SdmFileName { get { _sdmFileName = setPropertyValue(_sdmFileName, PropertyIds.RecordSdmFileName); return _sdmFileName; } set { _sdmFileName = value; } }
        [DataMember(Name = "RecordSdmFolderName"), ApiMember(Name = "RecordSdmFolderName", DataType = "string", IsRequired = false)] public TrimStringProperty SdmFolderName { get { _sdmFolderName = setPropertyValue(_sdmFolderName, PropertyIds.RecordSdmFolderName); return _sdmFolderName; } set { _sdmFolderName = value; } }
        [DataMember(Name = "RecordSdmRunID"), ApiMember(Name = "RecordSdmRunID", DataType = "string", IsRequired = false)] public TrimStringProperty SdmRunID { get { _sdmRunID = setPropertyValue(_sdmRunID, PropertyIds.RecordSdmRunID); return _sdmRunID; } set { _sdmRunID = value; } }
        /// <summary>
        /// SecCompliant and SecurityLocks are marked GET, while Security has no Verb.
        /// RecordSecurityLevel and RecordSecurityCaveats near the end are further strings read with
        /// literal keys, each in its own field.
        /// </summary>
        [DataMember(Name = "RecordSecCompliant"), ApiMember(Name = "RecordSecCompliant", DataType = "boolean", IsRequired = false, Verb = "GET")] public TrimProperty<bool> SecCompliant { get { _secCompliant = setPropertyValue(_secCompliant, PropertyIds.RecordSecCompliant); return _secCompliant; } set { _secCompliant = value; } }
        [DataMember(Name = "RecordSecurity"), ApiMember(Name = "RecordSecurity", DataType = "string", IsRequired = false)] public TrimStringProperty Security { get { _security = setPropertyValue(_security, PropertyIds.RecordSecurity); return _security; } set { _security = value; } }
        [DataMember(Name = "RecordSecurityLocks"), ApiMember(Name = "RecordSecurityLocks", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty SecurityLocks { get { _securityLocks = setPropertyValue(_securityLocks, PropertyIds.RecordSecurityLocks); return _securityLocks; } set { _securityLocks = value; } }
        [DataMember(Name = "RecordSeriesRecord"), ApiMember(Name = "RecordSeriesRecord", DataType = "object", IsRequired = false)] public RecordRef SeriesRecord { get { _seriesRecord = setPropertyValue(_seriesRecord, PropertyIds.RecordSeriesRecord); return _seriesRecord; } set { _seriesRecord = value; } }
        [DataMember(Name = "RecordSourceType"), ApiMember(Name = "RecordSourceType", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty SourceType { get { _sourceType = setPropertyValue(_sourceType, PropertyIds.RecordSourceType); return _sourceType; } set { _sourceType = value; } }
        /// <summary>
        /// Among the Sp-prefixed properties, SpListItemCount and SpType are marked GET and the
        /// others have no Verb. SpType takes its allowed names from SpElementType.
        /// </summary>
        [DataMember(Name = "RecordSpFarmGUID"), ApiMember(Name = "RecordSpFarmGUID", DataType = "string", IsRequired = false)] public TrimStringProperty SpFarmGUID { get { _spFarmGUID = setPropertyValue(_spFarmGUID, PropertyIds.RecordSpFarmGUID); return _spFarmGUID; } set { _spFarmGUID = value; } }
        [DataMember(Name = "RecordSpGUID"), ApiMember(Name = "RecordSpGUID", DataType = "string", IsRequired = false)] public TrimStringProperty SpGUID { get { _spGUID = setPropertyValue(_spGUID, PropertyIds.RecordSpGUID); return _spGUID; } set { _spGUID = value; } }
        /// <summary>
        /// SpListItemCount is a TrimProperty&lt;int&gt; documented as integer. It is not computed
        /// from any list held in this object.
        /// </summary>
        [DataMember(Name = "RecordSpListItemCount"), ApiMember(Name = "RecordSpListItemCount", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<int> SpListItemCount { get { _spListItemCount = setPropertyValue(_spListItemCount, PropertyIds.RecordSpListItemCount); return _spListItemCount; } set { _spListItemCount = value; } }
        [DataMember(Name = "RecordSpListType"), ApiMember(Name = "RecordSpListType", DataType = "string", IsRequired = false)] public TrimStringProperty SpListType { get { _spListType = setPropertyValue(_spListType, PropertyIds.RecordSpListType); return _spListType; } set { _spListType = value; } }
        [DataMember(Name = "RecordSpSiteCollectionGUID"), ApiMember(Name = "RecordSpSiteCollectionGUID", DataType = "string", IsRequired = false)] public TrimStringProperty SpSiteCollectionGUID { get { _spSiteCollectionGUID = setPropertyValue(_spSiteCollectionGUID, PropertyIds.RecordSpSiteCollectionGUID); return _spSiteCollectionGUID; } set { _spSiteCollectionGUID = value; } }
        [DataMember(Name = "RecordSpType"), ApiMember(Name = "RecordSpType", DataType = "string", IsRequired = false, Verb = "GET"), ApiAllowableValues("RecordSpType", typeof(SpElementType))] public TrimProperty<SpElementType> SpType { get { _spType = setPropertyValue(_spType, PropertyIds.RecordSpType); return _spType; } set { _spType = value; } }
        [DataMember(Name = "RecordSpURL"), ApiMember(Name = "RecordSpURL", DataType = "string", IsRequired = false)] public TrimStringProperty SpURL { get { _spURL = setPropertyValue(_spURL, PropertyIds.RecordSpURL); return _spURL; } set { _spURL = value; } }
        /// <summary>
        /// StorageDestructionDate and DestructionDate are marked GET, whereas ManualDestructionDate
        /// has no Verb. All three are TrimDateTime values in separate fields.
        /// </summary>
        [DataMember(Name = "RecordStorageDestructionDate"), ApiMember(Name = "RecordStorageDestructionDate", DataType = "object", IsRequired = false, Verb = "GET")] public TrimDateTime StorageDestructionDate { get { _storageDestructionDate = setPropertyValue(_storageDestructionDate, PropertyIds.RecordStorageDestructionDate); return _storageDestructionDate; } set { _storageDestructionDate = value; } }
        [DataMember(Name = "RecordSuggestedFileName"), ApiMember(Name = "RecordSuggestedFileName", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty SuggestedFileName { get { _suggestedFileName = setPropertyValue(_suggestedFileName, PropertyIds.RecordSuggestedFileName); return _suggestedFileName; } set { _suggestedFileName = value; } }
        /// <summary>
        /// Title's wire key is RecordTitle, taken from its DataMember Name. API metadata marks it
        /// required, though the setter applies no such check and stores null like any other value.
        /// </summary>
        [DataMember(Name = "RecordTitle"), ApiMember(Name = "RecordTitle", DataType = "string", IsRequired = true)] public TrimStringProperty Title { get { _title = setPropertyValue(_title, PropertyIds.RecordTitle); return _title; } set { _title = value; } }
        [DataMember(Name = "RecordTopLevelActions"), ApiMember(Name = "RecordTopLevelActions", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty TopLevelActions { get { _topLevelActions = setPropertyValue(_topLevelActions, PropertyIds.RecordTopLevelActions); return _topLevelActions; } set { _topLevelActions = value; } }
        /// <summary>
        /// TypedTitle, GeneratedTitle and Title are three TrimStringProperty fields with separate
        /// keys. Nothing in this class copies a value between them.
        /// </summary>
        [DataMember(Name = "RecordTypedTitle"), ApiMember(Name = "RecordTypedTitle", DataType = "string", IsRequired = false)] public TrimStringProperty TypedTitle { get { _typedTitle = setPropertyValue(_typedTitle, PropertyIds.RecordTypedTitle); return _typedTitle; } set { _typedTitle = value; } }
        [DataMember(Name = "RecordViewCounter"), ApiMember(Name = "RecordViewCounter", DataType = "integer", IsRequired = false, Verb = "GET")] public TrimProperty<long> ViewCounter { get { _viewCounter = setPropertyValue(_viewCounter, PropertyIds.RecordViewCounter); return _viewCounter; } set { _viewCounter = value; } }
        /// <summary>
        /// ViewPaneId is a GET-marked string. ViewCounter beside it is a TrimProperty&lt;long&gt;
        /// documented as integer, with its own field.
        /// </summary>
        [DataMember(Name = "RecordViewPaneId"), ApiMember(Name = "RecordViewPaneId", DataType = "string", IsRequired = false, Verb = "GET")] public TrimStringProperty ViewPaneId { get { _viewPaneId = setPropertyValue(_viewPaneId, PropertyIds.RecordViewPaneId); return _viewPaneId; } set { _viewPaneId = value; } }
        [DataMember(Name = "RecordXdmsId"), ApiMember(Name = "RecordXdmsId", DataType = "string", IsRequired = false)] public TrimStringProperty XdmsId { get { _xdmsId = setPropertyValue(_xdmsId, PropertyIds.RecordXdmsId); return _xdmsId; } set { _xdmsId = value; } }


        /// <summary>
        /// Base64FileUpload is a plain string, so once deserialized the whole encoded upload sits
        /// in memory in this object. The class does not decode it, and its getter still passes it
        /// through setPropertyValue under the literal key Base64FileUpload.
        /// </summary>
        [DataMember(Name = "Base64FileUpload")]
        public string Base64FileUpload
        {
            // Each read hands the current string to the helper and stores the result. For a large
            // upload, every read passes that same large string rather than re-reading the request.
            get { _base64FileUpload = setPropertyValue(_base64FileUpload, "Base64FileUpload"); return _base64FileUpload; }
            set { _base64FileUpload = value; }
        }

        /// <summary>
        /// ManageInPlaceProfile is read through setPropertyValue with a literal key and has no
        /// ApiMember attribute, so API metadata carries no description for it.
        /// </summary>
        [DataMember(Name = "ManageInPlaceProfile")]
        public ManageInPlaceProfile ManageInPlaceProfile
        {
            get { _manageInPlaceProfile = setPropertyValue(_manageInPlaceProfile, "ManageInPlaceProfile"); return _manageInPlaceProfile; }
            set { _manageInPlaceProfile = value; }
        }

        [DataMember(Name = "NotesInsertStyle")]
        public NotesInsertStyles? NotesInsertStyle
        {
            // NotesInsertStyle goes through setPropertyValueByVal with NotesInsertStyles as the
            // type argument. The field is NotesInsertStyles?, so null is still possible after the
            // read.
            get { _notesInsertStyle = setPropertyValueByVal<NotesInsertStyles>(_notesInsertStyle, "NotesInsertStyle"); return _notesInsertStyle; }
            set { _notesInsertStyle = value; }
        }

        /// <summary>
        /// SuggestedNumber is a plain string rather than a TrimStringProperty, so it carries no
        /// wrapper object and is serialized as a bare string value.
        /// </summary>
        [DataMember(Name = "SuggestedNumber")]
        public string SuggestedNumber
        {
            get { _suggestedNumber = setPropertyValue(_suggestedNumber, "SuggestedNumber"); return _suggestedNumber; }
            set { _suggestedNumber = value; }
        }

        /// <summary>
        /// From LogMessage through AllocateContainerForCheckinStyle the getters return the field
        /// directly. Reading them calls no helper and cannot change the stored value, unlike the
        /// properties above.
        /// </summary>
        [DataMember(Name = "LogMessage")]
        [ApiMember(Name = "LogMessage", IsRequired = false, Verb = "POST", Description = "The log details returned by Close or Reopen")]
        public string LogMessage { get { return _logMessage; } set { _logMessage = value; } }
        /// <summary>
        /// DocumentUpdated is bool?, so a response can carry true, false or no value. This class
        /// never assigns it; that is left to whatever code sets the property.
        /// </summary>
        [DataMember(Name = "DocumentUpdated")]
        [ApiMember(Name = "DocumentUpdated", IsRequired = false, Verb = "POST", Description = "Returns true if SetDocument has been called in this update.")]
        public bool? DocumentUpdated { get { return _documentUpdated; } set { _documentUpdated = value; } }
        /// <summary>
        /// The DataMember Names makeNewRevision, keepBookedOut and comments start in lower case, as
        /// do their C# names, unlike every other member here. Generated clients and metadata
        /// therefore show them in that form.
        /// </summary>
        [DataMember(Name = "makeNewRevision")]
        [ApiMember(Name = "makeNewRevision", IsRequired = false, Verb = "POST", Description = "True to create a new Revision with this Electronic document, false to replace the current Revision.")]
        public bool? makeNewRevision { get { return _makeNewRevision; } set { _makeNewRevision = value; } }
        /// <summary>
        /// keepBookedOut is bool?. Null means the client gave no value, and the getter returns that
        /// null unchanged since no helper runs.
        /// </summary>
        [DataMember(Name = "keepBookedOut")]
        [ApiMember(Name = "keepBookedOut", IsRequired = false, Verb = "POST", Description = "True to leave the Record checked out after the electronic document is uploaded.")]
        public bool? keepBookedOut { get { return _keepBookedOut; } set { _keepBookedOut = value; } }

        /// <summary>
        /// comments is a plain string separate from the Notes property. Assigning it does not
        /// change _notes in this class.
        /// </summary>
        [DataMember(Name = "comments")]
        [ApiMember(Name = "comments", IsRequired = false, Verb = "POST", Description = "Comments to go in the Record Notes when the document is uploaded.")]
        public string comments { get { return _comments; } set { _comments = value; } }

        /// <summary>
        /// CheckinAs is stored and returned untouched. The class does not check it against any list
        /// of allowed values.
        /// </summary>
        [DataMember(Name = "CheckinAs")]
        [ApiMember(Name = "CheckinAs", IsRequired = false, Verb = "POST", Description = "Set the Source property of the electronic document.")]
        public string CheckinAs { get { return _checkinAs; } set { _checkinAs = value; } }

        /// <summary>
        /// The ApiMember text asks for a URI while the type is long?, so the value sent is a
        /// number. Null means no copy source was given.
        /// </summary>
        [DataMember(Name = "CopyDocumentFromRecord")]
        [ApiMember(Name = "CopyDocumentFromRecord", IsRequired = false, Verb = "POST", Description = "Specify a URI for the Record from which to copy the electronic document for this Record.")]
        public long? CopyDocumentFromRecord { get { return _copyDocumentFromRecord; } set { _copyDocumentFromRecord = value; } }

        /// <summary>
        /// CreateFromCheckinStyle and AllocateContainerForCheckinStyle are both long? identifiers
        /// kept in separate fields. Setting one never sets the other.
        /// </summary>
        [DataMember(Name = "CreateFromCheckinStyle")]
        [ApiMember(Name = "CreateFromCheckinStyle", IsRequired = false, Verb = "POST", Description = "Specify a URI for the Checkin Style from which to initialise this Record.")]
        public long? CreateFromCheckinStyle { get { return _createFromCheckinStyle; } set { _createFromCheckinStyle = value; } }

        /// <summary>
        /// DelayAnyContainerCreation is bool?, so sending false and leaving the key out produce
        /// different stored values: false and null.
        /// </summary>
        [DataMember(Name = "DelayAnyContainerCreation")]
        [ApiMember(Name = "DelayAnyContainerCreation", IsRequired = false, Verb = "POST", Description = "Allows you to delay the creation of a container for the new record until your app has set some more metadata properties on the record. In this case you will need to use the AllocateContainerForCheckinStyle property to set the container on the record at some later stage.")]
        public bool? DelayAnyContainerCreation { get { return _delayAnyContainerCreation; } set { _delayAnyContainerCreation = value; } }

        [DataMember(Name = "AllocateContainerForCheckinStyle")]
        [ApiMember(Name = "AllocateContainerForCheckinStyle", IsRequired = false, Verb = "POST", Description = "If the Record has been created from a data entry form created using DelayAnyContainerCreation then pass the Checkin Style Uri in this property when creating the Record to create the actual container.")]
        public long? AllocateContainerForCheckinStyle { get { return _allocateContainerForCheckinStyle; } set { _allocateContainerForCheckinStyle = value; } }

        /// <summary>
        /// Html and HtmlOCR are plain strings read through setPropertyValue under literal keys.
        /// They have separate fields, and HasValidHtml is a third, independent BooleanWithReason
        /// value.
        /// </summary>
        [DataMember(Name = "Html")]
        public string Html
        {
            get { _html = setPropertyValue(_html, "Html"); return _html; }
            set { _html = value; }
        }

        [DataMember(Name = "HtmlOCR")]
        public string HtmlOCR
        {
            get { _htmlOCR = setPropertyValue(_htmlOCR, "HtmlOCR"); return _htmlOCR; }
            set { _htmlOCR = value; }
        }

        /// <summary>
        /// SecurityProfile is a TrimSecurityProfile object read with a literal key. It is held
        /// apart from the Security, RecordSecurityLevel and RecordSecurityCaveats strings, so
        /// changing one does not update the others.
        /// </summary>
        [DataMember(Name = "SecurityProfile")]
        public TrimSecurityProfile SecurityProfile
        {
            get { _securityProfile = setPropertyValue(_securityProfile, "SecurityProfile"); return _securityProfile; }
            set { _securityProfile = value; }
        }

        /// <summary>
        /// RecordSecurityLevel already carries the Record prefix in its C# name, so its property
        /// name, DataMember Name and literal helper key are all RecordSecurityLevel.
        /// RecordSecurityCaveats and RecordContainerTitle follow the same rule.
        /// </summary>
        [DataMember(Name = "RecordSecurityLevel")]
        public TrimStringProperty RecordSecurityLevel
        {
            get { _recordSecurityLevel = setPropertyValue(_recordSecurityLevel, "RecordSecurityLevel"); return _recordSecurityLevel; }
            set { _recordSecurityLevel = value; }
        }

        [DataMember(Name = "RecordSecurityCaveats")]
        public TrimStringProperty RecordSecurityCaveats
        {
            get { _recordSecurityCaveats = setPropertyValue(_recordSecurityCaveats, "RecordSecurityCaveats"); return _recordSecurityCaveats; }
            set { _recordSecurityCaveats = value; }
        }

        [DataMember(Name = "RecordContainerTitle")]
        public TrimStringProperty RecordContainerTitle
        {
            // RecordContainerTitle is keyed by a literal rather than a PropertyIds member. It is
            // not refreshed when Container is assigned.
            get { _recordContainerTitle = setPropertyValue(_recordContainerTitle, "RecordContainerTitle"); return _recordContainerTitle; }
            set { _recordContainerTitle = value; }
        }

        [DataMember(Name = "HasValidHtml")]
        public BooleanWithReason HasValidHtml
        {
            // HasValidHtml is read under the literal key HasValidHtml. Assigning Html or HtmlOCR
            // does not reset this object, so it keeps whatever the last setter call or read
            // stored.
            get { _hasValidHtml = setPropertyValue(_hasValidHtml, "HasValidHtml"); return _hasValidHtml; }
            set { _hasValidHtml = value; }
        }

        /// <summary>
        /// CopyRecordOptions is a separate object from the NewType value declared earlier. This
        /// class stores both without relating them.
        /// </summary>
        [DataMember(Name = "CopyRecordOptions")]
        public CopyRecordOptions CopyRecordOptions
        {
            get { _copyRecordOptions = setPropertyValue(_copyRecordOptions, "CopyRecordOptions"); return _copyRecordOptions; }
            set { _copyRecordOptions = value; }
        }

    }


}
