/*
 * Presents one location or movement entry of a record as a data contract with twenty-five
 * properties covering contact details, movement dates and status flags. Each property has a
 * private backing field and a PropertyIds key. Its getter stores the result of setPropertyValue
 * back in the field and returns it, and its setter writes the field directly. Serialization reads
 * every property through its getter, so turning one instance into JSON calls setPropertyValue
 * twenty-five times. Unlike the keyword and linked-document wrappers, ten members omit Verb =
 * "GET" and are documented without a verb restriction.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Wraps a RecordLocation object into DataContractJsonSerializer respectable class.
    /// </summary>
    [DataContract]
	public class RecordLocationRef : TrimChildObject
	{
		/// <summary>
		/// Get the TrimUri Base Type of the object
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
		    // BaseObjectTypes.RecordLocation is what the base class receives from getTrimType for
		    // this wrapper.
		    return BaseObjectTypes.RecordLocation;
        }
		
		/// <summary>
		/// The fields carry no DataMember attribute, so only the public properties reach the
		/// serialized output, each under its RecordLocation-prefixed name.
		/// </summary>
		TrimStringProperty _comments;
		TrimDateTime _dueDate;
		TrimStringProperty _email;
		TrimStringProperty _faxNo;
		/// <summary>
		/// FromDateTime, DueDate, ReturnDateTime and LatestDateTime are separate TrimDateTime
		/// fields, each read with its own PropertyIds key, so this class never derives one date
		/// from another.
		/// </summary>
		TrimDateTime _fromDateTime;
		TrimStringProperty _idNumber;
		/// <summary>
		/// The four flags are TrimProperty&lt;bool&gt; and are documented to clients as DataType
		/// "boolean".
		/// </summary>
		TrimProperty<bool> _isComplete;
		TrimProperty<bool> _isContactNameOnly;
		TrimProperty<bool> _isOverdue;
		TrimProperty<bool> _isPrimaryContact;
		TrimDateTime _latestDateTime;
		TrimStringObject _location;
		TrimStringProperty _mobileNo;
		TrimStringProperty _name;
		TrimStringObject _organization;
		TrimStringProperty _originalName;
		TrimStringProperty _pAddress;
		TrimStringProperty _phoneNumber;
		TrimDateTime _returnDateTime;
		TrimStringProperty _sAddress;
		TrimStringObject _space;
		/// <summary>
		/// Status, TypeOfContact and TypeOfRecordLocation hold enum values wrapped in TrimProperty.
		/// They are documented as strings, with the enum members listed by ApiAllowableValues.
		/// </summary>
		TrimProperty<RecLocSubTypes> _status;
		TrimProperty<ContactType> _typeOfContact;
		TrimProperty<RecordLocationType> _typeOfRecordLocation;
		TrimStringProperty _webPage;

	    /// <summary> 
		///Any notes.
		/// </summary>
        [DataMember(Name = "RecordLocationComments")]
        [ApiMemberAttribute(Name="RecordLocationComments", DataType="string", IsRequired= false)]
        public TrimStringProperty Comments
        {
            get
            {
				// Comments has no GET verb in its metadata, so the API docs show it without a verb
				// restriction, but the getter works exactly like every other.
				_comments = setPropertyValue(_comments, PropertyIds.RecordLocationComments); 
                return _comments;
            }
            set
            {
                _comments = value;
            }
        }
	    /// <summary> 
		///The due date/time of the movement.
		/// </summary>
        [DataMember(Name = "RecordLocationDueDate")]
        [ApiMemberAttribute(Name="RecordLocationDueDate", DataType="object", IsRequired= false)]
        public TrimDateTime DueDate
        {
            get
            {
				// DueDate is read on its own, and IsOverdue below comes from its own PropertyIds
				// key rather than from comparing this date with the current time here.
				_dueDate = setPropertyValue(_dueDate, PropertyIds.RecordLocationDueDate); 
                return _dueDate;
            }
            set
            {
                _dueDate = value;
            }
        }
	    /// <summary> 
		///The organisation email address. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationEmail")]
        [ApiMemberAttribute(Name="RecordLocationEmail", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty Email
        {
            get
            {
				// Email, FaxNo, MobileNo, PAddress, PhoneNumber, SAddress and WebPage are, per
				// their summaries, linked from the organisation, yet here each is a plain
				// TrimStringProperty read by its own key.
				_email = setPropertyValue(_email, PropertyIds.RecordLocationEmail); 
                return _email;
            }
            set
            {
                _email = value;
            }
        }
	    /// <summary> 
		///The organisation Fax number. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationFaxNo")]
        [ApiMemberAttribute(Name="RecordLocationFaxNo", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty FaxNo
        {
            get
            {
				_faxNo = setPropertyValue(_faxNo, PropertyIds.RecordLocationFaxNo); 
                return _faxNo;
            }
            set
            {
                _faxNo = value;
            }
        }
	    /// <summary> 
		///The date/time from which this location/user had the file.
		/// </summary>
        [DataMember(Name = "RecordLocationFromDateTime")]
        [ApiMemberAttribute(Name="RecordLocationFromDateTime", DataType="object", IsRequired= false)]
        public TrimDateTime FromDateTime
        {
            get
            {
				_fromDateTime = setPropertyValue(_fromDateTime, PropertyIds.RecordLocationFromDateTime); 
                return _fromDateTime;
            }
            set
            {
                // The setter accepts any value without checks, so ordering between FromDateTime,
                // DueDate and ReturnDateTime is not enforced by this class.
                _fromDateTime = value;
            }
        }
	    /// <summary> 
		///The ID of the organisation or user.
		/// </summary>
        [DataMember(Name = "RecordLocationIdNumber")]
        [ApiMemberAttribute(Name="RecordLocationIdNumber", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty IdNumber
        {
            get
            {
				_idNumber = setPropertyValue(_idNumber, PropertyIds.RecordLocationIdNumber); 
                return _idNumber;
            }
            set
            {
                _idNumber = value;
            }
        }
	    /// <summary> 
		///Whether the movement has been completed.
		/// </summary>
        [DataMember(Name = "RecordLocationIsComplete")]
        [ApiMemberAttribute(Name="RecordLocationIsComplete", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsComplete
        {
            get
            {
				// Reading IsComplete writes _isComplete as a side effect, so even a getter-only
				// access such as serialization changes the field.
				_isComplete = setPropertyValue(_isComplete, PropertyIds.RecordLocationIsComplete); 
                return _isComplete;
            }
            set
            {
                _isComplete = value;
            }
        }
	    /// <summary> 
		///Is the location linked to an organisation contact, or defined as just a name?
		/// </summary>
        [DataMember(Name = "RecordLocationIsContactNameOnly")]
        [ApiMemberAttribute(Name="RecordLocationIsContactNameOnly", DataType="boolean", IsRequired= false, Verb = "GET")]
        public TrimProperty<bool> IsContactNameOnly
        {
            get
            {
				// Per the summaries, when this flag marks a name-only location, Name holds the
				// typed name instead of a linked contact.
				_isContactNameOnly = setPropertyValue(_isContactNameOnly, PropertyIds.RecordLocationIsContactNameOnly); 
                return _isContactNameOnly;
            }
            set
            {
                _isContactNameOnly = value;
            }
        }
	    /// <summary> 
		///Whether the location has become overdue. 
		/// </summary>
        [DataMember(Name = "RecordLocationIsOverdue")]
        [ApiMemberAttribute(Name="RecordLocationIsOverdue", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsOverdue
        {
            get
            {
				// IsOverdue, like IsComplete and IsPrimaryContact, omits the GET verb in its
				// metadata, while IsContactNameOnly keeps it.
				_isOverdue = setPropertyValue(_isOverdue, PropertyIds.RecordLocationIsOverdue); 
                return _isOverdue;
            }
            set
            {
                _isOverdue = value;
            }
        }
	    /// <summary> 
		///Whether the location is the primary contact.
		/// </summary>
        [DataMember(Name = "RecordLocationIsPrimaryContact")]
        [ApiMemberAttribute(Name="RecordLocationIsPrimaryContact", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsPrimaryContact
        {
            get
            {
				_isPrimaryContact = setPropertyValue(_isPrimaryContact, PropertyIds.RecordLocationIsPrimaryContact); 
                return _isPrimaryContact;
            }
            set
            {
                _isPrimaryContact = value;
            }
        }
	    /// <summary> 
		///The latest date/time associated with the movement.
		/// </summary>
        [DataMember(Name = "RecordLocationLatestDateTime")]
        [ApiMemberAttribute(Name="RecordLocationLatestDateTime", DataType="object", IsRequired=false)]
        public TrimDateTime LatestDateTime
        {
            get
            {
				_latestDateTime = setPropertyValue(_latestDateTime, PropertyIds.RecordLocationLatestDateTime); 
                return _latestDateTime;
            }
            set
            {
                _latestDateTime = value;
            }
        }
	    /// <summary> 
		///Another linked location or user.
		/// </summary>
        [DataMember(Name = "RecordLocationLocation")]
        [ApiMemberAttribute(Name="RecordLocationLocation", DataType="string", IsRequired=false)]
        public TrimStringObject Location
        {
            get
            {
				// Location is a TrimStringObject, the same wrapper type used for Organization and
				// Space, and its documentation likewise lists it as DataType "string".
				_location = setPropertyValue(_location, PropertyIds.RecordLocationLocation); 
                return _location;
            }
            set
            {
                _location = value;
            }
        }
	    /// <summary> 
		///The organisation mobile number. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationMobileNo")]
        [ApiMemberAttribute(Name="RecordLocationMobileNo", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty MobileNo
        {
            get
            {
				_mobileNo = setPropertyValue(_mobileNo, PropertyIds.RecordLocationMobileNo); 
                return _mobileNo;
            }
            set
            {
                _mobileNo = value;
            }
        }
	    /// <summary> 
		///The name can be entered temporarily if no linked contact is wanted.
		/// </summary>
        [DataMember(Name = "RecordLocationName")]
        [ApiMemberAttribute(Name="RecordLocationName", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty Name
        {
            get
            {
				// Name and OriginalName use separate keys. Per their summaries, Name is a
				// temporary name used when no contact is linked, while OriginalName is the linked
				// contact name or the typed name.
				_name = setPropertyValue(_name, PropertyIds.RecordLocationName); 
                return _name;
            }
            set
            {
                _name = value;
            }
        }
	    /// <summary> 
		///The organisation or organisation contact (when not set directly to user).
		/// </summary>
        [DataMember(Name = "RecordLocationOrganization")]
        [ApiMemberAttribute(Name="RecordLocationOrganization", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringObject Organization
        {
            get
            {
				// Organization is read through its own key, independent of the organisation-linked
				// contact fields around it, so setting it here does not refresh Email or
				// PhoneNumber in this class.
				_organization = setPropertyValue(_organization, PropertyIds.RecordLocationOrganization); 
                return _organization;
            }
            set
            {
                _organization = value;
            }
        }
	    /// <summary> 
		///The linked contact name (or the name typed for name only).
		/// </summary>
        [DataMember(Name = "RecordLocationOriginalName")]
        [ApiMemberAttribute(Name="RecordLocationOriginalName", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty OriginalName
        {
            get
            {
				_originalName = setPropertyValue(_originalName, PropertyIds.RecordLocationOriginalName); 
                return _originalName;
            }
            set
            {
                _originalName = value;
            }
        }
	    /// <summary> 
		///The organisation postal address. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationPAddress")]
        [ApiMemberAttribute(Name="RecordLocationPAddress", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty PAddress
        {
            get
            {
				_pAddress = setPropertyValue(_pAddress, PropertyIds.RecordLocationPAddress); 
                return _pAddress;
            }
            set
            {
                _pAddress = value;
            }
        }
	    /// <summary> 
		///The organisation phone number. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationPhoneNumber")]
        [ApiMemberAttribute(Name="RecordLocationPhoneNumber", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty PhoneNumber
        {
            get
            {
				_phoneNumber = setPropertyValue(_phoneNumber, PropertyIds.RecordLocationPhoneNumber); 
                return _phoneNumber;
            }
            set
            {
                _phoneNumber = value;
            }
        }
	    /// <summary> 
		///The recorded date of return.
		/// </summary>
        [DataMember(Name = "RecordLocationReturnDateTime")]
        [ApiMemberAttribute(Name="RecordLocationReturnDateTime", DataType="object", IsRequired= false)]
        public TrimDateTime ReturnDateTime
        {
            get
            {
				_returnDateTime = setPropertyValue(_returnDateTime, PropertyIds.RecordLocationReturnDateTime); 
                // ReturnDateTime is documented like the other date members, with DataType "object"
                // and no verb restriction.
                return _returnDateTime;
            }
            set
            {
                _returnDateTime = value;
            }
        }
	    /// <summary> 
		///The organisation street address. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationSAddress")]
        [ApiMemberAttribute(Name="RecordLocationSAddress", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty SAddress
        {
            get
            {
				_sAddress = setPropertyValue(_sAddress, PropertyIds.RecordLocationSAddress); 
                return _sAddress;
            }
            set
            {
                _sAddress = value;
            }
        }
	    /// <summary> 
		///The storage space the file was held in.
		/// </summary>
        [DataMember(Name = "RecordLocationSpace")]
        [ApiMemberAttribute(Name="RecordLocationSpace", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringObject Space
        {
            get
            {
				// Space is a TrimStringObject read by the RecordLocationSpace key. Its setter,
				// like the others, stores the value without going through setPropertyValue.
				_space = setPropertyValue(_space, PropertyIds.RecordLocationSpace); 
                return _space;
            }
            set
            {
                _space = value;
            }
        }
	    /// <summary> 
		///Whether the Location record is a current movement, or a history entry. 
		/// </summary>
        [DataMember(Name = "RecordLocationStatus")]
        [ApiMemberAttribute(Name="RecordLocationStatus", DataType="string", IsRequired= false, Verb = "GET")]
        [ApiAllowableValues("RecordLocationStatus", typeof(RecLocSubTypes))]
        public TrimProperty<RecLocSubTypes> Status
        {
            get
            {
				// Per its summary, Status distinguishes a current movement from a history entry,
				// and its allowed values come from RecLocSubTypes in the metadata.
				_status = setPropertyValue(_status, PropertyIds.RecordLocationStatus); 
                return _status;
            }
            set
            {
                _status = value;
            }
        }
	    /// <summary> 
		///Whether the current location is an organisation location, or a TRIM User.
		/// </summary>
        [DataMember(Name = "RecordLocationTypeOfContact")]
        [ApiMemberAttribute(Name="RecordLocationTypeOfContact", DataType="string", IsRequired=false)]
        [ApiAllowableValues("RecordLocationTypeOfContact", typeof(ContactType))]
        public TrimProperty<ContactType> TypeOfContact
        {
            get
            {
				// TypeOfContact omits the GET verb, while TypeOfRecordLocation below keeps it, so
				// only the latter is documented as GET-only.
				_typeOfContact = setPropertyValue(_typeOfContact, PropertyIds.RecordLocationTypeOfContact); 
                return _typeOfContact;
            }
            set
            {
                _typeOfContact = value;
            }
        }
	    /// <summary> 
		///Whether the record is held internally, or externally, and whether a physical file or electronic. 
		/// </summary>
        [DataMember(Name = "RecordLocationTypeOfRecordLocation")]
        [ApiMemberAttribute(Name="RecordLocationTypeOfRecordLocation", DataType="string", IsRequired= false, Verb = "GET")]
        [ApiAllowableValues("RecordLocationTypeOfRecordLocation", typeof(RecordLocationType))]
        public TrimProperty<RecordLocationType> TypeOfRecordLocation
        {
            get
            {
				// The allowed values for this member come from RecordLocationType through
				// ApiAllowableValues, and the getter reads it through setPropertyValue like the
				// rest.
				_typeOfRecordLocation = setPropertyValue(_typeOfRecordLocation, PropertyIds.RecordLocationTypeOfRecordLocation); 
                return _typeOfRecordLocation;
            }
            set
            {
                _typeOfRecordLocation = value;
            }
        }
	    /// <summary> 
		///The organisation web page. Linked from organisation.
		/// </summary>
        [DataMember(Name = "RecordLocationWebPage")]
        [ApiMemberAttribute(Name="RecordLocationWebPage", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty WebPage
        {
            get
            {
				// WebPage is the last of the twenty-five properties the data contract writes. Like
				// every setter here, its setter leaves setPropertyValue to the next read.
				_webPage = setPropertyValue(_webPage, PropertyIds.RecordLocationWebPage); 
                return _webPage;
            }
            set
            {
                _webPage = value;
            }
        }
	}
}
