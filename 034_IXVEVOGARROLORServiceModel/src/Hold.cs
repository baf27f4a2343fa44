/*
 * Describes a hold as a request and response object for a web service. ServiceStack's Route
 * attribute binds it to POST /Hold, and IReturn<HoldsResponse> fixes the response type. Four
 * action properties carry optional sub-requests, and every stored setting sits behind a getter
 * that replaces its null-initialized field with the result of setPropertyValue before returning
 * it. AddedCount and RemovedCount are plain nullable values, and the action descriptions name them
 * as the places where the record counts come back.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Holds prevent records being marked disposed, renamed, moved to a new location, or deleted.
    /// </summary>
    [DataContract]
    [Route("/Hold", "POST")]
    [Api("Update a Hold object.", BodyParameter = 0)]
    public class Hold : TrimMainObject, IReturn<HoldsResponse>, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// Returns a constant, so every instance reports BaseObjectTypes.Hold to the TrimMainObject
        /// base.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Hold;
        }
        #region member variables
        /// <summary>
        /// All backing fields start null. Each is overwritten by setPropertyValue whenever its
        /// property is read.
        /// </summary>
        private TrimAccessControlList _accessControlList = null;
        private string[] _allowedAccessControls = null;
        private TrimStringProperty _accessControl = null;
        /// <summary>
        /// The four fields from ActiveFrom to IsActive back properties whose getters use string
        /// literal keys instead of PropertyIds members.
        /// </summary>
        private TrimDateTime _activeFrom = null;
        private TrimDateTime _activeTo = null;
        private TrimStringProperty _activeDescription = null;
        private TrimProperty<bool> _isActive = null;
        private TrimProperty<bool> _affectsDispositionOnly = null;
        private TrimProperty<bool> _canViewDetails = null;
        private LocationRef _contact = null;
        private TrimStringProperty _externalId = null;
        private TrimStringProperty _name = null;
        private TrimStringProperty _notes = null;
        private TrimStringProperty _searchCriteria = null;
        private TrimDateTime _searchLastRunOn = null;
        #endregion

        #region object member properties
        /// <summary>
        /// Adds a set of records to this hold. Provides an efficient way for adding multiple records to a hold.
        /// Returns the number of records that were added in the AddedCount property.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "AddRecordsToHold", DataType = "object", IsRequired = false, Verb = "POST", Description = "Adds a set of records to this hold. Provides an efficient way for adding multiple records to a hold. Returns the number of records that were added in the AddedCount property.")]
        [MainActionRoute]
        public AddRecordsToHold AddRecordsToHold { get; set; }

        /// <summary>
        /// Removes all records from this hold. Provides an efficient way for removing all records from a hold.
        /// Returns the number of records that were removed from the hold in the RemovedCount property.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveAllRecordsFromHold", DataType = "object", IsRequired = false, Verb = "POST", Description = "Removes all records from this hold. Provides an efficient way for removing all records from a hold. Returns the number of records that were removed from the hold in the RemovedCount property.")]
        [MainActionRoute]
        public RemoveAllRecordsFromHold RemoveAllRecordsFromHold { get; set; }

        /// <summary>
        /// Removes a set of records from this hold. Provides an efficient way for removing multiple records from a hold.
        /// Returns the number of records that were removed from the hold in the RemovedCount property.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveRecordsFromHold", DataType = "object", IsRequired = false, Verb = "POST", Description = "Removes a set of records from this hold. Provides an efficient way for removing multiple records from a hold. Returns the number of records that were removed from the hold in the RemovedCount property.")]
        [MainActionRoute]
        public RemoveRecordsFromHold RemoveRecordsFromHold { get; set; }

        /// <summary>
        /// The fourth action property. Like the three above, it stays null unless the request body
        /// supplies an object of type SetActiveDateRange.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetActiveDateRange", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [MainActionRoute]
        public SetActiveDateRange SetActiveDateRange { get; set; }
        #endregion

        #region object actions - Request Properties
        #endregion

        #region Class properties
        /// <summary>
        /// The first seven properties have no ApiMember attribute and use string keys. They are
        /// serialized but left out of the generated docs.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList { get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; } set { _accessControlList = value; } }
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls { get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; } set { _allowedAccessControls = value; } }
        [DataMember(Name = "HoldAccessControl")]
        public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; } set { _accessControl = value; } }
        /// <summary>
        /// ActiveFrom and ActiveTo are separate TrimDateTime values. Nothing in this class checks
        /// the order between them.
        /// </summary>
        [DataMember(Name = "HoldActiveFrom")]
        public TrimDateTime ActiveFrom { get { _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom"); return _activeFrom; } set { _activeFrom = value; } }
        [DataMember(Name = "HoldActiveTo")]
        public TrimDateTime ActiveTo { get { _activeTo = setPropertyValue(_activeTo, "ActiveTo"); return _activeTo; } set { _activeTo = value; } }
        [DataMember(Name = "HoldActiveDescription")]
        public TrimStringProperty ActiveDescription { get { _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription"); return _activeDescription; } set { _activeDescription = value; } }
        /// <summary>
        /// IsActive is stored apart from the date range. This class does not compute it from
        /// ActiveFrom or ActiveTo.
        /// </summary>
        [DataMember(Name = "HoldIsActive")]
        public TrimProperty<bool> IsActive { get { _isActive = setPropertyValue(_isActive, "IsActive"); return _isActive; } set { _isActive = value; } }
        /// <summary>
        /// From here on, getters use PropertyIds keys whose names match the wire names, for example
        /// PropertyIds.HoldContact for HoldContact.
        /// </summary>
        [DataMember(Name = "HoldAffectsDispositionOnly")]
        [ApiMember(Name = "HoldAffectsDispositionOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AffectsDispositionOnly { get { _affectsDispositionOnly = setPropertyValue(_affectsDispositionOnly, PropertyIds.HoldAffectsDispositionOnly); return _affectsDispositionOnly; } set { _affectsDispositionOnly = value; } }
        /// <summary>
        /// Verb = "GET" documents this flag as a value that is read back. The setter is still
        /// public.
        /// </summary>
        [DataMember(Name = "HoldCanViewDetails")]
        [ApiMember(Name = "HoldCanViewDetails", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> CanViewDetails { get { _canViewDetails = setPropertyValue(_canViewDetails, PropertyIds.HoldCanViewDetails); return _canViewDetails; } set { _canViewDetails = value; } }
        [DataMember(Name = "HoldContact")]
        [ApiMember(Name = "HoldContact", DataType = "object", IsRequired = false)]
        public LocationRef Contact { get { _contact = setPropertyValue(_contact, PropertyIds.HoldContact); return _contact; } set { _contact = value; } }
        [DataMember(Name = "HoldExternalId")]
        [ApiMember(Name = "HoldExternalId", DataType = "string", IsRequired = false)]
        public TrimStringProperty ExternalId { get { _externalId = setPropertyValue(_externalId, PropertyIds.HoldExternalId); return _externalId; } set { _externalId = value; } }
        /// <summary>
        /// This is the only property in this class documented as required.
        /// </summary>
        [DataMember(Name = "HoldName")]
        [ApiMember(Name = "HoldName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name { get { _name = setPropertyValue(_name, PropertyIds.HoldName); return _name; } set { _name = value; } }
        /// <summary>
        /// An auto-property outside the setPropertyValue pattern, so it returns only what was
        /// assigned, or null.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }
        [DataMember(Name = "HoldNotes")]
        [ApiMember(Name = "HoldNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes { get { _notes = setPropertyValue(_notes, PropertyIds.HoldNotes); return _notes; } set { _notes = value; } }
        [DataMember(Name = "HoldSearchCriteria")]
        [ApiMember(Name = "HoldSearchCriteria", DataType = "string", IsRequired = false)]
        public TrimStringProperty SearchCriteria { get { _searchCriteria = setPropertyValue(_searchCriteria, PropertyIds.HoldSearchCriteria); return _searchCriteria; } set { _searchCriteria = value; } }
        /// <summary>
        /// SearchCriteria and SearchLastRunOn are stored separately. This class does not update the
        /// timestamp when the criteria change.
        /// </summary>
        [DataMember(Name = "HoldSearchLastRunOn")]
        [ApiMember(Name = "HoldSearchLastRunOn", DataType = "object", IsRequired = false)]
        public TrimDateTime SearchLastRunOn { get { _searchLastRunOn = setPropertyValue(_searchLastRunOn, PropertyIds.HoldSearchLastRunOn); return _searchLastRunOn; } set { _searchLastRunOn = value; } }

        /// <summary>
        /// A plain nullable long that skips setPropertyValue. It stays null unless assigned, so a
        /// missing count can be told apart from a count of 0.
        /// </summary>
        [DataMember(Name = "AddedCount")]
        public long? AddedCount { get; set; }

        /// <summary>
        /// This property follows the same pattern as AddedCount. It is the value both remove
        /// actions describe as holding their result.
        /// </summary>
        [DataMember(Name = "RemovedCount")]
        public long? RemovedCount { get; set; }
        #endregion
    }
}
