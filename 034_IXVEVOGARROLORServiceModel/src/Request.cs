/*
 * Defines the body of a POST to /Request as a ServiceStack data contract, and declares
 * RequestsResponse as its reply type through IReturn. It carries the request's field values plus
 * an optional CompleteRequest action. Most general properties keep a private backing field. Their
 * getter passes that field and a Request* PropertyIds key to the inherited setPropertyValue, keeps
 * whatever comes back and returns it. Their setter only stores the given value. CompleteRequest
 * and NotesUpdateType are plain auto-properties that skip this step, and getTrimType ties the
 * class to BaseObjectTypes.Request.
 */
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update a Request object.
    /// </summary>
    [DataContract]
    [Route("/Request", "POST"), ApiAttribute("Update a Request object.", BodyParameter = 0)]
    public class Request : TrimMainObject, IReturn<RequestsResponse>, ITrimNotes
    {                // POST

        #region MemberFunctions
        /// <summary>
        /// This is the only overridden member in the class. It pins the object kind to
        /// BaseObjectTypes.Request, the same kind whose Request* PropertyIds keys every getter
        /// below hands to setPropertyValue, so the tag and those keys must change together.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Request; }
        #endregion

        #region MemberVariables
        /// <summary>
        /// Backing fields, one per general property, in the same order as the properties below.
        /// Each starts at its type's default and changes only through its property's setter or
        /// through the value its getter gets back from setPropertyValue.
        /// </summary>
        private RecordRef _contentReference;
        private LocationRef _currentLocation;
        private TrimDateTime _dateCompleted;
        private TrimDateTime _dateCreated;
        private TrimStringProperty _description;
        private TrimDateTime _dueDate;
        private TrimDateTime _endDate;
        private TrimProperty<int> _frequency;
        private TrimProperty<DateInterval> _frequencyType;
        private TrimProperty<bool> _isComplete;
        private TrimStringProperty _notes;
        private TrimProperty<RequestPriority> _priority;
        private RecordRef _record;
        private LocationRef _requestor;
        private TrimProperty<RequestTypes> _requestType;
        private LocationRef _serviceLocation;
        private SpaceRef _serviceSpace;
        private TrimProperty<RequestStatus> _status;
        private TrimDateTime _statusChangedDate;
        private TrimStringProperty _statusDetails;
        private TrimStringProperty _transitAddress;
        private LocationRef _transitLocation;
        private TrimProperty<bool> _viewable;

        //  main actions
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "CompleteRequest", DataType = "object", IsRequired = false, Verb = "POST", Description = "Completes the request by setting the status to complete and updating the locations of the associated record to match the expected result of processing the request.")]
        [MainActionRoute]
        public CompleteRequest CompleteRequest { get; set; }
        #endregion

        #region Properties - General
        /// <summary>
        /// The wire name is the prefixed RequestContentReference, not the property name, so clients
        /// must send and read the prefixed key. Every general property in this class follows that
        /// prefix rule; only CompleteRequest and NotesUpdateType keep their bare names.
        /// </summary>
        [DataMember(Name = "RequestContentReference")]
        [ApiMemberAttribute(Name = "RequestContentReference", DataType = "object", IsRequired = false, Verb = "GET")]
        public RecordRef ContentReference
        {
            // The same shape is repeated in every backed getter of this class, so a change to how
            // one property is fetched usually belongs in all of them.
            get
            {
                // The result of setPropertyValue overwrites the backing field before it is
                // returned. A later read therefore starts from that result rather than from the
                // value a setter stored.
                _contentReference = setPropertyValue<RecordRef>(_contentReference, PropertyIds.RequestContentReference);
                return _contentReference;
            }
            // No key lookup happens here. The value is stored as given, which is how a
            // deserialized request body reaches the field.
            set
            {
                _contentReference = value;
            }
        }

        /// <summary>
        /// CurrentLocation, ServiceLocation, TransitLocation and Requestor are four separate
        /// LocationRef fields with their own keys. Setting one never touches the others.
        /// </summary>
        [DataMember(Name = "RequestCurrentLocation")]
        [ApiMemberAttribute(Name = "RequestCurrentLocation", DataType = "object", IsRequired = false, Verb = "GET")]
        public LocationRef CurrentLocation
        {
            get
            {
                _currentLocation = setPropertyValue<LocationRef>(_currentLocation, PropertyIds.RequestCurrentLocation);
                return _currentLocation;
            }
            set
            {
                _currentLocation = value;
            }
        }

        [DataMember(Name = "RequestDateCompleted")]
        [ApiMemberAttribute(Name = "RequestDateCompleted", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateCompleted
        {
            get
            {
                _dateCompleted = setPropertyValue<TrimDateTime>(_dateCompleted, PropertyIds.RequestDateCompleted);
                return _dateCompleted;
            }
            set
            {
                _dateCompleted = value;
            }
        }

        /// <summary>
        /// The DataType "object" on this and the other TrimDateTime members reflects that the
        /// wrapper travels as an object, not as a bare date string.
        /// </summary>
        [DataMember(Name = "RequestDateCreated")]
        [ApiMemberAttribute(Name = "RequestDateCreated", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateCreated
        {
            get
            {
                _dateCreated = setPropertyValue<TrimDateTime>(_dateCreated, PropertyIds.RequestDateCreated);
                return _dateCreated;
            }
            set
            {
                _dateCreated = value;
            }
        }

        [DataMember(Name = "RequestDescription")]
        [ApiMemberAttribute(Name = "RequestDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.RequestDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// DueDate has no Verb in its ApiMember attribute, while members such as DateCreated are
        /// tagged Verb = "GET". The untagged members are DueDate, EndDate, Frequency,
        /// FrequencyType, NotesUpdateType, Priority, Requestor, RequestType, ServiceLocation,
        /// Status and StatusDetails.
        /// </summary>
        [DataMember(Name = "RequestDueDate")]
        [ApiMemberAttribute(Name = "RequestDueDate", DataType = "object", IsRequired = false)]
        public TrimDateTime DueDate
        {
            get
            {
                _dueDate = setPropertyValue<TrimDateTime>(_dueDate, PropertyIds.RequestDueDate);
                return _dueDate;
            }
            set
            {
                _dueDate = value;
            }
        }

        [DataMember(Name = "RequestEndDate")]
        [ApiMemberAttribute(Name = "RequestEndDate", DataType = "object", IsRequired = false)]
        public TrimDateTime EndDate
        {
            get
            {
                _endDate = setPropertyValue<TrimDateTime>(_endDate, PropertyIds.RequestEndDate);
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }

        /// <summary>
        /// Frequency is documented as "integer" because it wraps an int. Its companion
        /// FrequencyType is a separate member with its own key, and neither setter checks or
        /// adjusts the other.
        /// </summary>
        [DataMember(Name = "RequestFrequency")]
        [ApiMemberAttribute(Name = "RequestFrequency", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Frequency
        {
            get
            {
                _frequency = setPropertyValue<TrimProperty<int>>(_frequency, PropertyIds.RequestFrequency);
                return _frequency;
            }
            set
            {
                _frequency = value;
            }
        }

        /// <summary>
        /// ApiAllowableValues publishes the names of the DateInterval enum as the accepted values.
        /// That is why DataType is "string" even though the property wraps an enum; Priority,
        /// RequestType and Status use the same pairing.
        /// </summary>
        [DataMember(Name = "RequestFrequencyType")]
        [ApiMemberAttribute(Name = "RequestFrequencyType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("RequestFrequencyType", typeof(DateInterval))]
        public TrimProperty<DateInterval> FrequencyType
        {
            get
            {
                _frequencyType = setPropertyValue<TrimProperty<DateInterval>>(_frequencyType, PropertyIds.RequestFrequencyType);
                return _frequencyType;
            }
            set
            {
                _frequencyType = value;
            }
        }

        /// <summary>
        /// IsComplete is its own field and key. Setting Status here does not change it, and setting
        /// it does not change Status.
        /// </summary>
        [DataMember(Name = "RequestIsComplete")]
        [ApiMemberAttribute(Name = "RequestIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsComplete
        {
            get
            {
                _isComplete = setPropertyValue<TrimProperty<bool>>(_isComplete, PropertyIds.RequestIsComplete);
                return _isComplete;
            }
            set
            {
                _isComplete = value;
            }
        }

        /// <summary>
        /// This auto-property has no backing field and no setPropertyValue call, so it holds only
        /// what was assigned, for example by deserialization. Its wire name is NotesUpdateType
        /// without the Request prefix.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiMemberAttribute(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Notes uses the same fetch-and-cache getter as the other string members. NotesUpdateType
        /// sits beside it as an independent member with a separate wire name.
        /// </summary>
        [DataMember(Name = "RequestNotes")]
        [ApiMemberAttribute(Name = "RequestNotes", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.RequestNotes);
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }

        [DataMember(Name = "RequestPriority")]
        [ApiMemberAttribute(Name = "RequestPriority", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("RequestPriority", typeof(RequestPriority))]
        public TrimProperty<RequestPriority> Priority
        {
            get
            {
                _priority = setPropertyValue<TrimProperty<RequestPriority>>(_priority, PropertyIds.RequestPriority);
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }

        /// <summary>
        /// Record and ContentReference are both RecordRef but are distinct fields with distinct
        /// keys, RequestRecord and RequestContentReference. Swapping their keys would silently
        /// cross their values.
        /// </summary>
        [DataMember(Name = "RequestRecord")]
        [ApiMemberAttribute(Name = "RequestRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        public RecordRef Record
        {
            get
            {
                _record = setPropertyValue<RecordRef>(_record, PropertyIds.RequestRecord);
                return _record;
            }
            set
            {
                _record = value;
            }
        }

        [DataMember(Name = "RequestRequestor")]
        [ApiMemberAttribute(Name = "RequestRequestor", DataType = "object", IsRequired = false)]
        public LocationRef Requestor
        {
            get
            {
                _requestor = setPropertyValue<LocationRef>(_requestor, PropertyIds.RequestRequestor);
                return _requestor;
            }
            set
            {
                _requestor = value;
            }
        }

        [DataMember(Name = "RequestRequestType")]
        [ApiMemberAttribute(Name = "RequestRequestType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("RequestRequestType", typeof(RequestTypes))]
        public TrimProperty<RequestTypes> RequestType
        {
            get
            {
                _requestType = setPropertyValue<TrimProperty<RequestTypes>>(_requestType, PropertyIds.RequestRequestType);
                return _requestType;
            }
            set
            {
                _requestType = value;
            }
        }

        [DataMember(Name = "RequestServiceLocation")]
        [ApiMemberAttribute(Name = "RequestServiceLocation", DataType = "object", IsRequired = false)]
        public LocationRef ServiceLocation
        {
            get
            {
                _serviceLocation = setPropertyValue<LocationRef>(_serviceLocation, PropertyIds.RequestServiceLocation);
                return _serviceLocation;
            }
            set
            {
                _serviceLocation = value;
            }
        }

        /// <summary>
        /// ServiceSpace is the only SpaceRef in the class, and like the other references its getter
        /// keeps whatever setPropertyValue returns.
        /// </summary>
        [DataMember(Name = "RequestServiceSpace")]
        [ApiMemberAttribute(Name = "RequestServiceSpace", DataType = "object", IsRequired = false, Verb = "GET")]
        public SpaceRef ServiceSpace
        {
            get
            {
                _serviceSpace = setPropertyValue<SpaceRef>(_serviceSpace, PropertyIds.RequestServiceSpace);
                return _serviceSpace;
            }
            set
            {
                _serviceSpace = value;
            }
        }

        /// <summary>
        /// Status and StatusChangedDate are separate members. Each setter writes only its own
        /// field, so nothing here moves the date when Status is assigned.
        /// </summary>
        [DataMember(Name = "RequestStatus")]
        [ApiMemberAttribute(Name = "RequestStatus", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("RequestStatus", typeof(RequestStatus))]
        public TrimProperty<RequestStatus> Status
        {
            get
            {
                _status = setPropertyValue<TrimProperty<RequestStatus>>(_status, PropertyIds.RequestStatus);
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        [DataMember(Name = "RequestStatusChangedDate")]
        [ApiMemberAttribute(Name = "RequestStatusChangedDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime StatusChangedDate
        {
            get
            {
                _statusChangedDate = setPropertyValue<TrimDateTime>(_statusChangedDate, PropertyIds.RequestStatusChangedDate);
                return _statusChangedDate;
            }
            set
            {
                _statusChangedDate = value;
            }
        }

        /// <summary>
        /// StatusDetails is a free-text companion to Status. It shares no field with Status and is
        /// stored independently.
        /// </summary>
        [DataMember(Name = "RequestStatusDetails")]
        [ApiMemberAttribute(Name = "RequestStatusDetails", DataType = "string", IsRequired = false)]
        public TrimStringProperty StatusDetails
        {
            get
            {
                _statusDetails = setPropertyValue<TrimStringProperty>(_statusDetails, PropertyIds.RequestStatusDetails);
                return _statusDetails;
            }
            set
            {
                _statusDetails = value;
            }
        }

        /// <summary>
        /// TransitAddress is a string while TransitLocation is a LocationRef. The two are fetched
        /// with different keys and never derived from each other in this class.
        /// </summary>
        [DataMember(Name = "RequestTransitAddress")]
        [ApiMemberAttribute(Name = "RequestTransitAddress", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty TransitAddress
        {
            get
            {
                _transitAddress = setPropertyValue<TrimStringProperty>(_transitAddress, PropertyIds.RequestTransitAddress);
                return _transitAddress;
            }
            set
            {
                _transitAddress = value;
            }
        }

        [DataMember(Name = "RequestTransitLocation")]
        [ApiMemberAttribute(Name = "RequestTransitLocation", DataType = "object", IsRequired = false, Verb = "GET")]
        public LocationRef TransitLocation
        {
            get
            {
                _transitLocation = setPropertyValue<LocationRef>(_transitLocation, PropertyIds.RequestTransitLocation);
                return _transitLocation;
            }
            set
            {
                _transitLocation = value;
            }
        }

        /// <summary>
        /// This is the last general property, and it follows the same pattern. Its key,
        /// RequestViewable, differs from Revision's RevisionViewable even though both properties
        /// are named Viewable.
        /// </summary>
        [DataMember(Name = "RequestViewable")]
        [ApiMemberAttribute(Name = "RequestViewable", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> Viewable
        {
            get
            {
                _viewable = setPropertyValue<TrimProperty<bool>>(_viewable, PropertyIds.RequestViewable);
                return _viewable;
            }
            set
            {
                _viewable = value;
            }
        }
        #endregion
    }
}
