/*
 * Defines a data-contract reference type for a check-in place, tagged as
 * BaseObjectTypes.CheckinPlace through its getTrimType override. Each getter hands its backing
 * field and a PropertyIds key to the inherited setPropertyValue, stores the result back in the
 * field and returns it, so reads can replace the field. Setters only assign. Each key matches the
 * DataMember name, so Name, for example, uses PropertyIds.CheckinPlaceName and serializes as
 * CheckinPlaceName. ApiMember marks CheckinAs and Name as required and documents Owner and
 * PlaceType for GET only.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    [DataContract]
    public class CheckinPlaceRef : TrimMainObjectRef
    {
        /// <summary>
        /// Reports the check-in place type to the hook TrimMainObjectRef declares.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.CheckinPlace;
        }


        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimStringObject _checkinAs;
        /// <summary>
        /// Get or Set CheckinPlaceCheckinAs
        /// </summary>
        [ApiMember(Name = "CheckinPlaceCheckinAs", DataType = "string", IsRequired = true)]
        [DataMember(Name = "CheckinPlaceCheckinAs")]
        public TrimStringObject CheckinAs
        {
            get
            {
                // Required in metadata and documented as a string while held as a
                // TrimStringObject. Nothing here enforces the required flag.
                _checkinAs = setPropertyValue<TrimStringObject>(_checkinAs, PropertyIds.CheckinPlaceCheckinAs);
                return _checkinAs;
            }
            set
            {
                _checkinAs = value;
            }
        }
        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimStringProperty _extraPlaceId;
        /// <summary>
        /// Get or Set CheckinPlaceExtraPlaceId
        /// </summary>
        [ApiMember(Name = "CheckinPlaceExtraPlaceId", DataType = "string", IsRequired = false)]
        [DataMember(Name = "CheckinPlaceExtraPlaceId")]
        public TrimStringProperty ExtraPlaceId
        {
            get
            {
                // An optional string kept separately from PlaceId, and nothing in this class
                // relates the two values.
                _extraPlaceId = setPropertyValue<TrimStringProperty>(_extraPlaceId, PropertyIds.CheckinPlaceExtraPlaceId);
                return _extraPlaceId;
            }
            set
            {
                _extraPlaceId = value;
            }
        }
        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimStringProperty _name;
        /// <summary>
        /// Get or Set CheckinPlaceName
        /// </summary>
        [ApiMember(Name = "CheckinPlaceName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "CheckinPlaceName")]
        public TrimStringProperty Name
        {
            get
            {
                // Required in metadata only, since the getter and setter pass null and empty
                // values through unchanged.
                _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.CheckinPlaceName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimStringObject _owner;
        /// <summary>
        /// Get or Set CheckinPlaceOwner
        /// </summary>
        [ApiMember(Name = "CheckinPlaceOwner", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CheckinPlaceOwner")]
        public TrimStringObject Owner
        {
            get
            {
                // Documented for the GET verb only, but the setter still stores any assigned
                // value.
                _owner = setPropertyValue<TrimStringObject>(_owner, PropertyIds.CheckinPlaceOwner);
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }
        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimStringProperty _placeId;
        /// <summary>
        /// Get or Set CheckinPlacePlaceId
        /// </summary>
        [ApiMember(Name = "CheckinPlacePlaceId", DataType = "string", IsRequired = false)]
        [DataMember(Name = "CheckinPlacePlaceId")]
        public TrimStringProperty PlaceId
        {
            get
            {
                // Optional and documented for all verbs, unlike Owner and PlaceType.
                _placeId = setPropertyValue<TrimStringProperty>(_placeId, PropertyIds.CheckinPlacePlaceId);
                return _placeId;
            }
            set
            {
                _placeId = value;
            }
        }
        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimProperty<CheckinPlaceTypes> _placeType;
        /// <summary>
        /// Get or Set CheckinPlacePlaceType
        /// </summary>
        [ApiAllowableValues("CheckinPlacePlaceType", typeof(CheckinPlaceTypes))]
        [ApiMember(Name = "CheckinPlacePlaceType", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CheckinPlacePlaceType")]
        public TrimProperty<CheckinPlaceTypes> PlaceType
        {
            get
            {
                // Typed by the CheckinPlaceTypes enum. ApiAllowableValues publishes that enum's
                // members as the permitted strings, and the property is documented for GET only.
                _placeType = setPropertyValue<TrimProperty<CheckinPlaceTypes>>(_placeType, PropertyIds.CheckinPlacePlaceType);
                return _placeType;
            }
            set
            {
                _placeType = value;
            }
        }
        /// <summary>
        /// Checkin Place object
        /// </summary>
        TrimStringProperty _syncState;
        /// <summary>
        /// Get or Set CheckinPlaceSyncState
        /// </summary>
        [ApiMember(Name = "CheckinPlaceSyncState", DataType = "string", IsRequired = false)]
        [DataMember(Name = "CheckinPlaceSyncState")]
        public TrimStringProperty SyncState
        {
            get
            {
                // Kept as a free string rather than an enum, so no allowable values are published
                // for it.
                _syncState = setPropertyValue<TrimStringProperty>(_syncState, PropertyIds.CheckinPlaceSyncState);
                return _syncState;
            }
            set
            {
                _syncState = value;
            }
        }
    }
}
