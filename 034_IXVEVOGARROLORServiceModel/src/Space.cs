/*
 * Defines the request and response shape for Spaces: the ServiceStack POST /Space route binds its
 * body to this class, and typed clients read the reply as a SpacesResponse. Almost every property
 * wraps a private backing field. Each getter passes that field and a property key to the inherited
 * setPropertyValue, stores whatever comes back in the field, then returns it. So reads go through
 * the base class, while setters, including those used when a request is bound, write straight into
 * the field. The four nullable int properties skip that path and only carry batch-creation inputs,
 * and four action properties let one POST body also carry label or ordering actions.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;


// Adapter for web access to Records Manager Space

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Data Contract for Space to create or update an Space
    /// </summary>
    [DataContract]
    [Api("Update a Space object.", BodyParameter = GenerateBodyParameter.Always )]
    [Route("/Space", "POST")]
    public class Space : TrimMainObject, IReturn<SpacesResponse>, ITrimAccessControl
    {
        /// <summary>
        /// Backing fields for the wrapped properties. Each starts null and is overwritten by its
        /// own getter with the result of setPropertyValue. At any moment a field may hold the value
        /// a client sent, whatever the last read returned, or null. Nothing else in the class
        /// touches them, so the getter and setter pair is the only access path.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        private string[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private LocationRef _administeredBy;
        private LocationRef _administrator;
        private TrimStringProperty _advancedUsageDetails;
        private TrimProperty<long> _available;
        private TrimStringProperty _barcode;
        private TrimProperty<long> _capacity;
        private TrimStringProperty _description;
        private TrimProperty<long> _destroyedAllBays;
        private TrimProperty<long> _destroyedInBay;
        private TrimProperty<long> _destroyedRecords;
        private TrimStringProperty _foreignBarcode;
        private TrimStringProperty _fullDescription;
        private TrimProperty<bool> _hasHoldingBay;
        private TrimProperty<bool> _isCaptioned;
        private TrimProperty<bool> _isLowestLevel;
        private TrimProperty<SpaceLevel> _level;
        private TrimStringProperty _nickName;
        private TrimProperty<long> _nodeAvailable;
        private TrimProperty<long> _nodeCapacity;
        private TrimProperty<long> _nodeUsed;
        private TrimStringProperty _number;
        private TrimProperty<long> _recordsActualAllBays;
        private TrimProperty<long> _recordsActuallyAtHome;
        private TrimProperty<long> _recordsActuallyInBay;
        private TrimProperty<long> _recordsAdded2YearsAgo;
        private TrimProperty<long> _recordsAddedLastYear;
        private TrimProperty<long> _recordsAddedThisYear;
        private TrimProperty<long> _recordsAllBays;
        private TrimProperty<long> _recordsAtHome;
        private TrimProperty<long> _recordsInHoldingBay;
        private TrimProperty<long> _recordsLoanAllBays;
        private TrimProperty<long> _recordsOut;
        private TrimProperty<long> _recordsOutOfBay;
        private TrimStringProperty _usageDetails;
        private TrimProperty<long> _used;
        private SpaceRef _within;

        /// <summary>
        /// Inputs for creating child spaces in the same request. Unlike the fields above, these
        /// never pass through setPropertyValue, so they stay null unless a client supplies them.
        /// </summary>
        private int? _nbrOfSpacesToCreate;
        private int? _capacityOfEachSpace;
        private int? _startNumberingFrom;
        private int? _createAtLevel;

        /// <summary>
        /// The security profile for the record this request represents
        /// </summary>
        private TrimSecurityProfile _securityProfile;

        #region Action Properties
        /// <summary>
        /// Each action property is optional, documented for POST only, and stays null unless the
        /// client includes it. A POST body may omit every action and still update the Space's
        /// fields.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty()]
        [MainActionRoute()]
        [ApiMember( Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label." )]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Declared independently of SetUserLabel. Nothing in this class stops a request from
        /// carrying both, or neither.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty()]
        [MainActionRoute()]
        [ApiMember( Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label." )]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// Carries its own request object like the other actions. This class only stores it and
        /// does not read or validate it.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty()]
        [MainActionRoute()]
        [ApiMember( Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used." )]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        /// <summary>
        /// Last of the four action properties. All four share the same attribute set, so a new
        /// action added here would follow the same pattern.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty()]
        [MainActionRoute()]
        [ApiMember( Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used." )]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        #endregion Action Properties


        /// <summary>
        /// Protected override, so it is reached from the inherited TrimMainObject side rather than
        /// by clients. Returning a different BaseObjectTypes value would tie this request to a
        /// different object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Space;
        }

        /// <summary> 
        /// To allow control of object acccess for emplyees.
        /// </summary>
        [DataMember( Name = "AccessControlList" )]
        public TrimAccessControlList AccessControlList
        {
            // This getter, the next two and SecurityProfile pass a plain string key to
            // setPropertyValue instead of a PropertyIds member. As with every wrapped property,
            // the result replaces the stored field, so a list the client posted may not be what a
            // later read returns.
            get
            {
                _accessControlList = setPropertyValue( _accessControlList, "AccessControlList" );
                return _accessControlList;
            }
            set { _accessControlList = value; }
        }

        /// <summary> 
        /// A list of the access controls that this user can apply.
        /// </summary>
        [DataMember( Name = "AllowedAccessControls" )]
        public string[] AllowedAccessControls
        {
            // Array-valued. The getter returns the same array reference it stores, so a caller
            // that changes elements of the returned array changes this object's stored value too.
            get
            {
                _allowedAccessControls = setPropertyValue( _allowedAccessControls, "AllowedAccessControls" );
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }

        /// <summary> 
        /// The access control picklist.
        ///</summary>
        [DataMember( Name = "SpaceAccessControl" )]
        public TrimStringProperty AccessControl
        {
            // The serialized name is SpaceAccessControl, but the key handed to setPropertyValue is
            // AccessControl. Renaming one changes the wire format and renaming the other changes
            // the lookup, so they must be edited separately.
            get
            {
                _accessControl = setPropertyValue( _accessControl , "AccessControl" );
                return _accessControl;
            }
            set { _accessControl = value; }
        }

        /// <summary> 
        /// The adminstering location of this Space
        /// </summary>
        [DataMember( Name = "SpaceAdministeredBy" )]
        [ApiMember( Name = "SpaceAdministeredBy", DataType = "object", IsRequired = false, Verb = "GET" )]
        public LocationRef AdministeredBy
        {
            // From here through Within, each getter uses a PropertyIds member whose name matches
            // its DataMember name, so the JSON key and the lookup key stay aligned.
            get
            {
                _administeredBy = setPropertyValue( _administeredBy ,PropertyIds.SpaceAdministeredBy );
                return _administeredBy;
            }
            set { _administeredBy = value; }
        }

        /// <summary> 
        /// The adminsitrative user of the location.
        ///</summary>
        [DataMember( Name = "SpaceAdministrator" )]
        [ApiMember( Name = "SpaceAdministrator", DataType = "object", IsRequired = false )]
        public LocationRef Administrator
        {
            // Same LocationRef type as AdministeredBy, but its ApiMember has no Verb. It is
            // therefore documented for every verb rather than only GET.
            get
            {
                _administrator = setPropertyValue( _administrator ,PropertyIds.SpaceAdministrator );
                return _administrator;
            }
            set { _administrator = value; }
        }

        /// <summary> 
        /// Full description used for storage plans used by librarians etc.
        ///</summary>
        [DataMember( Name = "SpaceAdvancedUsageDetails" )]
        [ApiMember( Name = "SpaceAdvancedUsageDetails", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimStringProperty AdvancedUsageDetails
        {
            // Calls setPropertyValue on every read, like all wrapped getters. Reading it twice
            // makes two calls and can replace the field twice.
            get
            {
                _advancedUsageDetails = setPropertyValue( _advancedUsageDetails ,PropertyIds.SpaceAdvancedUsageDetails );
                return _advancedUsageDetails;
            }
            set { _advancedUsageDetails = value; }
        }

        /// <summary> 
        /// Space available in bytes
        ///</summary>
        [DataMember( Name = "SpaceAvailable" )]
        [ApiMember( Name = "SpaceAvailable", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> Available
        {
            // Held as a long wrapper. No relation to Capacity or Used is enforced here; each of
            // the three is whatever setPropertyValue returns for its own key.
            get
            {
                _available = setPropertyValue( _available ,PropertyIds.SpaceAvailable );
                return _available;
            }
            set { _available = value; }
        }

        /// <summary> 
        /// The barcode for the space
        ///</summary>
        [DataMember( Name = "SpaceBarcode" )]
        [ApiMember( Name = "SpaceBarcode", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimStringProperty Barcode
        {
            // Documented for GET only, unlike ForeignBarcode below, which carries no Verb
            // restriction. Both are still stored by their setters if posted.
            get
            {
                _barcode = setPropertyValue( _barcode ,PropertyIds.SpaceBarcode );
                return _barcode;
            }
            set { _barcode = value; }
        }

        /// <summary> 
        /// The size of the space in bytes
        ///</summary>
        [DataMember( Name = "SpaceCapacity" )]
        [ApiMember( Name = "SpaceCapacity", DataType = "integer", IsRequired = false )]
        public TrimProperty<long> Capacity
        {
            // One of the long properties documented without a Verb, so it appears among parameters
            // a POST may send. CapacityOfEachSpace is the separate input used for spaces created
            // in a batch.
            get
            {
                _capacity = setPropertyValue( _capacity ,PropertyIds.SpaceCapacity );
                return _capacity;
            }
            set { _capacity = value; }
        }

        /// <summary> 
        /// Description of the space
        ///</summary>
        [DataMember( Name = "SpaceDescription" )]
        [ApiMember( Name = "SpaceDescription", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimStringProperty Description
        {
            // Plain string wrapper fetched under PropertyIds.SpaceDescription. FullDescription
            // below uses its own key, and this class does not compose it from this value.
            get
            {
                _description = setPropertyValue( _description ,PropertyIds.SpaceDescription );
                return _description;
            }
            set { _description = value; }
        }

        /// <summary> 
        /// Space destroyed in this and all child bays
        ///</summary>
        [DataMember( Name = "SpaceDestroyedAllBays" )]
        [ApiMember( Name = "SpaceDestroyedAllBays", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> DestroyedAllBays
        {
            // Uses a different key from DestroyedInBay. Neither value is summed or compared here,
            // so any relation between the two comes entirely from setPropertyValue.
            get
            {
                _destroyedAllBays = setPropertyValue( _destroyedAllBays ,PropertyIds.SpaceDestroyedAllBays );
                return _destroyedAllBays;
            }
            set { _destroyedAllBays = value; }
        }

        /// <summary> 
        /// Space destroyed in this bay
        ///</summary>
        [DataMember( Name = "SpaceDestroyedInBay" )]
        [ApiMember( Name = "SpaceDestroyedInBay", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> DestroyedInBay
        {
            // Bay-only destroyed figure, kept in its own field. Reading it does not touch
            // DestroyedAllBays.
            get
            {
                _destroyedInBay = setPropertyValue( _destroyedInBay ,PropertyIds.SpaceDestroyedInBay );
                return _destroyedInBay;
            }
            set { _destroyedInBay = value; }
        }

        /// <summary> 
        /// Space destroyed in the database
        ///</summary>
        [DataMember( Name = "SpaceDestroyedRecords" )]
        [ApiMember( Name = "SpaceDestroyedRecords", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> DestroyedRecords
        {
            // Third destroyed counter, with its own key and field, following the same
            // read-and-store pattern as the others.
            get
            {
                _destroyedRecords = setPropertyValue( _destroyedRecords ,PropertyIds.SpaceDestroyedRecords );
                return _destroyedRecords;
            }
            set { _destroyedRecords = value; }
        }

        /// <summary> 
        /// A foreign barcode for the space such as a UPC of the physical bay.
        ///</summary>
        [DataMember( Name = "SpaceForeignBarcode" )]
        [ApiMember( Name = "SpaceForeignBarcode", DataType = "string", IsRequired = false )]
        public TrimStringProperty ForeignBarcode
        {
            // No Verb on its ApiMember, so it is documented for updates as well as reads.
            get
            {
                _foreignBarcode = setPropertyValue( _foreignBarcode ,PropertyIds.SpaceForeignBarcode );
                return _foreignBarcode;
            }
            set { _foreignBarcode = value; }
        }

        /// <summary> 
        /// The description of the space along with all parent bay descriptions.
        ///</summary>
        [DataMember( Name = "SpaceFullDescription" )]
        [ApiMember( Name = "SpaceFullDescription", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimStringProperty FullDescription
        {
            // Documented as GET only. A posted value is still kept by the setter, since nothing
            // here rejects it, but the next read replaces it with whatever setPropertyValue
            // returns.
            get
            {
                _fullDescription = setPropertyValue( _fullDescription ,PropertyIds.SpaceFullDescription );
                return _fullDescription;
            }
            set { _fullDescription = value; }
        }

        /// <summary> 
        /// Does this Space have a holding bay to allocate new objects to.
        ///</summary>
        [DataMember( Name = "SpaceHasHoldingBay" )]
        [ApiMember( Name = "SpaceHasHoldingBay", DataType = "boolean", IsRequired = false )]
        public TrimProperty<bool> HasHoldingBay
        {
            // Boolean wrapper documented without a Verb, like the other settable flags. Null means
            // neither the client nor the last read provided a value.
            get
            {
                _hasHoldingBay = setPropertyValue( _hasHoldingBay ,PropertyIds.SpaceHasHoldingBay );
                return _hasHoldingBay;
            }
            set { _hasHoldingBay = value; }
        }

        /// <summary> 
        /// Does this space use captions for browsing
        ///</summary>
        [DataMember( Name = "SpaceIsCaptioned" )]
        [ApiMember( Name = "SpaceIsCaptioned", DataType = "boolean", IsRequired = false, Verb = "GET" )]
        public TrimProperty<bool> IsCaptioned
        {
            // GET-only flag fetched under PropertyIds.SpaceIsCaptioned.
            get
            {
                _isCaptioned = setPropertyValue( _isCaptioned ,PropertyIds.SpaceIsCaptioned );
                return _isCaptioned;
            }
            set { _isCaptioned = value; }
        }

        /// <summary> 
        /// Is this the lowest level in the tree where records can be placed?
        ///</summary>
        [DataMember( Name = "SpaceIsLowestLevel" )]
        [ApiMember( Name = "SpaceIsLowestLevel", DataType = "boolean", IsRequired = false, Verb = "GET" )]
        public TrimProperty<bool> IsLowestLevel
        {
            // GET-only flag. This class never compares it with Level or Within.
            get
            {
                _isLowestLevel = setPropertyValue( _isLowestLevel ,PropertyIds.SpaceIsLowestLevel );
                return _isLowestLevel;
            }
            set { _isLowestLevel = value; }
        }

        /// <summary> 
        /// The level of the space within the hierarchy.
        ///</summary>
        [DataMember( Name = "SpaceLevel" )]
        [ApiAllowableValues( "SpaceLevel", typeof( SpaceLevel ) )]
        [ApiMember( Name = "SpaceLevel", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimProperty<SpaceLevel> Level
        {
            // The only property with ApiAllowableValues, so the API metadata lists the SpaceLevel
            // enum names as accepted values, while the documented DataType is string.
            get
            {
                _level = setPropertyValue( _level ,PropertyIds.SpaceLevel );
                return _level;
            }
            set { _level = value; }
        }

        /// <summary> 
        /// An alternative identifier for the space
        ///</summary>
        [DataMember( Name = "SpaceNickName" )]
        [ApiMember( Name = "SpaceNickName", DataType = "string", IsRequired = false )]
        public TrimStringProperty NickName
        {
            // No Verb on its ApiMember, so it is documented for every verb, the same as
            // ForeignBarcode.
            get
            {
                _nickName = setPropertyValue( _nickName ,PropertyIds.SpaceNickName );
                return _nickName;
            }
            set { _nickName = value; }
        }

        /// <summary> 
        /// Space avaialble (as calculated from node capacity - node used)
        ///</summary>
        [DataMember( Name = "SpaceNodeAvailable" )]
        [ApiMember( Name = "SpaceNodeAvailable", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> NodeAvailable
        {
            // The subtraction named above is not done in this class. NodeCapacity 500 and NodeUsed
            // 120 would correspond to 380 under that formula, but the getter returns only what
            // setPropertyValue yields for this key.
            get
            {
                _nodeAvailable = setPropertyValue( _nodeAvailable ,PropertyIds.SpaceNodeAvailable );
                return _nodeAvailable;
            }
            set { _nodeAvailable = value; }
        }

        /// <summary> 
        /// Space capacity of this node
        ///</summary>
        [DataMember( Name = "SpaceNodeCapacity" )]
        [ApiMember( Name = "SpaceNodeCapacity", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> NodeCapacity
        {
            // Node-level capacity, kept apart from Capacity under a different key.
            get
            {
                _nodeCapacity = setPropertyValue( _nodeCapacity ,PropertyIds.SpaceNodeCapacity );
                return _nodeCapacity;
            }
            set { _nodeCapacity = value; }
        }

        /// <summary> 
        /// Space used for this node
        ///</summary>
        [DataMember( Name = "SpaceNodeUsed" )]
        [ApiMember( Name = "SpaceNodeUsed", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> NodeUsed
        {
            // Node-level usage, kept apart from Used. Both go through the same read-and-store
            // pattern.
            get
            {
                _nodeUsed = setPropertyValue( _nodeUsed ,PropertyIds.SpaceNodeUsed );
                return _nodeUsed;
            }
            set { _nodeUsed = value; }
        }

        /// <summary> 
        /// The number of the space within the hierarchy at the same level.
        ///</summary>
        [DataMember( Name = "SpaceNumber" )]
        [ApiMember( Name = "SpaceNumber", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimStringProperty Number
        {
            // Held as a string wrapper even though StartNumberingFrom is an int. No conversion
            // between the two happens here.
            get
            {
                _number = setPropertyValue( _number ,PropertyIds.SpaceNumber );
                return _number;
            }
            set { _number = value; }
        }

        /// <summary> 
        /// The actual number of records in this space and all child spaces.
        ///</summary>
        [DataMember( Name = "SpaceRecordsActualAllBays" )]
        [ApiMember( Name = "SpaceRecordsActualAllBays", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsActualAllBays
        {
            // Counts for this space and its children, under their own key. This class sums
            // nothing, so the totals below come only from setPropertyValue.
            get
            {
                _recordsActualAllBays = setPropertyValue( _recordsActualAllBays ,PropertyIds.SpaceRecordsActualAllBays );
                return _recordsActualAllBays;
            }
            set { _recordsActualAllBays = value; }
        }

        /// <summary> 
        /// The actual number of records not checked out in this space (not child spaces)
        ///</summary>
        [DataMember( Name = "SpaceRecordsActuallyAtHome" )]
        [ApiMember( Name = "SpaceRecordsActuallyAtHome", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsActuallyAtHome
        {
            // Local-only count, kept separately from RecordsAtHome under a different key.
            get
            {
                _recordsActuallyAtHome = setPropertyValue( _recordsActuallyAtHome ,PropertyIds.SpaceRecordsActuallyAtHome );
                return _recordsActuallyAtHome;
            }
            set { _recordsActuallyAtHome = value; }
        }

        /// <summary> 
        /// The actual records in this space
        ///</summary>
        [DataMember( Name = "SpaceRecordsActuallyInBay" )]
        [ApiMember( Name = "SpaceRecordsActuallyInBay", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsActuallyInBay
        {
            // Bay-local actual count. Reading it does not refresh RecordsActualAllBays.
            get
            {
                _recordsActuallyInBay = setPropertyValue( _recordsActuallyInBay ,PropertyIds.SpaceRecordsActuallyInBay );
                return _recordsActuallyInBay;
            }
            set { _recordsActuallyInBay = value; }
        }

        /// <summary> 
        /// The number of the record that were added 2 years ago.
        ///</summary>
        [DataMember( Name = "SpaceRecordsAdded2YearsAgo" )]
        [ApiMember( Name = "SpaceRecordsAdded2YearsAgo", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsAdded2YearsAgo
        {
            // One of three yearly counters, each with its own field and key. Which years they
            // cover is not worked out in this class.
            get
            {
                _recordsAdded2YearsAgo = setPropertyValue( _recordsAdded2YearsAgo ,PropertyIds.SpaceRecordsAdded2YearsAgo );
                return _recordsAdded2YearsAgo;
            }
            set { _recordsAdded2YearsAgo = value; }
        }

        /// <summary> 
        /// The number of the records that were added last year.
        ///</summary>
        [DataMember( Name = "SpaceRecordsAddedLastYear" )]
        [ApiMember( Name = "SpaceRecordsAddedLastYear", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsAddedLastYear
        {
            // Middle yearly counter, following the same pattern.
            get
            {
                _recordsAddedLastYear = setPropertyValue( _recordsAddedLastYear ,PropertyIds.SpaceRecordsAddedLastYear );
                return _recordsAddedLastYear;
            }
            set { _recordsAddedLastYear = value; }
        }

        /// <summary> 
        /// The number of records that were added this year.
        ///</summary>
        [DataMember( Name = "SpaceRecordsAddedThisYear" )]
        [ApiMember( Name = "SpaceRecordsAddedThisYear", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsAddedThisYear
        {
            // Current-year counter. As with the other two, the class stores whatever
            // setPropertyValue returns.
            get
            {
                _recordsAddedThisYear = setPropertyValue( _recordsAddedThisYear ,PropertyIds.SpaceRecordsAddedThisYear );
                return _recordsAddedThisYear;
            }
            set { _recordsAddedThisYear = value; }
        }

        /// <summary> 
        /// The number of records in this bay and all sub bays.
        ///</summary>
        [DataMember( Name = "SpaceRecordsAllBays" )]
        [ApiMember( Name = "SpaceRecordsAllBays", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsAllBays
        {
            // All-bays total, kept separately from RecordsActualAllBays under a different key.
            get
            {
                _recordsAllBays = setPropertyValue( _recordsAllBays ,PropertyIds.SpaceRecordsAllBays );
                return _recordsAllBays;
            }
            set { _recordsAllBays = value; }
        }

        /// <summary> 
        /// The records in this space that are not checked out
        ///</summary>
        [DataMember( Name = "SpaceRecordsAtHome" )]
        [ApiMember( Name = "SpaceRecordsAtHome", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsAtHome
        {
            // Fetched under PropertyIds.SpaceRecordsAtHome. It is independent of
            // RecordsActuallyAtHome above.
            get
            {
                _recordsAtHome = setPropertyValue( _recordsAtHome ,PropertyIds.SpaceRecordsAtHome );
                return _recordsAtHome;
            }
            set { _recordsAtHome = value; }
        }

        /// <summary> 
        /// The number of records spaced in the holding bay
        ///</summary>
        [DataMember( Name = "SpaceRecordsInHoldingBay" )]
        [ApiMember( Name = "SpaceRecordsInHoldingBay", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsInHoldingBay
        {
            // Holding-bay count. The class does not check it against HasHoldingBay, so it can be
            // read whatever that flag holds.
            get
            {
                _recordsInHoldingBay = setPropertyValue( _recordsInHoldingBay ,PropertyIds.SpaceRecordsInHoldingBay );
                return _recordsInHoldingBay;
            }
            set { _recordsInHoldingBay = value; }
        }

        /// <summary> 
        /// The number of records in this bay and all child bays that are cheked out
        ///</summary>
        [DataMember( Name = "SpaceRecordsLoanAllBays" )]
        [ApiMember( Name = "SpaceRecordsLoanAllBays", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsLoanAllBays
        {
            // All-bays loan count under its own key.
            get
            {
                _recordsLoanAllBays = setPropertyValue( _recordsLoanAllBays ,PropertyIds.SpaceRecordsLoanAllBays );
                return _recordsLoanAllBays;
            }
            set { _recordsLoanAllBays = value; }
        }

        /// <summary> 
        /// The number of records in this bay and all child bays that are not checked out
        ///</summary>
        [DataMember( Name = "SpaceRecordsOut" )]
        [ApiMember( Name = "SpaceRecordsOut", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsOut
        {
            // Stored and refreshed like the other counters. The key used is
            // PropertyIds.SpaceRecordsOut.
            get
            {
                _recordsOut = setPropertyValue( _recordsOut ,PropertyIds.SpaceRecordsOut );
                return _recordsOut;
            }
            set { _recordsOut = value; }
        }

        /// <summary> 
        /// The number of records out of this bay and child bays
        ///</summary>
        [DataMember( Name = "SpaceRecordsOutOfBay" )]
        [ApiMember( Name = "SpaceRecordsOutOfBay", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> RecordsOutOfBay
        {
            // Last record counter. Its key is PropertyIds.SpaceRecordsOutOfBay.
            get
            {
                _recordsOutOfBay = setPropertyValue( _recordsOutOfBay ,PropertyIds.SpaceRecordsOutOfBay );
                return _recordsOutOfBay;
            }
            set { _recordsOutOfBay = value; }
        }

        /// <summary> 
        /// Usage of the specific space address details for librarians etc. Can be made secure.
        ///</summary>
        [DataMember( Name = "SpaceUsageDetails" )]
        [ApiMember( Name = "SpaceUsageDetails", DataType = "string", IsRequired = false, Verb = "GET" )]
        public TrimStringProperty UsageDetails
        {
            // Text wrapper, GET only in the documentation, refreshed on each read like the others.
            get
            {
                _usageDetails = setPropertyValue( _usageDetails ,PropertyIds.SpaceUsageDetails );
                return _usageDetails;
            }
            set { _usageDetails = value; }
        }

        /// <summary> 
        /// Space used in bytes
        ///</summary>
        [DataMember( Name = "SpaceUsed" )]
        [ApiMember( Name = "SpaceUsed", DataType = "integer", IsRequired = false, Verb = "GET" )]
        public TrimProperty<long> Used
        {
            // Byte count paired with Capacity and Available. No arithmetic ties the three together
            // in this class.
            get
            {
                _used = setPropertyValue( _used ,PropertyIds.SpaceUsed );
                return _used;
            }
            set { _used = value; }
        }

        /// <summary> 
        /// The high level space that this space resides within.
        ///</summary>
        [DataMember( Name = "SpaceWithin" )]
        [ApiMember( Name = "SpaceWithin", DataType = "object", IsRequired = false, Verb = "GET" )]
        public SpaceRef Within
        {
            // SpaceRef to the enclosing space, and the last getter keyed by a PropertyIds member.
            // Null means no parent value was sent or returned.
            get
            {
                _within = setPropertyValue( _within ,PropertyIds.SpaceWithin );
                return _within;
            }
            set { _within = value; }
        }

        /// <summary>
        /// Create the specified number of Spaces, default = 0
        /// </summary>
        [DataMember( Name = "NbrOfSpacesToCreate" )]
        [ApiMember( Name = "NbrOfSpacesToCreate", IsRequired = false, Verb = "POST", Description = "If you are creating new lower levels then set the number to create here." )]
        public int? NbrOfSpacesToCreate
        {
            // Plain field access with no setPropertyValue call. Null means the client sent
            // nothing, and the defaults quoted above are not applied anywhere in this class.
            get { return _nbrOfSpacesToCreate; }
            set { _nbrOfSpacesToCreate = value; }
        }

        /// <summary>
        /// Capacity (bytes) of newly created spaces, default = 0
        /// </summary>
        [DataMember( Name = "CapacityOfEachSpace" )]
        [ApiMember( Name = "CapacityOfEachSpace", IsRequired = false, Verb = "POST", Description = "The capacity of each new space created (see NbrOfSpacesToCreate)." )]
        public int? CapacityOfEachSpace
        {
            // Declared as int, whereas Capacity is a long wrapper, so a per-space size above
            // int.MaxValue (2,147,483,647) cannot be sent through this property.
            get { return _capacityOfEachSpace; }
            set { _capacityOfEachSpace = value; }
        }

        /// <summary>
        /// Where the numbering of the newly created spaces starts, default = 1
        /// </summary>
        [DataMember( Name = "StartNumberingFrom" )]
        [ApiMember( Name = "StartNumberingFrom", IsRequired = false, Verb = "POST", Description = "Where to start numbering for newly created lower levels (see NbrOfSpacesToCreate)." )]
        public int? StartNumberingFrom
        {
            // Stored as given. Zero or negative values are not rejected here.
            get { return _startNumberingFrom; }
            set { _startNumberingFrom = value; }
        }

        /// <summary>
        /// The level at which to create Spaces, default = current Space
        /// </summary>
        [DataMember( Name = "CreateAtLevel" )]
        [ApiMember( Name = "CreateAtLevel", IsRequired = false, Verb = "POST", Description = "The level at which to create new spaces (see NbrOfSpacesToCreate)." )]
        public int? CreateAtLevel
        {
            // Nullable int, whereas Level uses the SpaceLevel enum. No conversion or range check
            // between the two happens in this class.
            get { return _createAtLevel; }
            set { _createAtLevel = value; }
        }

        /// <summary>
        /// The security profile for the Space this request represents
        /// </summary>
        [DataMember( Name = "SecurityProfile" )]
        public TrimSecurityProfile SecurityProfile
        {
            // Uses a string key, like the three access-control properties. The fetched profile
            // replaces the field before it is returned.
            get
            {
                _securityProfile = setPropertyValue(_securityProfile, "SecurityProfile");
                return _securityProfile;
            }

            // Plain assignment with no validation. A later read still passes this value through
            // setPropertyValue and stores the result.
            set
            {
                _securityProfile = value;
            }
        }
    }   
}
