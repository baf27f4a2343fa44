using System.Runtime.Serialization;
using ServiceStack;

// resharper disable InconsistentNaming

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Request model for updating a record location over POST /RecordLocation. Every data property
    /// has the same shape: a private backing field, a getter that passes the field to
    /// setPropertyValue together with a property id and stores the result back into the field, and
    /// a plain setter. The getter reassigns the field on every read, so whatever setPropertyValue
    /// returns becomes the cached value. A value assigned through the setter is still passed
    /// through setPropertyValue on the next read.
    /// </summary>
    [Api("Update a RecordLocation object.", BodyParameter = GenerateBodyParameter.Always)]
    [Route("/RecordLocation", "POST" )]
    [DataContract]
    public class RecordLocation : TrimChildObject
    {
        /// <summary>
        /// Get the TrimType for this type TrimObject
        /// </summary>
        /// <returns>BaseObjectTypes </returns>
        protected override BaseObjectTypes getTrimType()
        {
            // The type tag returned here identifies this model to the shared base class. It must
            // stay paired with this class; returning a different BaseObjectTypes value would make
            // the base treat these properties as belonging to another object type.
            return BaseObjectTypes.RecordLocation;
        }

        /// <summary>
        /// Update an existing object from this object's values.
        /// </summary>
        [ApiAllowableValues("NotesUpdateType", typeof(IXVEVO.GARROLOR.ServiceModel.NotesUpdateType))]
        [ApiMember( Name="NotesUpdateType", DataType="string", IsRequired = false)]
        [DataMember (Name = "NotesUpdateType")]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.NotesUpdateType> NotesUpdateType { get;	set; }

        /// <summary>
        /// Backing field for Comments. It starts out null and is filled the first time the getter
        /// runs.
        /// </summary>
        private TrimStringProperty _comments;
        /// <summary>
        ///  Gets the Comments for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.Comments"/> property.</P></remarks>
        [DataMember(Name="RecordLocationComments")]
        [ApiMember(Name="RecordLocationComments", DataType="string", IsRequired=false)]
        public TrimStringProperty Comments {
            get { 
                // The property id has to match the one declared for this member. Pairing it with
                // the wrong id would look up or store a value under another property's slot, and
                // the compiler would not catch it.
                _comments = setPropertyValue<TrimStringProperty>( _comments, ServiceModel.PropertyIds.RecordLocationComments);
                return _comments;
            }
            
            set { _comments = value; }
        }
        
        private TrimDateTime _dueDate;
        /// <summary>
        ///  Gets the DueDate for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.DueDate"/> property.</P></remarks>
        [DataMember(Name="RecordLocationDueDate")]
        [ApiMember(Name="RecordLocationDueDate", DataType="object", IsRequired=false)]
        public TrimDateTime DueDate {
            get { 
                // Date values use TrimDateTime rather than DateTime, so they can be null and pass
                // through the same lookup as every other wrapped property.
                _dueDate = setPropertyValue<TrimDateTime>( _dueDate, ServiceModel.PropertyIds.RecordLocationDueDate);
                return _dueDate;
            }
            
            set { _dueDate = value; }
        }
        
        private TrimStringProperty _email;
        /// <summary>
        ///  Gets the Email for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.Email"/> property.</P></remarks>
        [DataMember(Name="RecordLocationEmail")]
        [ApiMember(Name="RecordLocationEmail", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Email {
            get { 
                // Several members are tagged Verb="GET" in ApiMember, so the generated
                // documentation lists them for GET only even though this route is declared for
                // POST. The getter itself treats them no differently from the others.
                _email = setPropertyValue<TrimStringProperty>( _email, ServiceModel.PropertyIds.RecordLocationEmail);
                return _email;
            }
            
            set { _email = value; }
        }
        
        private TrimStringProperty _faxNo;
        /// <summary>
        ///  Gets the FaxNo for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.FaxNo"/> property.</P></remarks>
        [DataMember(Name="RecordLocationFaxNo")]
        [ApiMember(Name="RecordLocationFaxNo", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FaxNo {
            get { 
                _faxNo = setPropertyValue<TrimStringProperty>( _faxNo, ServiceModel.PropertyIds.RecordLocationFaxNo);
                return _faxNo;
            }
            
            set { _faxNo = value; }
        }
        
        private TrimDateTime _fromDateTime;
        /// <summary>
        ///  Gets the FromDateTime for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.FromDateTime"/> property.</P></remarks>
        [DataMember(Name="RecordLocationFromDateTime")]
        [ApiMember(Name="RecordLocationFromDateTime", DataType="object", IsRequired=false)]
        public TrimDateTime FromDateTime {
            get { 
                _fromDateTime = setPropertyValue<TrimDateTime>( _fromDateTime, ServiceModel.PropertyIds.RecordLocationFromDateTime);
                return _fromDateTime;
            }
            
            set { _fromDateTime = value; }
        }
        
        private TrimStringProperty _idNumber;
        /// <summary>
        ///  Gets the IdNumber for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.IdNumber"/> property.</P></remarks>
        [DataMember(Name="RecordLocationIdNumber")]
        [ApiMember(Name="RecordLocationIdNumber", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty IdNumber {
            get { 
                _idNumber = setPropertyValue<TrimStringProperty>( _idNumber, ServiceModel.PropertyIds.RecordLocationIdNumber);
                return _idNumber;
            }
            
            set { _idNumber = value; }
        }
        
        private TrimProperty<bool> _isComplete;
        /// <summary>
        ///  Gets the IsComplete for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.IsComplete"/> property.</P></remarks>
        [DataMember(Name="RecordLocationIsComplete")]
        [ApiMember(Name="RecordLocationIsComplete", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsComplete {
            get { 
                // TrimProperty<bool> wraps the flag, so "not supplied" can be told apart from
                // false. A bare bool would always serialize as either true or false.
                _isComplete = setPropertyValue<TrimProperty<bool>>( _isComplete, ServiceModel.PropertyIds.RecordLocationIsComplete);
                return _isComplete;
            }
            
            set { _isComplete = value; }
        }
        
        private TrimProperty<bool> _isContactNameOnly;
        /// <summary>
        ///  Gets the IsContactNameOnly for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.IsContactNameOnly"/> property.</P></remarks>
        [DataMember(Name="RecordLocationIsContactNameOnly")]
        [ApiMember(Name="RecordLocationIsContactNameOnly", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsContactNameOnly {
            get { 
                _isContactNameOnly = setPropertyValue<TrimProperty<bool>>( _isContactNameOnly, ServiceModel.PropertyIds.RecordLocationIsContactNameOnly);
                return _isContactNameOnly;
            }
            
            set { _isContactNameOnly = value; }
        }
        
        private TrimProperty<bool> _isOverdue;
        /// <summary>
        ///  Gets the IsOverdue for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.IsOverdue"/> property.</P></remarks>
        [DataMember(Name="RecordLocationIsOverdue")]
        [ApiMember(Name="RecordLocationIsOverdue", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsOverdue {
            get { 
                _isOverdue = setPropertyValue<TrimProperty<bool>>( _isOverdue, ServiceModel.PropertyIds.RecordLocationIsOverdue);
                return _isOverdue;
            }
            
            set { _isOverdue = value; }
        }
        
        private TrimProperty<bool> _isPrimaryContact;
        /// <summary>
        ///  Gets the IsPrimaryContact for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.IsPrimaryContact"/> property.</P></remarks>
        [DataMember(Name="RecordLocationIsPrimaryContact")]
        [ApiMember(Name="RecordLocationIsPrimaryContact", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsPrimaryContact {
            get { 
                _isPrimaryContact = setPropertyValue<TrimProperty<bool>>( _isPrimaryContact, ServiceModel.PropertyIds.RecordLocationIsPrimaryContact);
                return _isPrimaryContact;
            }
            
            set { _isPrimaryContact = value; }
        }
        
        private TrimDateTime _latestDateTime;
        /// <summary>
        ///  Gets the LatestDateTime for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.LatestDateTime"/> property.</P></remarks>
        [DataMember(Name="RecordLocationLatestDateTime")]
        [ApiMember(Name="RecordLocationLatestDateTime", DataType="object", IsRequired=false)]
        public TrimDateTime LatestDateTime {
            get { 
                _latestDateTime = setPropertyValue<TrimDateTime>( _latestDateTime, ServiceModel.PropertyIds.RecordLocationLatestDateTime);
                return _latestDateTime;
            }
            
            set { _latestDateTime = value; }
        }
        
        private LocationRef _location;
        /// <summary>
        ///  Gets the Location for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.Location"/> property.</P></remarks>
        [DataMember(Name="RecordLocationLocation")]
        [ApiMember(Name="RecordLocationLocation", DataType="object", IsRequired=false)]
        public LocationRef Location {
            get { 
                // Location and Organization are both LocationRef references, each looked up under
                // its own property id. Swapping the ids would silently exchange the two values.
                _location = setPropertyValue<LocationRef>( _location, ServiceModel.PropertyIds.RecordLocationLocation);
                return _location;
            }
            
            set { _location = value; }
        }
        
        private TrimStringProperty _mobileNo;
        /// <summary>
        ///  Gets the MobileNo for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.MobileNo"/> property.</P></remarks>
        [DataMember(Name="RecordLocationMobileNo")]
        [ApiMember(Name="RecordLocationMobileNo", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty MobileNo {
            get { 
                _mobileNo = setPropertyValue<TrimStringProperty>( _mobileNo, ServiceModel.PropertyIds.RecordLocationMobileNo);
                return _mobileNo;
            }
            
            set { _mobileNo = value; }
        }
        
        private TrimStringProperty _name;
        /// <summary>
        ///  Gets the Name for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.Name"/> property.</P></remarks>
        [DataMember(Name="RecordLocationName")]
        [ApiMember(Name="RecordLocationName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Name {
            get { 
                _name = setPropertyValue<TrimStringProperty>( _name, ServiceModel.PropertyIds.RecordLocationName);
                return _name;
            }
            
            set { _name = value; }
        }
        
        private LocationRef _organization;
        /// <summary>
        ///  Gets the Organization for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.Organization"/> property.</P></remarks>
        [DataMember(Name="RecordLocationOrganization")]
        [ApiMember(Name="RecordLocationOrganization", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef Organization {
            get { 
                _organization = setPropertyValue<LocationRef>( _organization, ServiceModel.PropertyIds.RecordLocationOrganization);
                return _organization;
            }
            
            set { _organization = value; }
        }
        
        private TrimStringProperty _originalName;
        /// <summary>
        ///  Gets the OriginalName for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.OriginalName"/> property.</P></remarks>
        [DataMember(Name="RecordLocationOriginalName")]
        [ApiMember(Name="RecordLocationOriginalName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty OriginalName {
            get { 
                _originalName = setPropertyValue<TrimStringProperty>( _originalName, ServiceModel.PropertyIds.RecordLocationOriginalName);
                return _originalName;
            }
            
            set { _originalName = value; }
        }
        
        private TrimStringProperty _pAddress;
        /// <summary>
        ///  Gets the PAddress for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.PAddress"/> property.</P></remarks>
        [DataMember(Name="RecordLocationPAddress")]
        [ApiMember(Name="RecordLocationPAddress", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty PAddress {
            get { 
                _pAddress = setPropertyValue<TrimStringProperty>( _pAddress, ServiceModel.PropertyIds.RecordLocationPAddress);
                return _pAddress;
            }
            
            set { _pAddress = value; }
        }
        
        private TrimStringProperty _phoneNumber;
        /// <summary>
        ///  Gets the PhoneNumber for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.PhoneNumber"/> property.</P></remarks>
        [DataMember(Name="RecordLocationPhoneNumber")]
        [ApiMember(Name="RecordLocationPhoneNumber", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty PhoneNumber {
            get { 
                _phoneNumber = setPropertyValue<TrimStringProperty>( _phoneNumber, ServiceModel.PropertyIds.RecordLocationPhoneNumber);
                return _phoneNumber;
            }
            
            set { _phoneNumber = value; }
        }
        
        private TrimDateTime _returnDateTime;
        /// <summary>
        ///  Gets the ReturnDateTime for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.ReturnDateTime"/> property.</P></remarks>
        [DataMember(Name="RecordLocationReturnDateTime")]
        [ApiMember(Name="RecordLocationReturnDateTime", DataType="object", IsRequired=false)]
        public TrimDateTime ReturnDateTime {
            get { 
                _returnDateTime = setPropertyValue<TrimDateTime>( _returnDateTime, ServiceModel.PropertyIds.RecordLocationReturnDateTime);
                return _returnDateTime;
            }
            
            set { _returnDateTime = value; }
        }
        
        private TrimStringProperty _sAddress;
        /// <summary>
        ///  Gets the SAddress for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.SAddress"/> property.</P></remarks>
        [DataMember(Name="RecordLocationSAddress")]
        [ApiMember(Name="RecordLocationSAddress", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty SAddress {
            get { 
                _sAddress = setPropertyValue<TrimStringProperty>( _sAddress, ServiceModel.PropertyIds.RecordLocationSAddress);
                return _sAddress;
            }
            
            set { _sAddress = value; }
        }
        
        private SpaceRef _space;
        /// <summary>
        ///  Gets the Space for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.Space"/> property.</P></remarks>
        [DataMember(Name="RecordLocationSpace")]
        [ApiMember(Name="RecordLocationSpace", DataType="object", IsRequired=false, Verb="GET")]
        public SpaceRef Space {
            get { 
                _space = setPropertyValue<SpaceRef>( _space, ServiceModel.PropertyIds.RecordLocationSpace);
                return _space;
            }
            
            set { _space = value; }
        }
        
        private TrimProperty<RecLocSubTypes> _status;
        /// <summary>
        ///  Gets the Status for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.Status"/> property.</P></remarks>
        [DataMember(Name="RecordLocationStatus")]
        [ApiAllowableValues("RecordLocationStatus", typeof(IXVEVO.GARROLOR.ServiceModel.RecLocSubTypes))]
        [ApiMember(Name="RecordLocationStatus", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<RecLocSubTypes> Status {
            get { 
                // The enum-typed wrappers carry an ApiAllowableValues attribute that lists the
                // enum members in the documentation. Renaming an enum member changes the strings
                // that clients are allowed to send.
                _status = setPropertyValue<TrimProperty<RecLocSubTypes>>( _status, ServiceModel.PropertyIds.RecordLocationStatus);
                return _status;
            }
            
            set { _status = value; }
        }
        
        private TrimProperty<ContactType> _typeOfContact;
        /// <summary>
        ///  Gets the TypeOfContact for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.TypeOfContact"/> property.</P></remarks>
        [DataMember(Name="RecordLocationTypeOfContact")]
        [ApiAllowableValues("RecordLocationTypeOfContact", typeof(IXVEVO.GARROLOR.ServiceModel.ContactType))]
        [ApiMember(Name="RecordLocationTypeOfContact", DataType="string", IsRequired=false)]
        public TrimProperty<ContactType> TypeOfContact {
            get { 
                _typeOfContact = setPropertyValue<TrimProperty<ContactType>>( _typeOfContact, ServiceModel.PropertyIds.RecordLocationTypeOfContact);
                return _typeOfContact;
            }
            
            set { _typeOfContact = value; }
        }
        
        private TrimProperty<RecordLocationType> _typeOfRecordLocation;
        /// <summary>
        ///  Gets the TypeOfRecordLocation for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordLocation.TypeOfRecordLocation"/> property.</P></remarks>
        [DataMember(Name="RecordLocationTypeOfRecordLocation")]
        [ApiAllowableValues("RecordLocationTypeOfRecordLocation", typeof(IXVEVO.GARROLOR.ServiceModel.RecordLocationType))]
        [ApiMember(Name="RecordLocationTypeOfRecordLocation", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<RecordLocationType> TypeOfRecordLocation {
            get { 
                _typeOfRecordLocation = setPropertyValue<TrimProperty<RecordLocationType>>( _typeOfRecordLocation, ServiceModel.PropertyIds.RecordLocationTypeOfRecordLocation);
                return _typeOfRecordLocation;
            }
            
            set { _typeOfRecordLocation = value; }
        }
        
        private TrimStringProperty _webPage;
        /// <summary>
        ///  Gets the WebPage for this TrimRecordLocation
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimMainObject.WebPage"/> property.</P></remarks>
        [DataMember(Name="RecordLocationWebPage")]
        [ApiMember(Name="RecordLocationWebPage", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty WebPage {
            get { 
                _webPage = setPropertyValue<TrimStringProperty>( _webPage, ServiceModel.PropertyIds.RecordLocationWebPage);
                return _webPage;
            }
            
            set { _webPage = value; }
        }
    }
}
