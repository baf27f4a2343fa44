/*
 * Describes a document queue as a request and response object for a web service. ServiceStack's
 * Route attribute binds it to POST /DocumentQueue, and IReturn<DocumentQueuesResponse> fixes the
 * response type that typed clients expect. Each stored setting is a private field that starts null
 * and sits behind a public property. Every getter passes that field and a key to the inherited
 * setPropertyValue, stores the result back in the field and then returns it, so a read can replace
 * what was last assigned. DataMember names set the wire names, and ApiMember and
 * ApiAllowableValues only shape the generated API documentation.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Document queues allow you to automatically create records from information in defined locations.
    /// </summary>
    [DataContract]
    [Route("/DocumentQueue", "POST")]
    [Api("Update a DocumentQueue object.", BodyParameter = 0)]
    public class DocumentQueue : TrimMainObject, IReturn<DocumentQueuesResponse>, INewCopy, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// Returns a constant, so every instance reports BaseObjectTypes.DocumentQueue to the
        /// TrimMainObject base, whatever values its properties hold.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.DocumentQueue;
        }
        #region member variables
        /// <summary>
        /// Each backing field starts null and belongs to one property below. Each getter overwrites
        /// it with the result of setPropertyValue, so the field holds whatever that call last
        /// returned.
        /// </summary>
        private TrimAccessControlList _accessControlList = null;
        private string[] _allowedAccessControls = null;
        private TrimStringProperty _accessControl = null;
        private LocationRef _addressee = null;
        private TrimProperty<bool> _allowAutomaticProcessing = null;
        private RecordRef _alternativeContainer = null;
        private TrimProperty<bool> _autoViewDocuments = null;
        private CheckinStyleRef _checkinAs = null;
        private ClassificationRef _classification = null;
        private TrimProperty<bool> _confirmCheckIn = null;
        private RecordRef _container = null;
        private TrimProperty<bool> _displayEntryForm = null;
        /// <summary>
        /// Enum-typed settings are wrapped in TrimProperty&lt;T&gt;, and the matching properties
        /// state DataType string so that the documentation shows the value as text.
        /// </summary>
        private TrimProperty<DocumentUpdateStyles> _documentUpdateStyle = null;
        private TrimProperty<EmailUpdateStyles> _emailUpdateStyle = null;
        private TrimProperty<bool> _ignoreOriginals = null;
        /// <summary>
        /// Backs LastProcessed, the one property in this class whose documentation entry is limited
        /// to the GET verb.
        /// </summary>
        private TrimDateTime _lastProcessed = null;
        private TrimStringProperty _location = null;
        private TrimStringProperty _locationDisplay = null;
        private TrimStringProperty _machine = null;
        private ElectronicStoreRef _mipStore = null;
        private TrimStringProperty _name = null;
        private TrimStringProperty _notes = null;
        private TrimProperty<QueueTypes> _queueType = null;
        private RecordTypeRef _recordType = null;
        private TrimStringProperty _selectFilter = null;
        private TrimProperty<SetAuthorOptions> _setAuthorOption = null;
        private TrimProperty<bool> _showBinaryFiles = null;
        private TrimProperty<bool> _showHiddenFiles = null;
        private TrimProperty<bool> _showReferenceFiles = null;
        private TrimProperty<bool> _showRenditions = null;
        private TrimProperty<bool> _showSystemFiles = null;
        private LocationRef _specificAuthor = null;
        #endregion

        #region object member properties
        #endregion

        #region object actions - Request Properties
        /// <summary>
        /// Allows for the setting of a user label.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Allows for the removal of an object from a user label.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// When search for favorites they wil be returned in this order unless another sort is used.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        /// <summary>
        /// When search by UserLabel they wil be returned in this order unless another sort is used.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        #endregion

        #region New Type Property
        /// <summary>
        /// The value is sent under the wire name DocumentQueueNewType rather than NewType. The
        /// documentation allows only "Default" and "Copy". Because the type is nullable, a request
        /// that leaves the value out gives null rather than the enum's first member.
        /// </summary>
        [DataMember(Name = "DocumentQueueNewType")]
        [ApiMember(Name = "DocumentQueueNewType", DataType = "string", IsRequired = false, Verb = "POST", Description = "Leave as Default unless creating a New Copy.")]
        [ApiAllowableValues("DocumentQueueNewType", new string[] { "Default", "Copy" })]
        public NewType? NewType { get; set; }
        #endregion

        #region Class properties
        /// <summary>
        /// This getter passes a string literal key rather than a PropertyIds member. The same is
        /// true of the next two properties. None of the three has an ApiMember attribute, so they
        /// are serialized but are not described in the generated API docs.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList { get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; } set { _accessControlList = value; } }
        /// <summary>
        /// A plain string array rather than a Trim wrapper. Whatever setPropertyValue returns for
        /// the key "AllowedAccessControls" replaces the field on each read.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls { get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; } set { _allowedAccessControls = value; } }
        /// <summary>
        /// The wire name carries the DocumentQueue prefix, but the lookup key passed to
        /// setPropertyValue is the bare string "AccessControl".
        /// </summary>
        [DataMember(Name = "DocumentQueueAccessControl")]
        public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; } set { _accessControl = value; } }
        /// <summary>
        /// From here on, every getter except NotesUpdateType uses a PropertyIds member whose name
        /// matches the wire name. For example, Addressee is sent as DocumentQueueAddressee and
        /// looked up with PropertyIds.DocumentQueueAddressee.
        /// </summary>
        [DataMember(Name = "DocumentQueueAddressee")]
        [ApiMember(Name = "DocumentQueueAddressee", DataType = "object", IsRequired = false)]
        public LocationRef Addressee { get { _addressee = setPropertyValue(_addressee, PropertyIds.DocumentQueueAddressee); return _addressee; } set { _addressee = value; } }
        /// <summary>
        /// Booleans are wrapped in TrimProperty&lt;bool&gt;, so an unset value can stay null
        /// instead of turning into false.
        /// </summary>
        [DataMember(Name = "DocumentQueueAllowAutomaticProcessing")]
        [ApiMember(Name = "DocumentQueueAllowAutomaticProcessing", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowAutomaticProcessing { get { _allowAutomaticProcessing = setPropertyValue(_allowAutomaticProcessing, PropertyIds.DocumentQueueAllowAutomaticProcessing); return _allowAutomaticProcessing; } set { _allowAutomaticProcessing = value; } }
        /// <summary>
        /// A RecordRef, like Container below. Both are documented with DataType object, so they
        /// serialize as nested objects rather than plain strings.
        /// </summary>
        [DataMember(Name = "DocumentQueueAlternativeContainer")]
        [ApiMember(Name = "DocumentQueueAlternativeContainer", DataType = "object", IsRequired = false)]
        public RecordRef AlternativeContainer { get { _alternativeContainer = setPropertyValue(_alternativeContainer, PropertyIds.DocumentQueueAlternativeContainer); return _alternativeContainer; } set { _alternativeContainer = value; } }
        [DataMember(Name = "DocumentQueueAutoViewDocuments")]
        [ApiMember(Name = "DocumentQueueAutoViewDocuments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoViewDocuments { get { _autoViewDocuments = setPropertyValue(_autoViewDocuments, PropertyIds.DocumentQueueAutoViewDocuments); return _autoViewDocuments; } set { _autoViewDocuments = value; } }
        /// <summary>
        /// A reference property, documented as an object just as Classification, MipStore,
        /// RecordType and the two LocationRef properties are.
        /// </summary>
        [DataMember(Name = "DocumentQueueCheckinAs")]
        [ApiMember(Name = "DocumentQueueCheckinAs", DataType = "object", IsRequired = false)]
        public CheckinStyleRef CheckinAs { get { _checkinAs = setPropertyValue(_checkinAs, PropertyIds.DocumentQueueCheckinAs); return _checkinAs; } set { _checkinAs = value; } }
        [DataMember(Name = "DocumentQueueClassification")]
        [ApiMember(Name = "DocumentQueueClassification", DataType = "object", IsRequired = false)]
        public ClassificationRef Classification { get { _classification = setPropertyValue(_classification, PropertyIds.DocumentQueueClassification); return _classification; } set { _classification = value; } }
        [DataMember(Name = "DocumentQueueConfirmCheckIn")]
        [ApiMember(Name = "DocumentQueueConfirmCheckIn", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ConfirmCheckIn { get { _confirmCheckIn = setPropertyValue(_confirmCheckIn, PropertyIds.DocumentQueueConfirmCheckIn); return _confirmCheckIn; } set { _confirmCheckIn = value; } }
        [DataMember(Name = "DocumentQueueContainer")]
        [ApiMember(Name = "DocumentQueueContainer", DataType = "object", IsRequired = false)]
        public RecordRef Container { get { _container = setPropertyValue(_container, PropertyIds.DocumentQueueContainer); return _container; } set { _container = value; } }
        [DataMember(Name = "DocumentQueueDisplayEntryForm")]
        [ApiMember(Name = "DocumentQueueDisplayEntryForm", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DisplayEntryForm { get { _displayEntryForm = setPropertyValue(_displayEntryForm, PropertyIds.DocumentQueueDisplayEntryForm); return _displayEntryForm; } set { _displayEntryForm = value; } }
        /// <summary>
        /// ApiAllowableValues takes typeof(DocumentUpdateStyles), so the documentation lists the
        /// member names of that enum as the allowed strings.
        /// </summary>
        [DataMember(Name = "DocumentQueueDocumentUpdateStyle")]
        [ApiMember(Name = "DocumentQueueDocumentUpdateStyle", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("DocumentQueueDocumentUpdateStyle", typeof(DocumentUpdateStyles))]
        public TrimProperty<DocumentUpdateStyles> DocumentUpdateStyle { get { _documentUpdateStyle = setPropertyValue(_documentUpdateStyle, PropertyIds.DocumentQueueDocumentUpdateStyle); return _documentUpdateStyle; } set { _documentUpdateStyle = value; } }
        /// <summary>
        /// This property follows the same enum pattern as DocumentUpdateStyle, with values taken
        /// from EmailUpdateStyles.
        /// </summary>
        [DataMember(Name = "DocumentQueueEmailUpdateStyle")]
        [ApiMember(Name = "DocumentQueueEmailUpdateStyle", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("DocumentQueueEmailUpdateStyle", typeof(EmailUpdateStyles))]
        public TrimProperty<EmailUpdateStyles> EmailUpdateStyle { get { _emailUpdateStyle = setPropertyValue(_emailUpdateStyle, PropertyIds.DocumentQueueEmailUpdateStyle); return _emailUpdateStyle; } set { _emailUpdateStyle = value; } }
        [DataMember(Name = "DocumentQueueIgnoreOriginals")]
        [ApiMember(Name = "DocumentQueueIgnoreOriginals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IgnoreOriginals { get { _ignoreOriginals = setPropertyValue(_ignoreOriginals, PropertyIds.DocumentQueueIgnoreOriginals); return _ignoreOriginals; } set { _ignoreOriginals = value; } }
        /// <summary>
        /// Verb = "GET" marks this value in the docs as one that is read back. The setter is still
        /// public, and the getter runs setPropertyValue on each read just as the others do.
        /// </summary>
        [DataMember(Name = "DocumentQueueLastProcessed")]
        [ApiMember(Name = "DocumentQueueLastProcessed", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime LastProcessed { get { _lastProcessed = setPropertyValue(_lastProcessed, PropertyIds.DocumentQueueLastProcessed); return _lastProcessed; } set { _lastProcessed = value; } }
        /// <summary>
        /// Location and LocationDisplay are separate string properties with separate PropertyIds
        /// keys. Neither is derived from the other here.
        /// </summary>
        [DataMember(Name = "DocumentQueueLocation")]
        [ApiMember(Name = "DocumentQueueLocation", DataType = "string", IsRequired = false)]
        public TrimStringProperty Location { get { _location = setPropertyValue(_location, PropertyIds.DocumentQueueLocation); return _location; } set { _location = value; } }
        [DataMember(Name = "DocumentQueueLocationDisplay")]
        [ApiMember(Name = "DocumentQueueLocationDisplay", DataType = "string", IsRequired = false)]
        public TrimStringProperty LocationDisplay { get { _locationDisplay = setPropertyValue(_locationDisplay, PropertyIds.DocumentQueueLocationDisplay); return _locationDisplay; } set { _locationDisplay = value; } }
        [DataMember(Name = "DocumentQueueMachine")]
        [ApiMember(Name = "DocumentQueueMachine", DataType = "string", IsRequired = false)]
        public TrimStringProperty Machine { get { _machine = setPropertyValue(_machine, PropertyIds.DocumentQueueMachine); return _machine; } set { _machine = value; } }
        [DataMember(Name = "DocumentQueueMipStore")]
        [ApiMember(Name = "DocumentQueueMipStore", DataType = "object", IsRequired = false)]
        public ElectronicStoreRef MipStore { get { _mipStore = setPropertyValue(_mipStore, PropertyIds.DocumentQueueMipStore); return _mipStore; } set { _mipStore = value; } }
        /// <summary>
        /// This is the only member of this class documented with IsRequired = true. The flag only
        /// affects the documentation; nothing in this class checks it.
        /// </summary>
        [DataMember(Name = "DocumentQueueName")]
        [ApiMember(Name = "DocumentQueueName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name { get { _name = setPropertyValue(_name, PropertyIds.DocumentQueueName); return _name; } set { _name = value; } }
        /// <summary>
        /// An auto-property with no backing field that never goes through setPropertyValue, so a
        /// read returns exactly what was last assigned, or null. Its wire name has no DocumentQueue
        /// prefix, which matches the wire name the Hold class uses.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }
        /// <summary>
        /// Notes and NotesUpdateType go together as the class's ITrimNotes members, and only Notes
        /// is routed through setPropertyValue.
        /// </summary>
        [DataMember(Name = "DocumentQueueNotes")]
        [ApiMember(Name = "DocumentQueueNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes { get { _notes = setPropertyValue(_notes, PropertyIds.DocumentQueueNotes); return _notes; } set { _notes = value; } }
        /// <summary>
        /// QueueTypes drives the allowed values shown in the documentation for this property.
        /// </summary>
        [DataMember(Name = "DocumentQueueQueueType")]
        [ApiMember(Name = "DocumentQueueQueueType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("DocumentQueueQueueType", typeof(QueueTypes))]
        public TrimProperty<QueueTypes> QueueType { get { _queueType = setPropertyValue(_queueType, PropertyIds.DocumentQueueQueueType); return _queueType; } set { _queueType = value; } }
        /// <summary>
        /// A RecordTypeRef, documented as an object and keyed by
        /// PropertyIds.DocumentQueueRecordType.
        /// </summary>
        [DataMember(Name = "DocumentQueueRecordType")]
        [ApiMember(Name = "DocumentQueueRecordType", DataType = "object", IsRequired = false)]
        public RecordTypeRef RecordType { get { _recordType = setPropertyValue(_recordType, PropertyIds.DocumentQueueRecordType); return _recordType; } set { _recordType = value; } }
        /// <summary>
        /// A plain string wrapper with no allowed-values list, so the documentation puts no limit
        /// on its content.
        /// </summary>
        [DataMember(Name = "DocumentQueueSelectFilter")]
        [ApiMember(Name = "DocumentQueueSelectFilter", DataType = "string", IsRequired = false)]
        public TrimStringProperty SelectFilter { get { _selectFilter = setPropertyValue(_selectFilter, PropertyIds.DocumentQueueSelectFilter); return _selectFilter; } set { _selectFilter = value; } }
        /// <summary>
        /// Uses the SetAuthorOptions enum. SpecificAuthor at the end of the class is a separate
        /// LocationRef with its own key.
        /// </summary>
        [DataMember(Name = "DocumentQueueSetAuthorOption")]
        [ApiMember(Name = "DocumentQueueSetAuthorOption", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("DocumentQueueSetAuthorOption", typeof(SetAuthorOptions))]
        public TrimProperty<SetAuthorOptions> SetAuthorOption { get { _setAuthorOption = setPropertyValue(_setAuthorOption, PropertyIds.DocumentQueueSetAuthorOption); return _setAuthorOption; } set { _setAuthorOption = value; } }
        /// <summary>
        /// The five Show… flags that begin here are independent TrimProperty&lt;bool&gt; values,
        /// each with its own PropertyIds key.
        /// </summary>
        [DataMember(Name = "DocumentQueueShowBinaryFiles")]
        [ApiMember(Name = "DocumentQueueShowBinaryFiles", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShowBinaryFiles { get { _showBinaryFiles = setPropertyValue(_showBinaryFiles, PropertyIds.DocumentQueueShowBinaryFiles); return _showBinaryFiles; } set { _showBinaryFiles = value; } }
        [DataMember(Name = "DocumentQueueShowHiddenFiles")]
        [ApiMember(Name = "DocumentQueueShowHiddenFiles", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShowHiddenFiles { get { _showHiddenFiles = setPropertyValue(_showHiddenFiles, PropertyIds.DocumentQueueShowHiddenFiles); return _showHiddenFiles; } set { _showHiddenFiles = value; } }
        [DataMember(Name = "DocumentQueueShowReferenceFiles")]
        [ApiMember(Name = "DocumentQueueShowReferenceFiles", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShowReferenceFiles { get { _showReferenceFiles = setPropertyValue(_showReferenceFiles, PropertyIds.DocumentQueueShowReferenceFiles); return _showReferenceFiles; } set { _showReferenceFiles = value; } }
        [DataMember(Name = "DocumentQueueShowRenditions")]
        [ApiMember(Name = "DocumentQueueShowRenditions", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShowRenditions { get { _showRenditions = setPropertyValue(_showRenditions, PropertyIds.DocumentQueueShowRenditions); return _showRenditions; } set { _showRenditions = value; } }
        [DataMember(Name = "DocumentQueueShowSystemFiles")]
        [ApiMember(Name = "DocumentQueueShowSystemFiles", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShowSystemFiles { get { _showSystemFiles = setPropertyValue(_showSystemFiles, PropertyIds.DocumentQueueShowSystemFiles); return _showSystemFiles; } set { _showSystemFiles = value; } }
        /// <summary>
        /// The last setting, a LocationRef read and stored in the same way as Addressee.
        /// </summary>
        [DataMember(Name = "DocumentQueueSpecificAuthor")]
        [ApiMember(Name = "DocumentQueueSpecificAuthor", DataType = "object", IsRequired = false)]
        public LocationRef SpecificAuthor { get { _specificAuthor = setPropertyValue(_specificAuthor, PropertyIds.DocumentQueueSpecificAuthor); return _specificAuthor; } set { _specificAuthor = value; } }

        #endregion
    }
}
