/*
 * Defines three ServiceStack request DTOs, ElectronicStore, ExposeRec and ExternalIcon, each bound
 * to its own POST route and each declaring through IReturn the response type a typed client
 * receives. Each class derives from TrimMainObject, overrides getTrimType to report its own
 * BaseObjectTypes member, and exposes its data as properties whose wire names are the class name
 * followed by the property name. Every property getter passes its backing field and a matching
 * PropertyIds member to the inherited setPropertyValue, then keeps whatever comes back. Setters
 * store the value directly, so a value filled in by a deserializer or caller only goes through
 * setPropertyValue on a later read.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Request DTO posted to /ElectronicStore. IReturn&lt;ElectronicStoresResponse&gt; lets a
    /// ServiceStack typed client infer the reply type, so client.Post(new ElectronicStore{...})
    /// yields an ElectronicStoresResponse. Because the class carries DataContract, only members
    /// with DataMember take part in serialization, and a new property added without that attribute
    /// would be left out of the payload.
    /// </summary>
    [Api("Update a ElectronicStore object.")]
	[Route("/ElectronicStore", "POST")]
    [DataContract]
	public class ElectronicStore : TrimMainObject, IReturn<ElectronicStoresResponse>
	{
    	 /// <summary>
    	 /// Reports which BaseObjectTypes member this request stands for. Each class in this file
    	 /// returns its own member, so a class copied from this one must change this value or it
    	 /// would still report the electronic store type.
    	 /// </summary>
    	 protected override BaseObjectTypes getTrimType ()
		{
			return BaseObjectTypes.ElectronicStore;
		}

		/// <summary>
		/// Backing field for AlertLevel. It holds either the value last assigned through the setter
		/// or the value the getter received from its most recent setPropertyValue call.
		/// </summary>
		private TrimProperty<int> _alertLevel;
		[DataMember(Name="ElectronicStoreAlertLevel")]
		[ApiMember(Name="ElectronicStoreAlertLevel", DataType="integer", IsRequired=false)]
		public TrimProperty<int> AlertLevel
        {
            // Each read passes the current field and the matching PropertyIds member to
            // setPropertyValue, then stores the result back before returning it, so the field can
            // be replaced on read. The id must be the one for this property, because pairing it
            // with another PropertyIds member would tie AlertLevel to a different property. Every
            // getter in this file follows this pattern.
            get {
                _alertLevel = this.setPropertyValue(_alertLevel, PropertyIds.ElectronicStoreAlertLevel);
                return _alertLevel;
            }
            // Stores the value without calling setPropertyValue; the value passes through that
            // method only on the next read of the property.
            set { _alertLevel = value; }
		}

		/// <summary>
		/// The wire key is ElectronicStoreAutnGroup, not AutnGroup. JSON sent to this route must
		/// use the prefixed key, otherwise the property is never assigned.
		/// </summary>
		private TrimStringProperty _autnGroup;
		[DataMember(Name="ElectronicStoreAutnGroup")]
		[ApiMember(Name="ElectronicStoreAutnGroup", DataType="string", IsRequired=false)]
		public TrimStringProperty AutnGroup
        {
            get {
                _autnGroup = this.setPropertyValue(_autnGroup, PropertyIds.ElectronicStoreAutnGroup);
                return _autnGroup;
            }
            set { _autnGroup = value; }
		}

		/// <summary>
		/// Reference-typed members such as this StorePoolRef are documented with DataType object,
		/// so the API metadata shows them as nested objects rather than scalars.
		/// </summary>
		private StorePoolRef _backupPool;
		[DataMember(Name="ElectronicStoreBackupPool")]
		[ApiMember(Name="ElectronicStoreBackupPool", DataType="object", IsRequired=false)]
		public StorePoolRef BackupPool
        {
            get {
                _backupPool = this.setPropertyValue(_backupPool, PropertyIds.ElectronicStoreBackupPool);
                return _backupPool;
            }
            set { _backupPool = value; }
		}

		/// <summary>
		/// Points to another electronic store through ElectronicStoreRef, the same reference type
		/// that ExternalIcon.Store uses further down.
		/// </summary>
		private ElectronicStoreRef _backupStore;
		[DataMember(Name="ElectronicStoreBackupStore")]
		[ApiMember(Name="ElectronicStoreBackupStore", DataType="object", IsRequired=false)]
		public ElectronicStoreRef BackupStore
        {
            get {
                _backupStore = this.setPropertyValue(_backupStore, PropertyIds.ElectronicStoreBackupStore);
                return _backupStore;
            }
            set { _backupStore = value; }
		}

		/// <summary>
		/// Carries Verb GET in ApiMember, so the generated documentation lists it for GET rather
		/// than for this class's POST route. The attribute affects documentation only; the property
		/// keeps its public setter and its DataMember name.
		/// </summary>
		private TrimProperty<long> _bytesRemaining;
		[DataMember(Name="ElectronicStoreBytesRemaining")]
		[ApiMember(Name="ElectronicStoreBytesRemaining", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> BytesRemaining
        {
            get {
                _bytesRemaining = this.setPropertyValue(_bytesRemaining, PropertyIds.ElectronicStoreBytesRemaining);
                return _bytesRemaining;
            }
            set { _bytesRemaining = value; }
		}

		/// <summary>
		/// Uses long, like BytesRemaining, so byte counts above 2,147,483,647, the int limit, still
		/// fit. The documentation calls both int and long members integer, so the metadata does not
		/// show the difference in range.
		/// </summary>
		private TrimProperty<long> _bytesUsed;
		[DataMember(Name="ElectronicStoreBytesUsed")]
		[ApiMember(Name="ElectronicStoreBytesUsed", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> BytesUsed
        {
            get {
                _bytesUsed = this.setPropertyValue(_bytesUsed, PropertyIds.ElectronicStoreBytesUsed);
                return _bytesUsed;
            }
            set { _bytesUsed = value; }
		}
		
		/// <summary>
		/// Also long-valued, but unlike the two byte counters above it has no verb restriction in
		/// its ApiMember attribute.
		/// </summary>
		private TrimProperty<long> _capacity;
		[DataMember(Name="ElectronicStoreCapacity")]
		[ApiMember(Name="ElectronicStoreCapacity", DataType="integer", IsRequired=false)]
		public TrimProperty<long> Capacity
        {
            get {
                _capacity = this.setPropertyValue(_capacity, PropertyIds.ElectronicStoreCapacity);
                return _capacity;
            }
            set { _capacity = value; }
		}

		private TrimProperty<bool> _compress;
		[DataMember(Name="ElectronicStoreCompress")]
		[ApiMember(Name="ElectronicStoreCompress", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> Compress
        {
            get {
                _compress = this.setPropertyValue(_compress, PropertyIds.ElectronicStoreCompress);
                return _compress;
            }
            set { _compress = value; }
		}

		/// <summary>
		/// TrimDateTime is documented with DataType object rather than string, so the API metadata
		/// shows a structured value instead of a plain date string.
		/// </summary>
		private TrimDateTime _defaultAccessDate;
		[DataMember(Name="ElectronicStoreDefaultAccessDate")]
		[ApiMember(Name="ElectronicStoreDefaultAccessDate", DataType="object", IsRequired=false)]
		public TrimDateTime DefaultAccessDate
        {
            get {
                _defaultAccessDate = this.setPropertyValue(_defaultAccessDate, PropertyIds.ElectronicStoreDefaultAccessDate);
                return _defaultAccessDate;
            }
            set { _defaultAccessDate = value; }
		}

		private TrimProperty<long> _deleteRetriesQueued;
		[DataMember(Name="ElectronicStoreDeleteRetriesQueued")]
		[ApiMember(Name="ElectronicStoreDeleteRetriesQueued", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> DeleteRetriesQueued
        {
            get {
                _deleteRetriesQueued = this.setPropertyValue(_deleteRetriesQueued, PropertyIds.ElectronicStoreDeleteRetriesQueued);
                return _deleteRetriesQueued;
            }
            set { _deleteRetriesQueued = value; }
		}

		/// <summary>
		/// ApiAllowableValues reads the StoreStatus enum and lists its member names as the allowed
		/// values. DataType string matches ServiceStack's default of writing enums by name, so
		/// renaming a StoreStatus member changes the wire value clients must send.
		/// </summary>
		private TrimProperty<StoreStatus> _deploymentStatus;
		[DataMember(Name="ElectronicStoreDeploymentStatus")]
		[ApiMember(Name="ElectronicStoreDeploymentStatus", DataType="string", IsRequired=false)]
		[ApiAllowableValues("ElectronicStoreDeploymentStatus",typeof(StoreStatus))]
		public TrimProperty<StoreStatus> DeploymentStatus
        {
            get {
                _deploymentStatus = this.setPropertyValue(_deploymentStatus, PropertyIds.ElectronicStoreDeploymentStatus);
                return _deploymentStatus;
            }
            set { _deploymentStatus = value; }
		}

		private TrimProperty<bool> _encrypt;
		[DataMember(Name="ElectronicStoreEncrypt")]
		[ApiMember(Name="ElectronicStoreEncrypt", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> Encrypt
        {
            get {
                _encrypt = this.setPropertyValue(_encrypt, PropertyIds.ElectronicStoreEncrypt);
                return _encrypt;
            }
            set { _encrypt = value; }
		}
		
		private TrimStringProperty _externalConfig;
		[DataMember(Name="ElectronicStoreExternalConfig")]
		[ApiMember(Name="ElectronicStoreExternalConfig", DataType="string", IsRequired=false)]
		public TrimStringProperty ExternalConfig
        {
            get {
                _externalConfig = this.setPropertyValue(_externalConfig, PropertyIds.ElectronicStoreExternalConfig);
                return _externalConfig;
            }
            set { _externalConfig = value; }
		}

		private TrimStringProperty _externalProgId;
		[DataMember(Name="ElectronicStoreExternalProgId")]
		[ApiMember(Name="ElectronicStoreExternalProgId", DataType="string", IsRequired=false)]
		public TrimStringProperty ExternalProgId
        {
            get {
                _externalProgId = this.setPropertyValue(_externalProgId, PropertyIds.ElectronicStoreExternalProgId);
                return _externalProgId;
            }
            set { _externalProgId = value; }
		}

		/// <summary>
		/// Int-valued, while MaxFolderSize below is long. Both are documented as integer, so a
		/// value above 2,147,483,647 fits MaxFolderSize but cannot be held here.
		/// </summary>
		private TrimProperty<int> _filesPerFolder;
		[DataMember(Name="ElectronicStoreFilesPerFolder")]
		[ApiMember(Name="ElectronicStoreFilesPerFolder", DataType="integer", IsRequired=false)]
		public TrimProperty<int> FilesPerFolder
        {
            get {
                _filesPerFolder = this.setPropertyValue(_filesPerFolder, PropertyIds.ElectronicStoreFilesPerFolder);
                return _filesPerFolder;
            }
            set { _filesPerFolder = value; }
		}

		/// <summary>
		/// InPool, IsManagedInPlace and KeepBackups are the boolean members of this class tagged
		/// with the GET verb. The other boolean members carry no verb restriction.
		/// </summary>
		private TrimProperty<bool> _inPool;
		[DataMember(Name="ElectronicStoreInPool")]
		[ApiMember(Name="ElectronicStoreInPool", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> InPool
        {
            get {
                _inPool = this.setPropertyValue(_inPool, PropertyIds.ElectronicStoreInPool);
                return _inPool;
            }
            set { _inPool = value; }
		}

		private TrimProperty<bool> _isManagedInPlace;
		[DataMember(Name="ElectronicStoreIsManagedInPlace")]
		[ApiMember(Name="ElectronicStoreIsManagedInPlace", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> IsManagedInPlace
        {
            get {
                _isManagedInPlace = this.setPropertyValue(_isManagedInPlace, PropertyIds.ElectronicStoreIsManagedInPlace);
                return _isManagedInPlace;
            }
            set { _isManagedInPlace = value; }
		}

		/// <summary>
		/// Combines the GET verb with an allowable-values list taken from ItemStorageSystem. Its
		/// documented values follow that enum's member names, in the same way that DeploymentStatus
		/// follows StoreStatus.
		/// </summary>
		private TrimProperty<ItemStorageSystem> _itemFormat;
		[DataMember(Name="ElectronicStoreItemFormat")]
		[ApiMember(Name="ElectronicStoreItemFormat", DataType="string", IsRequired=false, Verb="GET")]
		[ApiAllowableValues("ElectronicStoreItemFormat",typeof(ItemStorageSystem))]
		public TrimProperty<ItemStorageSystem> ItemFormat
        {
            get {
                _itemFormat = this.setPropertyValue(_itemFormat, PropertyIds.ElectronicStoreItemFormat);
                return _itemFormat;
            }
            set { _itemFormat = value; }
		}

		private TrimProperty<bool> _keepAccessDates;
		[DataMember(Name="ElectronicStoreKeepAccessDates")]
		[ApiMember(Name="ElectronicStoreKeepAccessDates", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> KeepAccessDates
        {
            get {
                _keepAccessDates = this.setPropertyValue(_keepAccessDates, PropertyIds.ElectronicStoreKeepAccessDates);
                return _keepAccessDates;
            }
            set { _keepAccessDates = value; }
		}

		private TrimProperty<bool> _keepBackups;
		[DataMember(Name="ElectronicStoreKeepBackups")]
		[ApiMember(Name="ElectronicStoreKeepBackups", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> KeepBackups
        {
            get {
                _keepBackups = this.setPropertyValue(_keepBackups, PropertyIds.ElectronicStoreKeepBackups);
                return _keepBackups;
            }
            set { _keepBackups = value; }
		}

		private TrimStringProperty _loginName;
		[DataMember(Name="ElectronicStoreLoginName")]
		[ApiMember(Name="ElectronicStoreLoginName", DataType="string", IsRequired=false)]
		public TrimStringProperty LoginName
        {
            get {
                _loginName = this.setPropertyValue(_loginName, PropertyIds.ElectronicStoreLoginName);
                return _loginName;
            }
            set { _loginName = value; }
		}

		private TrimStringProperty _loginPassword;
		[DataMember(Name="ElectronicStoreLoginPassword")]
		[ApiMember(Name="ElectronicStoreLoginPassword", DataType="string", IsRequired=false)]
		public TrimStringProperty LoginPassword
        {
            get {
                _loginPassword = this.setPropertyValue(_loginPassword, PropertyIds.ElectronicStoreLoginPassword);
                return _loginPassword;
            }
            set { _loginPassword = value; }
		}

		/// <summary>
		/// Long-valued, in contrast to FilesPerFolder above. It has its own backing field and
		/// PropertyIds member, so the two limits are read and stored independently.
		/// </summary>
		private TrimProperty<long> _maxFolderSize;
		[DataMember(Name="ElectronicStoreMaxFolderSize")]
		[ApiMember(Name="ElectronicStoreMaxFolderSize", DataType="integer", IsRequired=false)]
		public TrimProperty<long> MaxFolderSize
        {
            get {
                _maxFolderSize = this.setPropertyValue(_maxFolderSize, PropertyIds.ElectronicStoreMaxFolderSize);
                return _maxFolderSize;
            }
            set { _maxFolderSize = value; }
		}

		private TrimProperty<int> _mipScanInterval;
		[DataMember(Name="ElectronicStoreMipScanInterval")]
		[ApiMember(Name="ElectronicStoreMipScanInterval", DataType="integer", IsRequired=false)]
		public TrimProperty<int> MipScanInterval
        {
            get {
                _mipScanInterval = this.setPropertyValue(_mipScanInterval, PropertyIds.ElectronicStoreMipScanInterval);
                return _mipScanInterval;
            }
            set { _mipScanInterval = value; }
		}

		/// <summary>
		/// The only member of this class marked IsRequired=true. That flag feeds the API
		/// documentation; neither this getter nor this setter checks whether a value is present.
		/// </summary>
		private TrimStringProperty _name;
		[DataMember(Name="ElectronicStoreName")]
		[ApiMember(Name="ElectronicStoreName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name
        {
            get {
                _name = this.setPropertyValue(_name, PropertyIds.ElectronicStoreName);
                return _name;
            }
            set { _name = value; }
		}

		private TrimProperty<bool> _notifyHolds;
		[DataMember(Name="ElectronicStoreNotifyHolds")]
		[ApiMember(Name="ElectronicStoreNotifyHolds", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> NotifyHolds
        {
            get {
                _notifyHolds = this.setPropertyValue(_notifyHolds, PropertyIds.ElectronicStoreNotifyHolds);
                return _notifyHolds;
            }
            set { _notifyHolds = value; }
		}

		private TrimProperty<bool> _notifyMetadata;
		[DataMember(Name="ElectronicStoreNotifyMetadata")]
		[ApiMember(Name="ElectronicStoreNotifyMetadata", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> NotifyMetadata
        {
            get {
                _notifyMetadata = this.setPropertyValue(_notifyMetadata, PropertyIds.ElectronicStoreNotifyMetadata);
                return _notifyMetadata;
            }
            set { _notifyMetadata = value; }
		}

		/// <summary>
		/// Tagged GET like the byte counters. It is a string property, so it goes through
		/// TrimStringProperty rather than a TrimProperty of a value type.
		/// </summary>
		private TrimStringProperty _path;
		[DataMember(Name="ElectronicStorePath")]
		[ApiMember(Name="ElectronicStorePath", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Path
        {
            get {
                _path = this.setPropertyValue(_path, PropertyIds.ElectronicStorePath);
                return _path;
            }
            set { _path = value; }
		}

		/// <summary>
		/// Pool and BackupPool are both StorePoolRef but use different fields and PropertyIds
		/// members, so setting or resolving one has no effect on the other.
		/// </summary>
		private StorePoolRef _pool;
		[DataMember(Name="ElectronicStorePool")]
		[ApiMember(Name="ElectronicStorePool", DataType="object", IsRequired=false)]
		public StorePoolRef Pool
        {
            get {
                _pool = this.setPropertyValue(_pool, PropertyIds.ElectronicStorePool);
                return _pool;
            }
            set { _pool = value; }
		}

		private TrimProperty<bool> _secCompliant;
		[DataMember(Name="ElectronicStoreSecCompliant")]
		[ApiMember(Name="ElectronicStoreSecCompliant", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> SecCompliant
        {
            get {
                _secCompliant = this.setPropertyValue(_secCompliant, PropertyIds.ElectronicStoreSecCompliant);
                return _secCompliant;
            }
            set { _secCompliant = value; }
		}

		/// <summary>
		/// Documented values come from TieredStorageType. Unlike StoreType below, it carries no GET
		/// verb in its ApiMember attribute.
		/// </summary>
		private TrimProperty<TieredStorageType> _storageTier;
		[DataMember(Name="ElectronicStoreStorageTier")]
		[ApiMember(Name="ElectronicStoreStorageTier", DataType="string", IsRequired=false)]
		[ApiAllowableValues("ElectronicStoreStorageTier",typeof(TieredStorageType))]
		public TrimProperty<TieredStorageType> StorageTier
        {
            get {
                _storageTier = this.setPropertyValue(_storageTier, PropertyIds.ElectronicStoreStorageTier);
                return _storageTier;
            }
            set { _storageTier = value; }
		}

		private TrimStringProperty _storeLocation;
		[DataMember(Name="ElectronicStoreStoreLocation")]
		[ApiMember(Name="ElectronicStoreStoreLocation", DataType="string", IsRequired=false)]
		public TrimStringProperty StoreLocation
        {
            get {
                _storeLocation = this.setPropertyValue(_storeLocation, PropertyIds.ElectronicStoreStoreLocation);
                return _storeLocation;
            }
            set { _storeLocation = value; }
		}

		/// <summary>
		/// Enum-valued and tagged GET; its allowed values in the documentation are the member names
		/// of EstoreTypes.
		/// </summary>
		private TrimProperty<EstoreTypes> _storeType;
		[DataMember(Name="ElectronicStoreStoreType")]
		[ApiMember(Name="ElectronicStoreStoreType", DataType="string", IsRequired=false, Verb="GET")]
		[ApiAllowableValues("ElectronicStoreStoreType",typeof(EstoreTypes))]
		public TrimProperty<EstoreTypes> StoreType
        {
            get {
                _storeType = this.setPropertyValue(_storeType, PropertyIds.ElectronicStoreStoreType);
                return _storeType;
            }
            set { _storeType = value; }
		}

		private TrimProperty<bool> _updateAccessDateOnAdd;
		[DataMember(Name="ElectronicStoreUpdateAccessDateOnAdd")]
		[ApiMember(Name="ElectronicStoreUpdateAccessDateOnAdd", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UpdateAccessDateOnAdd
        {
            get {
                _updateAccessDateOnAdd = this.setPropertyValue(_updateAccessDateOnAdd, PropertyIds.ElectronicStoreUpdateAccessDateOnAdd);
                return _updateAccessDateOnAdd;
            }
            set { _updateAccessDateOnAdd = value; }
		}

		private TrimStringProperty _wgsAffinity;
		[DataMember(Name="ElectronicStoreWgsAffinity")]
		[ApiMember(Name="ElectronicStoreWgsAffinity", DataType="string", IsRequired=false)]
		public TrimStringProperty WgsAffinity
        {
            get {
                _wgsAffinity = this.setPropertyValue(_wgsAffinity, PropertyIds.ElectronicStoreWgsAffinity);
                return _wgsAffinity;
            }
            set { _wgsAffinity = value; }
		}

		/// <summary>
		/// Last property of the class. A property added after it needs its own backing field, a
		/// DataMember name and an ApiMember name with the ElectronicStore prefix, and a getter that
		/// calls setPropertyValue with its own PropertyIds member.
		/// </summary>
		private TrimProperty<bool> _writeProtected;
		[DataMember(Name="ElectronicStoreWriteProtected")]
		[ApiMember(Name="ElectronicStoreWriteProtected", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> WriteProtected
        {
            get {
                _writeProtected = this.setPropertyValue(_writeProtected, PropertyIds.ElectronicStoreWriteProtected);
                return _writeProtected;
            }
            set { _writeProtected = value; }
		}
	}
    /// <summary>
    /// Request DTO posted to /ExposeRec, replying with ExposeRecsResponse. All seven of its
    /// properties are tagged Verb GET in ApiMember, so the documentation lists none of them for the
    /// POST route, although each keeps a setter and a DataMember name.
    /// </summary>
    [Api("Update a ExposeRec object.")]
	[Route("/ExposeRec", "POST")]
    [DataContract]
	public class ExposeRec : TrimMainObject, IReturn<ExposeRecsResponse>
	{
    	/// <summary>
    	/// Returns the ExposeRec member. That member and every PropertyIds member used below share
    	/// the ExposeRec prefix, which makes a mismatched id easy to spot when editing.
    	/// </summary>
    	protected override BaseObjectTypes getTrimType ()
		{
			return BaseObjectTypes.ExposeRec;
		}


		/// <summary>
		/// The exposing party is held as a LocationRef and documented as a nested object, unlike
		/// the string identifiers further down.
		/// </summary>
		private LocationRef _exposedBy;
		[DataMember(Name="ExposeRecExposedBy")]
		[ApiMember(Name="ExposeRecExposedBy", DataType="object", IsRequired=false, Verb="GET")]
		public LocationRef ExposedBy
        {
            get {
                _exposedBy = this.setPropertyValue(_exposedBy, PropertyIds.ExposeRecExposedBy);
                return _exposedBy;
            }
            set { _exposedBy = value; }
		}

		/// <summary>
		/// Same TrimDateTime handling as ElectronicStore.DefaultAccessDate: the value is documented
		/// as object and rewritten through setPropertyValue on each read.
		/// </summary>
		private TrimDateTime _exposedDate;
		[DataMember(Name="ExposeRecExposedDate")]
		[ApiMember(Name="ExposeRecExposedDate", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime ExposedDate
        {
            get {
                _exposedDate = this.setPropertyValue(_exposedDate, PropertyIds.ExposeRecExposedDate);
                return _exposedDate;
            }
            set { _exposedDate = value; }
		}

		/// <summary>
		/// ExposedId and FolderId are plain strings, each resolved under its own PropertyIds
		/// member.
		/// </summary>
		private TrimStringProperty _exposedId;
		[DataMember(Name="ExposeRecExposedId")]
		[ApiMember(Name="ExposeRecExposedId", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty ExposedId
        {
            get {
                _exposedId = this.setPropertyValue(_exposedId, PropertyIds.ExposeRecExposedId);
                return _exposedId;
            }
            set { _exposedId = value; }
		}

		private TrimStringProperty _folderId;
		[DataMember(Name="ExposeRecFolderId")]
		[ApiMember(Name="ExposeRecFolderId", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty FolderId
        {
            get {
                _folderId = this.setPropertyValue(_folderId, PropertyIds.ExposeRecFolderId);
                return _folderId;
            }
            set { _folderId = value; }
		}

		/// <summary>
		/// Links to a record through RecordRef rather than through an id string, in contrast to
		/// ExposedId and FolderId above.
		/// </summary>
		private RecordRef _record;
		[DataMember(Name="ExposeRecRecord")]
		[ApiMember(Name="ExposeRecRecord", DataType="object", IsRequired=false, Verb="GET")]
		public RecordRef Record
        {
            get {
                _record = this.setPropertyValue(_record, PropertyIds.ExposeRecRecord);
                return _record;
            }
            set { _record = value; }
		}

		private TrimStringProperty _siteName;
		[DataMember(Name="ExposeRecSiteName")]
		[ApiMember(Name="ExposeRecSiteName", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty SiteName
        {
            get {
                _siteName = this.setPropertyValue(_siteName, PropertyIds.ExposeRecSiteName);
                return _siteName;
            }
            set { _siteName = value; }
		}

		/// <summary>
		/// Last member of ExposeRec. Like the others, it is documented for GET only, with the
		/// boolean documentation type.
		/// </summary>
		private TrimProperty<bool> _viewable;
		[DataMember(Name="ExposeRecViewable")]
		[ApiMember(Name="ExposeRecViewable", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> Viewable
        {
            get {
                _viewable = this.setPropertyValue(_viewable, PropertyIds.ExposeRecViewable);
                return _viewable;
            }
            set { _viewable = value; }
		}
	}
    /// <summary>
    /// Request DTO posted to /ExternalIcon, replying with ExternalIconsResponse. Six of its nine
    /// properties carry Verb GET; FileName, Name and Source are the three documented without a verb
    /// restriction.
    /// </summary>
    [Api("Update a ExternalIcon object.")]
	[Route("/ExternalIcon", "POST")]
    [DataContract]
	public class ExternalIcon : TrimMainObject, IReturn<ExternalIconsResponse>
	{
    	/// <summary>
    	/// Returns the ExternalIcon member. Changing it without changing the ExternalIcon-prefixed
    	/// PropertyIds members below would leave the type and its property ids naming different
    	/// objects.
    	/// </summary>
    	protected override BaseObjectTypes getTrimType ()
		{
			return BaseObjectTypes.ExternalIcon;
		}

		/// <summary>
		/// GET-tagged TrimDateTime. Reading it replaces the backing field with whatever
		/// setPropertyValue returns for ExternalIconDateModified.
		/// </summary>
		private TrimDateTime _dateModified;
		[DataMember(Name="ExternalIconDateModified")]
		[ApiMember(Name="ExternalIconDateModified", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DateModified
        {
            get {
                _dateModified = this.setPropertyValue(_dateModified, PropertyIds.ExternalIconDateModified);
                return _dateModified;
            }
            set { _dateModified = value; }
		}

		/// <summary>
		/// Held as a long, so sizes beyond the int range of 2,147,483,647 fit, while the
		/// documentation still shows integer.
		/// </summary>
		private TrimProperty<long> _documentSize;
		[DataMember(Name="ExternalIconDocumentSize")]
		[ApiMember(Name="ExternalIconDocumentSize", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> DocumentSize
        {
            get {
                _documentSize = this.setPropertyValue(_documentSize, PropertyIds.ExternalIconDocumentSize);
                return _documentSize;
            }
            set { _documentSize = value; }
		}

		private TrimStringProperty _extension;
		[DataMember(Name="ExternalIconExtension")]
		[ApiMember(Name="ExternalIconExtension", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Extension
        {
            get {
                _extension = this.setPropertyValue(_extension, PropertyIds.ExternalIconExtension);
                return _extension;
            }
            set { _extension = value; }
		}

		/// <summary>
		/// One of the three members without a GET tag, alongside Name and Source.
		/// </summary>
		private TrimStringProperty _fileName;
		[DataMember(Name="ExternalIconFileName")]
		[ApiMember(Name="ExternalIconFileName", DataType="string", IsRequired=false)]
		public TrimStringProperty FileName
        {
            get {
                _fileName = this.setPropertyValue(_fileName, PropertyIds.ExternalIconFileName);
                return _fileName;
            }
            set { _fileName = value; }
		}

		/// <summary>
		/// Held as a long and documented as integer. The getter does not compute the hash; it only
		/// returns what setPropertyValue gives back for ExternalIconHash.
		/// </summary>
		private TrimProperty<long> _hash;
		[DataMember(Name="ExternalIconHash")]
		[ApiMember(Name="ExternalIconHash", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> Hash
        {
            get {
                _hash = this.setPropertyValue(_hash, PropertyIds.ExternalIconHash);
                return _hash;
            }
            set { _hash = value; }
		}
		
		
		/// <summary>
		/// Documented as required, like ElectronicStore.Name, but its wire key is ExternalIconName.
		/// A body written for the electronic store route would not fill this property.
		/// </summary>
		private TrimStringProperty _name;
		[DataMember(Name="ExternalIconName")]
		[ApiMember(Name="ExternalIconName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name
        {
            get {
                _name = this.setPropertyValue(_name, PropertyIds.ExternalIconName);
                return _name;
            }
            set { _name = value; }
		}

		private TrimStringProperty _source;
		[DataMember(Name="ExternalIconSource")]
		[ApiMember(Name="ExternalIconSource", DataType="string", IsRequired=false)]
		public TrimStringProperty Source
        {
            get {
                _source = this.setPropertyValue(_source, PropertyIds.ExternalIconSource);
                return _source;
            }
            set { _source = value; }
		}

		/// <summary>
		/// References the owning store through ElectronicStoreRef, the same type
		/// ElectronicStore.BackupStore uses, documented as a nested object.
		/// </summary>
		private ElectronicStoreRef _store;
		[DataMember(Name="ExternalIconStore")]
		[ApiMember(Name="ExternalIconStore", DataType="object", IsRequired=false, Verb="GET")]
		public ElectronicStoreRef Store
        {
            get {
                _store = this.setPropertyValue(_store, PropertyIds.ExternalIconStore);
                return _store;
            }
            set { _store = value; }
		}

		/// <summary>
		/// A plain string kept beside the Store reference, with its own backing field and
		/// PropertyIds member. The two are resolved separately, and nothing in this class keeps
		/// them consistent with each other.
		/// </summary>
		private TrimStringProperty _storeID;
		[DataMember(Name="ExternalIconStoreID")]
		[ApiMember(Name="ExternalIconStoreID", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty StoreID
        {
            get {
                _storeID = this.setPropertyValue(_storeID, PropertyIds.ExternalIconStoreID);
                return _storeID;
            }
            set { _storeID = value; }
		}
	}
	
}
