/*
 * Defines a serializable reference object for a document queue whose settings are exposed as
 * properties, each backed by a private field. Every property getter passes its field and a
 * property key to the inherited setPropertyValue. It writes the returned value back into the field
 * before returning it, so the field holds whatever that call yields. Setters store the given value
 * unchanged. Wire names come from the DataMember attributes and mostly differ from the C# property
 * names, while the ServiceStack ApiMember and ApiAllowableValues attributes describe each member's
 * type, requiredness and enum choices for API metadata.
 */
using System.Runtime.Serialization;
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a TRIM Document Queue.
    /// </summary>
	[DataContract]
    public class DocumentQueueRef : TrimMainObjectRef
    {
		/// <summary>
		/// Backing fields, one per public property. Each is read and then overwritten by its own
		/// getter, so after a get the field reflects what setPropertyValue returned rather than
		/// only what a setter assigned.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		private string[] _allowedAccessControls;
		private TrimStringProperty _accessControl;
		private TrimStringObject _addressee;
		private TrimProperty<bool> _allowAutomaticProcessing;
		private TrimStringObject _alternativeContainer;
		private TrimProperty<bool> _autoViewDocuments;
		private TrimStringObject _checkinAs;
		private TrimStringObject _classification;
		private TrimProperty<bool> _confirmCheckIn;
		private TrimStringObject _container;
		private TrimProperty<bool> _displayEntryForm;
		private TrimProperty<DocumentUpdateStyles> _documentUpdateStyle;
		private TrimProperty<EmailUpdateStyles> _emailUpdateStyle;
		private TrimProperty<bool> _ignoreOriginals;
		private TrimDateTime _lastProcessed;
		private TrimStringProperty _location;
		private TrimStringProperty _locationDisplay;
		private TrimStringProperty _machine;
		private TrimStringObject _mipStore;
		private TrimStringProperty _name;
		private TrimStringProperty _notes;
		private TrimProperty<QueueTypes> _queueType;
		private TrimStringObject _recordType;
		private TrimStringProperty _selectFilter;
		private TrimProperty<SetAuthorOptions> _setAuthorOption;
		private TrimProperty<bool> _showBinaryFiles;
		private TrimProperty<bool> _showHiddenFiles;
		private TrimProperty<bool> _showReferenceFiles;
		private TrimProperty<bool> _showRenditions;
		private TrimProperty<bool> _showSystemFiles;
		private TrimStringObject _specificAuthor;

		/// <summary>
		/// Supplies BaseObjectTypes.DocumentQueue as this reference's object type through the
		/// overridable hook declared on the base class.
		/// </summary>
		protected override BaseObjectTypes getTrimType() {
			return BaseObjectTypes.DocumentQueue;
        }
				
		/// <summary>
		/// Serialized as AccessControlList with no ApiMember metadata; unlike most members below,
		/// its getter passes a literal string key instead of a PropertyIds value.
		/// </summary>
		[DataMember(Name="AccessControlList")]
			public TrimAccessControlList AccessControlList 
			{		
				get { 
					// The explicit type argument fixes setPropertyValue's generic parameter. The
					// result replaces the field, so the next get starts from that value.
					_accessControlList = this.setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList"); 
					return _accessControlList;
				}
				set { _accessControlList = value; }
			}
		/// <summary>
		/// A plain string array rather than a wrapped property type, likewise looked up by a
		/// literal string key matching its wire name.
		/// </summary>
		[DataMember(Name="AllowedAccessControls")]
			public string[] AllowedAccessControls 
			{		
				get { 
					_allowedAccessControls = this.setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls"); 
					return _allowedAccessControls;
				}
				set { _allowedAccessControls = value; }
			}

		/// <summary>
		/// The wire name DocumentQueueAccessControl differs from the lookup key:
		/// nameof(AccessControl) passes the string AccessControl to setPropertyValue, so renaming
		/// this property also changes the key it is looked up by.
		/// </summary>
		[DataMember(Name = "DocumentQueueAccessControl")]
		public TrimStringProperty AccessControl
		{
			get { return _accessControl = setPropertyValue(_accessControl, nameof (AccessControl)); }
			set { _accessControl = value; }
		}

		/// <summary>
		/// Serialized and documented as DocumentQueueAddressee while code calls it Addressee. From
		/// here on, the wire name and the PropertyIds member passed in the getter share the same
		/// prefixed form for every property.
		/// </summary>
		[DataMember(Name = "DocumentQueueAddressee")]
		[ApiMember (DataType = "string", Name = "DocumentQueueAddressee", IsRequired = false)]
		public TrimStringObject Addressee
		{
			// The assignment inside the return stores setPropertyValue's result in the field and
			// hands that same value to the caller in one expression.
			get { return _addressee = setPropertyValue(_addressee, PropertyIds.DocumentQueueAddressee); }
			set { _addressee = value; }
		}

		/// <summary>
		/// Boolean settings use TrimProperty&lt;bool&gt; and are advertised with DataType boolean
		/// in the API metadata.
		/// </summary>
		[DataMember(Name = "DocumentQueueAllowAutomaticProcessing")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueAllowAutomaticProcessing", IsRequired = false)]
		public TrimProperty<bool> AllowAutomaticProcessing
		{
			get { return _allowAutomaticProcessing = setPropertyValue(_allowAutomaticProcessing, PropertyIds.DocumentQueueAllowAutomaticProcessing); }
			set { _allowAutomaticProcessing = value; }
		}

		[DataMember(Name = "DocumentQueueAlternativeContainer")]
		[ApiMember (DataType = "string", Name = "DocumentQueueAlternativeContainer", IsRequired = false)]
		public TrimStringObject AlternativeContainer
		{
			get { return _alternativeContainer = setPropertyValue(_alternativeContainer, PropertyIds.DocumentQueueAlternativeContainer); }
			set { _alternativeContainer = value; }
		}

		[DataMember(Name = "DocumentQueueAutoViewDocuments")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueAutoViewDocuments", IsRequired = false)]
		public TrimProperty<bool> AutoViewDocuments
		{
			get { return _autoViewDocuments = setPropertyValue(_autoViewDocuments, PropertyIds.DocumentQueueAutoViewDocuments); }
			set { _autoViewDocuments = value; }
		}

		[DataMember(Name = "DocumentQueueCheckinAs")]
		[ApiMember (DataType = "string", Name = "DocumentQueueCheckinAs", IsRequired = false)]
		public TrimStringObject CheckinAs
		{
			get { return _checkinAs = setPropertyValue(_checkinAs, PropertyIds.DocumentQueueCheckinAs); }
			set { _checkinAs = value; }
		}

		[DataMember(Name = "DocumentQueueClassification")]
		[ApiMember (DataType = "string", Name = "DocumentQueueClassification", IsRequired = false)]
		public TrimStringObject Classification
		{
			get { return _classification = setPropertyValue(_classification, PropertyIds.DocumentQueueClassification); }
			set { _classification = value; }
		}

		[DataMember(Name = "DocumentQueueConfirmCheckIn")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueConfirmCheckIn", IsRequired = false)]
		public TrimProperty<bool> ConfirmCheckIn
		{
			get { return _confirmCheckIn = setPropertyValue(_confirmCheckIn, PropertyIds.DocumentQueueConfirmCheckIn); }
			set { _confirmCheckIn = value; }
		}

		[DataMember(Name = "DocumentQueueContainer")]
		[ApiMember (DataType = "string", Name = "DocumentQueueContainer", IsRequired = false)]
		public TrimStringObject Container
		{
			get { return _container = setPropertyValue(_container, PropertyIds.DocumentQueueContainer); }
			set { _container = value; }
		}

		[DataMember(Name = "DocumentQueueDisplayEntryForm")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueDisplayEntryForm", IsRequired = false)]
		public TrimProperty<bool> DisplayEntryForm
		{
			get { return _displayEntryForm = setPropertyValue(_displayEntryForm, PropertyIds.DocumentQueueDisplayEntryForm); }
			set { _displayEntryForm = value; }
		}

		/// <summary>
		/// The API metadata presents this enum-backed value as a string, and ApiAllowableValues
		/// lists the DocumentUpdateStyles members as its permitted values, so the documented
		/// choices follow that enum's members.
		/// </summary>
		[DataMember(Name = "DocumentQueueDocumentUpdateStyle")]
		[ApiMember (DataType = "string", Name = "DocumentQueueDocumentUpdateStyle", IsRequired = false)]
		[ApiAllowableValues("DocumentQueueDocumentUpdateStyle", typeof(DocumentUpdateStyles))]
		public TrimProperty<DocumentUpdateStyles> DocumentUpdateStyle
		{
			get { return _documentUpdateStyle = setPropertyValue(_documentUpdateStyle, PropertyIds.DocumentQueueDocumentUpdateStyle); }
			set { _documentUpdateStyle = value; }
		}

		/// <summary>
		/// Follows the same enum pattern as DocumentUpdateStyle, with permitted values taken from
		/// EmailUpdateStyles.
		/// </summary>
		[DataMember(Name = "DocumentQueueEmailUpdateStyle")]
		[ApiMember (DataType = "string", Name = "DocumentQueueEmailUpdateStyle", IsRequired = false)]
		[ApiAllowableValues("DocumentQueueEmailUpdateStyle", typeof(EmailUpdateStyles))]
		public TrimProperty<EmailUpdateStyles> EmailUpdateStyle
		{
			get { return _emailUpdateStyle = setPropertyValue(_emailUpdateStyle, PropertyIds.DocumentQueueEmailUpdateStyle); }
			set { _emailUpdateStyle = value; }
		}

		[DataMember(Name = "DocumentQueueIgnoreOriginals")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueIgnoreOriginals", IsRequired = false)]
		public TrimProperty<bool> IgnoreOriginals
		{
			get { return _ignoreOriginals = setPropertyValue(_ignoreOriginals, PropertyIds.DocumentQueueIgnoreOriginals); }
			set { _ignoreOriginals = value; }
		}

		/// <summary>
		/// Documented with DataType object and Verb GET, so its metadata entry is tied to the GET
		/// verb; no other member in this class specifies a verb.
		/// </summary>
		[DataMember(Name = "DocumentQueueLastProcessed")]
		[ApiMember (DataType = "object", Name = "DocumentQueueLastProcessed", IsRequired = false, Verb = "GET")]
		public TrimDateTime LastProcessed
		{
			get { return _lastProcessed = setPropertyValue(_lastProcessed, PropertyIds.DocumentQueueLastProcessed); }
			set { _lastProcessed = value; }
		}

		/// <summary>
		/// Location and LocationDisplay have separate fields and separate PropertyIds keys; setting
		/// one in this class leaves the other untouched.
		/// </summary>
		[DataMember(Name = "DocumentQueueLocation")]
		[ApiMember (DataType = "string", Name = "DocumentQueueLocation", IsRequired = false)]
		public TrimStringProperty Location
		{
			get { return _location = setPropertyValue(_location, PropertyIds.DocumentQueueLocation); }
			set { _location = value; }
		}

		[DataMember(Name = "DocumentQueueLocationDisplay")]
		[ApiMember (DataType = "string", Name = "DocumentQueueLocationDisplay", IsRequired = false)]
		public TrimStringProperty LocationDisplay
		{
			get { return _locationDisplay = setPropertyValue(_locationDisplay, PropertyIds.DocumentQueueLocationDisplay); }
			set { _locationDisplay = value; }
		}

		[DataMember(Name = "DocumentQueueMachine")]
		[ApiMember (DataType = "string", Name = "DocumentQueueMachine", IsRequired = false)]
		public TrimStringProperty Machine
		{
			get { return _machine = setPropertyValue(_machine, PropertyIds.DocumentQueueMachine); }
			set { _machine = value; }
		}

		[DataMember(Name = "DocumentQueueMipStore")]
		[ApiMember (DataType = "string", Name = "DocumentQueueMipStore", IsRequired = false)]
		public TrimStringObject MipStore
		{
			get { return _mipStore = setPropertyValue(_mipStore, PropertyIds.DocumentQueueMipStore); }
			set { _mipStore = value; }
		}

		/// <summary>
		/// The only member marked IsRequired = true in the API metadata. The class itself does not
		/// enforce this, since the setter stores any value, including null.
		/// </summary>
		[DataMember(Name = "DocumentQueueName")]
		[ApiMember (DataType = "string", Name = "DocumentQueueName", IsRequired = true)]
		public TrimStringProperty Name
		{
			get { return _name = setPropertyValue(_name, PropertyIds.DocumentQueueName); }
			set { _name = value; }
		}

		[DataMember(Name = "DocumentQueueNotes")]
		[ApiMember (DataType = "string", Name = "DocumentQueueNotes", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get { return _notes = setPropertyValue(_notes, PropertyIds.DocumentQueueNotes); }
			set { _notes = value; }
		}

		[DataMember(Name = "DocumentQueueQueueType")]
		[ApiMember (DataType = "string", Name = "DocumentQueueQueueType", IsRequired = false)]
		[ApiAllowableValues("DocumentQueueQueueType", typeof(QueueTypes))]
		public TrimProperty<QueueTypes> QueueType
		{
			// Enum-backed like the update styles, with allowable values drawn from QueueTypes.
			get { return _queueType = setPropertyValue(_queueType, PropertyIds.DocumentQueueQueueType); }
			set { _queueType = value; }
		}

		/// <summary>
		/// Like every TrimStringObject member here, it is documented to clients with DataType
		/// string even though its C# type is a wrapper object.
		/// </summary>
		[DataMember(Name = "DocumentQueueRecordType")]
		[ApiMember (DataType = "string", Name = "DocumentQueueRecordType", IsRequired = false)]
		public TrimStringObject RecordType
		{
			get { return _recordType = setPropertyValue(_recordType, PropertyIds.DocumentQueueRecordType); }
			set { _recordType = value; }
		}

		[DataMember(Name = "DocumentQueueSelectFilter")]
		[ApiMember (DataType = "string", Name = "DocumentQueueSelectFilter", IsRequired = false)]
		public TrimStringProperty SelectFilter
		{
			get { return _selectFilter = setPropertyValue(_selectFilter, PropertyIds.DocumentQueueSelectFilter); }
			set { _selectFilter = value; }
		}

		/// <summary>
		/// Allowable values come from SetAuthorOptions. SpecificAuthor below is kept in its own
		/// field and key, so this option and that value are read and written independently.
		/// </summary>
		[DataMember(Name = "DocumentQueueSetAuthorOption")]
		[ApiMember (DataType = "string", Name = "DocumentQueueSetAuthorOption", IsRequired = false)]
		[ApiAllowableValues("DocumentQueueSetAuthorOption", typeof(SetAuthorOptions))]
		public TrimProperty<SetAuthorOptions> SetAuthorOption
		{
			get { return _setAuthorOption = setPropertyValue(_setAuthorOption, PropertyIds.DocumentQueueSetAuthorOption); }
			set { _setAuthorOption = value; }
		}

		/// <summary>
		/// The four Show*Files flags and ShowRenditions are independent booleans, and each getter
		/// consults only its own PropertyIds entry.
		/// </summary>
		[DataMember(Name = "DocumentQueueShowBinaryFiles")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueShowBinaryFiles", IsRequired = false)]
		public TrimProperty<bool> ShowBinaryFiles
		{
			get { return _showBinaryFiles = setPropertyValue(_showBinaryFiles, PropertyIds.DocumentQueueShowBinaryFiles); }
			set { _showBinaryFiles = value; }
		}

		[DataMember(Name = "DocumentQueueShowHiddenFiles")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueShowHiddenFiles", IsRequired = false)]
		public TrimProperty<bool> ShowHiddenFiles
		{
			get { return _showHiddenFiles = setPropertyValue(_showHiddenFiles, PropertyIds.DocumentQueueShowHiddenFiles); }
			set { _showHiddenFiles = value; }
		}

		[DataMember(Name = "DocumentQueueShowReferenceFiles")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueShowReferenceFiles", IsRequired = false)]
		public TrimProperty<bool> ShowReferenceFiles
		{
			get { return _showReferenceFiles = setPropertyValue(_showReferenceFiles, PropertyIds.DocumentQueueShowReferenceFiles); }
			set { _showReferenceFiles = value; }
		}

		[DataMember(Name = "DocumentQueueShowRenditions")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueShowRenditions", IsRequired = false)]
		public TrimProperty<bool> ShowRenditions
		{
			get { return _showRenditions = setPropertyValue(_showRenditions, PropertyIds.DocumentQueueShowRenditions); }
			set { _showRenditions = value; }
		}

		[DataMember(Name = "DocumentQueueShowSystemFiles")]
		[ApiMember (DataType = "boolean", Name = "DocumentQueueShowSystemFiles", IsRequired = false)]
		public TrimProperty<bool> ShowSystemFiles
		{
			get { return _showSystemFiles = setPropertyValue(_showSystemFiles, PropertyIds.DocumentQueueShowSystemFiles); }
			set { _showSystemFiles = value; }
		}

		/// <summary>
		/// Last member. A new property following this pattern needs its own backing field, a
		/// DataMember name, and a matching PropertyIds key passed to setPropertyValue in its
		/// getter.
		/// </summary>
		[DataMember(Name = "DocumentQueueSpecificAuthor")]
		[ApiMember (DataType = "string", Name = "DocumentQueueSpecificAuthor", IsRequired = false)]
		public TrimStringObject SpecificAuthor
		{
			get { return _specificAuthor = setPropertyValue(_specificAuthor, PropertyIds.DocumentQueueSpecificAuthor); }
			set { _specificAuthor = value; }
		}
    }

}
