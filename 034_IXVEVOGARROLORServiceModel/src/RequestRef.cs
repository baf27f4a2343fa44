/*
 * Describes a Request as a serializable reference object for the ServiceStack service model. Every
 * public property is a typed wrapper bound to one PropertyIds entry and exposed on the wire under
 * a name made of the prefix Request plus the property name. Each getter hands its backing field
 * and that entry to the inherited setPropertyValue, then stores what comes back before returning
 * it, so reading a property is also what refreshes its field. Setters only assign, and the next
 * get routes the assigned value through setPropertyValue. The getTrimType override supplies
 * BaseObjectTypes.Request.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Because the class is a data contract, only members marked DataMember are serialized. The
    /// private backing fields carry no such attribute and stay off the wire, so all data leaves
    /// through the property getters.
    /// </summary>
    [DataContract]
    public class RequestRef : TrimMainObjectRef
    {
        #region Properties

        /// <summary>
        /// Each backing field is the only storage its property has, and the getter overwrites it
        /// with the result of setPropertyValue on every read, not only the first.
        /// </summary>
        private TrimStringObject _contentReference;
        /// <summary>
        /// Reference to the Record that has content for this Request.
        /// </summary>
        [DataMember(Name = "RequestContentReference")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestContentReference")]
        public TrimStringObject ContentReference
        {
            // The field is passed in and the result is written back before returning, so the value
            // returned and the value kept are the same. If the assignment were dropped, whatever
            // setPropertyValue produced would be lost after the call.
            get
            {
                _contentReference = setPropertyValue(_contentReference, PropertyIds.RequestContentReference);
                return _contentReference;
            }
            // Assigning here bypasses setPropertyValue. The new value only goes through it on the
            // next read of ContentReference, so a value that is set and never read stays exactly
            // as given.
            set
            {
                _contentReference = value;
            }
        }
        /// <summary>
        /// CurrentLocation, like ContentReference, is a TrimStringObject. The metadata documents it
        /// as a string even though it is a wrapper type. The ApiMember Verb of GET ties it, in the
        /// API description, to GET requests.
        /// </summary>
        private TrimStringObject _currentLocation;
        /// <summary>
        /// Reference to the Locator that currently has custody of this Request.
        /// </summary>
        [DataMember(Name = "RequestCurrentLocation")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestCurrentLocation")]
        public TrimStringObject CurrentLocation
        {
            get
            {
                _currentLocation = setPropertyValue(_currentLocation, PropertyIds.RequestCurrentLocation);
                return _currentLocation;
            }
            set
            {
                _currentLocation = value;
            }
        }
        /// <summary>
        /// TrimDateTime values are documented with DataType object rather than string, so the API
        /// metadata shows dates as structured values. This field follows the same read-through
        /// pattern as the other properties.
        /// </summary>
        private TrimDateTime _dateCompleted;
        /// <summary>
        /// The date on which the Request's Status was Closed.
        /// </summary>
        [DataMember(Name = "RequestDateCompleted")]
        [ApiMember(DataType = "object", IsRequired = false, Verb = "GET", Name = "RequestDateCompleted")]
        public TrimDateTime DateCompleted
        {
            get
            {
                _dateCompleted = setPropertyValue(_dateCompleted, PropertyIds.RequestDateCompleted);
                return _dateCompleted;
            }
            set
            {
                _dateCompleted = value;
            }
        }
        private TrimDateTime _dateCreated;
        /// <summary>
        /// The date on which the Request was created.
        /// </summary>
        [DataMember(Name = "RequestDateCreated")]
        [ApiMember(DataType = "object", IsRequired = false, Verb = "GET", Name = "RequestDateCreated")]
        public TrimDateTime DateCreated
        {
            get
            {
                _dateCreated = setPropertyValue(_dateCreated, PropertyIds.RequestDateCreated);
                return _dateCreated;
            }
            set
            {
                _dateCreated = value;
            }
        }
        /// <summary>
        /// Free-text properties use TrimStringProperty, while references to other objects, such as
        /// ContentReference or CurrentLocation, use TrimStringObject. Both kinds are documented as
        /// string.
        /// </summary>
        private TrimStringProperty _description;
        /// <summary>
        /// A descriptive text for the Request.
        /// </summary>
        [DataMember(Name = "RequestDescription")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestDescription")]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.RequestDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        /// <summary>
        /// DueDate's ApiMember has no Verb, unlike DateCreated and DateCompleted above. The same
        /// holds for EndDate, Frequency, FrequencyType, Priority, Requestor, RequestType,
        /// ServiceLocation, Status and StatusDetails; every other property here is marked GET.
        /// </summary>
        private TrimDateTime _dueDate;
        /// <summary>
        /// The date by which the Request should be serviced and completed.
        /// </summary>
        [DataMember(Name = "RequestDueDate")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "RequestDueDate")]
        public TrimDateTime DueDate
        {
            get
            {
                _dueDate = setPropertyValue(_dueDate, PropertyIds.RequestDueDate);
                return _dueDate;
            }
            set
            {
                _dueDate = value;
            }
        }
        private TrimDateTime _endDate;
        /// <summary>
        /// The end date of the Request for a repeating request.
        /// </summary>
        [DataMember(Name = "RequestEndDate")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "RequestEndDate")]
        public TrimDateTime EndDate
        {
            get
            {
                _endDate = setPropertyValue(_endDate, PropertyIds.RequestEndDate);
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }
        /// <summary>
        /// Frequency carries no summary of its own. It is an int documented as integer, and it sits
        /// with FrequencyType and EndDate, the two properties whose comments tie them to repeating
        /// requests.
        /// </summary>
        private TrimProperty<int> _frequency;
        [DataMember(Name = "RequestFrequency")]
        [ApiMember(DataType = "integer", IsRequired = false, Name = "RequestFrequency")]
        public TrimProperty<int> Frequency
        {
            get
            {
                _frequency = setPropertyValue(_frequency, PropertyIds.RequestFrequency);
                return _frequency;
            }
            set
            {
                _frequency = value;
            }
        }
        /// <summary>
        /// ApiAllowableValues takes its list from the DateInterval enum, so the documented choices
        /// follow that enum's members. The value itself is documented as a string rather than a
        /// number.
        /// </summary>
        private TrimProperty<DateInterval> _frequencyType;
        /// <summary>
        /// The date period types with which to repeat the Request.
        /// </summary>
        [DataMember(Name = "RequestFrequencyType")]
        [ApiAllowableValues("RequestFrequencyType", typeof(DateInterval))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestFrequencyType")]
        public TrimProperty<DateInterval> FrequencyType
        {
            get
            {
                _frequencyType = setPropertyValue(_frequencyType, PropertyIds.RequestFrequencyType);
                return _frequencyType;
            }
            set
            {
                _frequencyType = value;
            }
        }
        /// <summary>
        /// TrimProperty&lt;bool&gt; is documented as boolean. IsComplete and Viewable are the two
        /// flags in this class, and both carry a Verb of GET.
        /// </summary>
        private TrimProperty<bool> _isComplete;
        /// <summary>
        /// True if the Status of this Request is Closed, otherwise False.
        /// </summary>
        [DataMember(Name = "RequestIsComplete")]
        [ApiMember(DataType = "boolean", IsRequired = false, Verb = "GET", Name = "RequestIsComplete")]
        public TrimProperty<bool> IsComplete
        {
            get
            {
                _isComplete = setPropertyValue(_isComplete, PropertyIds.RequestIsComplete);
                return _isComplete;
            }
            set
            {
                _isComplete = value;
            }
        }
        private TrimStringProperty _notes;
        /// <summary>
        /// The notes associated with this Request.
        /// </summary>
        [DataMember(Name = "RequestNotes")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestNotes")]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = setPropertyValue(_notes, PropertyIds.RequestNotes);
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }
        /// <summary>
        /// Priority, RequestType, FrequencyType and Status are the four enum-backed properties.
        /// Each pairs ApiMember's string DataType with ApiAllowableValues naming its enum, so
        /// adding an enum member changes the documented choices without any edit to this class.
        /// </summary>
        private TrimProperty<RequestPriority> _priority;
        /// <summary>
        /// The priority of the request.
        /// </summary>
        [DataMember(Name = "RequestPriority")]
        [ApiAllowableValues("RequestPriority", typeof(RequestPriority))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestPriority")]
        public TrimProperty<RequestPriority> Priority
        {
            get
            {
                _priority = setPropertyValue(_priority, PropertyIds.RequestPriority);
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }
        /// <summary>
        /// Record has no summary. Its wire name RequestRecord follows the same pattern of class
        /// prefix plus property name that every DataMember here uses, and it matches the
        /// PropertyIds entry passed in the getter.
        /// </summary>
        private TrimStringObject _record;
        [DataMember(Name = "RequestRecord")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestRecord")]
        public TrimStringObject Record
        {
            get
            {
                _record = setPropertyValue(_record, PropertyIds.RequestRecord);
                return _record;
            }
            set
            {
                _record = value;
            }
        }
        private TrimStringObject _requestor;
        [DataMember(Name = "RequestRequestor")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestRequestor")]
        public TrimStringObject Requestor
        {
            get
            {
                _requestor = setPropertyValue(_requestor, PropertyIds.RequestRequestor);
                return _requestor;
            }
            set
            {
                _requestor = value;
            }
        }
        /// <summary>
        /// The doubled prefix in RequestRequestType and RequestRequestor comes from that naming
        /// pattern applied to members whose names already start with Request. Changing a DataMember
        /// Name changes the key used in serialized payloads.
        /// </summary>
        private TrimProperty<RequestTypes> _requestType;
        /// <summary>
        /// The type of request.
        /// </summary>
        [DataMember(Name = "RequestRequestType")]
        [ApiAllowableValues("RequestRequestType", typeof(RequestTypes))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestRequestType")]
        public TrimProperty<RequestTypes> RequestType
        {
            get
            {
                _requestType = setPropertyValue(_requestType, PropertyIds.RequestRequestType);
                return _requestType;
            }
            set
            {
                _requestType = value;
            }
        }
        private TrimStringObject _serviceLocation;
        [DataMember(Name = "RequestServiceLocation")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestServiceLocation")]
        public TrimStringObject ServiceLocation
        {
            get
            {
                _serviceLocation = setPropertyValue(_serviceLocation, PropertyIds.RequestServiceLocation);
                return _serviceLocation;
            }
            set
            {
                _serviceLocation = value;
            }
        }
        private TrimStringObject _serviceSpace;
        [DataMember(Name = "RequestServiceSpace")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestServiceSpace")]
        public TrimStringObject ServiceSpace
        {
            get
            {
                _serviceSpace = setPropertyValue(_serviceSpace, PropertyIds.RequestServiceSpace);
                return _serviceSpace;
            }
            set
            {
                _serviceSpace = value;
            }
        }
        /// <summary>
        /// Status has no summary in this class. Its allowed values are documented only through
        /// ApiAllowableValues on the RequestStatus enum.
        /// </summary>
        private TrimProperty<RequestStatus> _status;
        [DataMember(Name = "RequestStatus")]
        [ApiAllowableValues("RequestStatus", typeof(RequestStatus))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestStatus")]
        public TrimProperty<RequestStatus> Status
        {
            get
            {
                _status = setPropertyValue(_status, PropertyIds.RequestStatus);
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// StatusChangedDate is read through setPropertyValue with its own RequestStatusChangedDate
        /// entry. Setting Status on this object does not touch this field, because the two backing
        /// fields are independent within the class.
        /// </summary>
        private TrimDateTime _statusChangedDate;
        /// <summary>
        /// The date on which the Request's Status last changed.
        /// </summary>
        [DataMember(Name = "RequestStatusChangedDate")]
        [ApiMember(DataType = "object", IsRequired = false, Verb = "GET", Name = "RequestStatusChangedDate")]
        public TrimDateTime StatusChangedDate
        {
            get
            {
                _statusChangedDate = setPropertyValue(_statusChangedDate, PropertyIds.RequestStatusChangedDate);
                return _statusChangedDate;
            }
            set
            {
                _statusChangedDate = value;
            }
        }
        /// <summary>
        /// StatusDetails is writable text with no GET Verb in its metadata, unlike the neighbouring
        /// StatusChangedDate.
        /// </summary>
        private TrimStringProperty _statusDetails;
        /// <summary>
        /// The details of the Request's current Status
        /// </summary>
        [DataMember(Name = "RequestStatusDetails")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RequestStatusDetails")]
        public TrimStringProperty StatusDetails
        {
            get
            {
                _statusDetails = setPropertyValue(_statusDetails, PropertyIds.RequestStatusDetails);
                return _statusDetails;
            }
            set
            {
                _statusDetails = value;
            }
        }
        private TrimStringProperty _transitAddress;
        /// <summary>
        /// The location where the Request should be sent.
        /// </summary>
        [DataMember(Name = "RequestTransitAddress")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestTransitAddress")]
        public TrimStringProperty TransitAddress
        {
            get
            {
                _transitAddress = setPropertyValue(_transitAddress, PropertyIds.RequestTransitAddress);
                return _transitAddress;
            }
            set
            {
                _transitAddress = value;
            }
        }
        private TrimStringObject _transitLocation;
        [DataMember(Name = "RequestTransitLocation")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RequestTransitLocation")]
        public TrimStringObject TransitLocation
        {
            get
            {
                _transitLocation = setPropertyValue(_transitLocation, PropertyIds.RequestTransitLocation);
                return _transitLocation;
            }
            set
            {
                _transitLocation = value;
            }
        }
        /// <summary>
        /// Viewable closes the Properties region. The getTrimType override below returns
        /// BaseObjectTypes.Request, which is what separates this reference from, for example, the
        /// revision reference that returns BaseObjectTypes.Revision.
        /// </summary>
        private TrimProperty<bool> _viewable;
        /// <summary>
        /// True if the current user has Sufficient View Access to see this Request, otherwise False.
        /// </summary>
        [DataMember(Name = "RequestViewable")]
        [ApiMember(DataType = "boolean", IsRequired = false, Verb = "GET", Name = "RequestViewable")]
        public TrimProperty<bool> Viewable
        {
            get
            {
                _viewable = setPropertyValue(_viewable, PropertyIds.RequestViewable);
                return _viewable;
            }
            set
            {
                _viewable = value;
            }
        }
        #endregion

        /// <summary>
        /// Get the trim type ID associated with this reference
        /// </summary>
        protected override BaseObjectTypes getTrimType()
            => BaseObjectTypes.Request;
    }
}
