using System;
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary class="classref">
    /// Electronic Store Reference object, which is the standard starting point for all queries for information stored in the Electronic Store object.
    /// </summary>
    [DataContract]
    public class ElectronicStoreRef : TrimMainObjectRef
    {
        #region Members

        // Properties
        TrimProperty<Int32> _alertLevel;
        /// <summary>
        /// Each backing field starts null and is filled by its property getter, which passes the
        /// current field and the matching PropertyIds entry to setPropertyValue and keeps whatever
        /// comes back.
        /// </summary>
        TrimStringProperty _autnGroup;
        TrimStringObject _backupPool;
        TrimStringObject _backupStore;
        /// <summary>
        /// The summaries for BytesRemaining, BytesUsed and Capacity give their units as megabytes,
        /// despite the Bytes in two of the names, so keep units consistent when comparing these
        /// values.
        /// </summary>
        TrimProperty<Int64> _bytesRemaining;
        TrimProperty<Int64> _bytesUsed;
        TrimProperty<Int64> _capacity;
        TrimProperty<bool> _compress;
        /// <summary>
        /// Dates use TrimDateTime rather than the System.DateTime or TrimProperty pattern used for
        /// the numeric and flag fields.
        /// </summary>
        TrimDateTime _defaultAccessDate; 
        TrimProperty<Int64> _deleteRetriesQueued;
        /// <summary>
        /// Enum-valued fields are documented to the API as strings, and their allowed names come
        /// from ApiAllowableValues on the property.
        /// </summary>
        TrimProperty<StoreStatus> _deploymentStatus;
        TrimProperty<bool> _encrypt;
        TrimStringProperty _externalConfig;
        TrimStringProperty _externalProgId;
        TrimProperty<Int32> _filesPerFolder;
        TrimProperty<bool> _inPool;
        TrimProperty<bool> _isManagedInPlace;
        TrimProperty<ItemStorageSystem> _itemFormat;
        TrimProperty<bool> _keepAccessDates;
        TrimProperty<bool> _keepBackups;
        TrimStringProperty _loginName;
        /// <summary>
        /// Holds the store's sign-in password, which is exposed through a serialized DataMember
        /// like every other field here.
        /// </summary>
        TrimStringProperty _loginPassword;
        TrimProperty<Int64> _maxFolderSize;
        TrimProperty<Int32> _mipScanInterval;
        TrimStringProperty _name;
        TrimProperty<bool> _notifyHolds;
        TrimProperty<bool> _notifyMetadata;
        TrimStringProperty _path;
        TrimStringObject _pool;
        TrimProperty<bool> _secCompliant;
        TrimProperty<TieredStorageType> _storageTier;
        TrimStringProperty _storeLocation;
        TrimProperty<EstoreTypes> _storeType;
        TrimProperty<bool> _updateAccessDateOnAdd;
        TrimStringProperty _wgsAffinity;
        TrimProperty<bool> _writeProtected;


        #endregion Members

        /// <summary>
        /// Trim type of the object we are a reference to.
        /// </summary>
        /// <returns></returns>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ElectronicStore; }

        #region Properties

        /// <summary>
        ///  Warn when remaining space falls below this value (Megabytes) 
        /// </summary>
        [DataMember(Name = "ElectronicStoreAlertLevel")]
        [ApiMember(Name = "ElectronicStoreAlertLevel", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> AlertLevel { 
            // Every getter writes the result of setPropertyValue back into the field before
            // returning it. Reading a property can therefore replace the stored instance, so a
            // getter is not a pure read.
            get { _alertLevel = setPropertyValue(_alertLevel, PropertyIds.ElectronicStoreAlertLevel); return _alertLevel; }
            // Setters store the given wrapper as is, with no validation. The next get still passes
            // it through setPropertyValue along with its property id.
            set { _alertLevel = value;}
        }

        /// <summary>
        /// This property has no summary, so the generated API documentation for
        /// ElectronicStoreAutnGroup carries only its name and type.
        /// </summary>
        [DataMember(Name = "ElectronicStoreAutnGroup")]
        [ApiMember(Name = "ElectronicStoreAutnGroup", DataType = "string", IsRequired = false)]
        public TrimStringProperty AutnGroup { 
            get { _autnGroup = setPropertyValue(_autnGroup, PropertyIds.ElectronicStoreAutnGroup); return _autnGroup; }
            set { _autnGroup = value;}
        }

        /// <summary>
        /// The name of the ESP the Backup ES is associated with 
        /// </summary>
        [DataMember(Name = "ElectronicStoreBackupPool")]
        [ApiMember(Name = "ElectronicStoreBackupPool", DataType = "string", IsRequired = false)]
        public TrimStringObject BackupPool { 
            // BackupPool, BackupStore and Pool are TrimStringObject rather than
            // TrimStringProperty, and the API documents each of them as a string.
            get { _backupPool = setPropertyValue(_backupPool, PropertyIds.ElectronicStoreBackupPool); return _backupPool; }
            set { _backupPool = value;}
        }

        /// <summary>
        /// The name of the ES to keep the files backed up in. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreBackupStore")]
        [ApiMember(Name = "ElectronicStoreBackupStore", DataType = "string", IsRequired = false)]
        public TrimStringObject BackupStore { 
            get { _backupStore = setPropertyValue(_backupStore, PropertyIds.ElectronicStoreBackupStore); return _backupStore; }
            set { _backupStore = value;}
        }

        /// <summary>
        /// Space (Megabytes) left before "full" 
        /// </summary>
        [DataMember(Name = "ElectronicStoreBytesRemaining")]
        [ApiMember(Name = "ElectronicStoreBytesRemaining", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<Int64> BytesRemaining { 
            // Marked Verb GET in ApiMember, like the other read-side values here, so it is
            // documented for GET requests only, although the setter stays public.
            get { _bytesRemaining = setPropertyValue(_bytesRemaining, PropertyIds.ElectronicStoreBytesRemaining); return _bytesRemaining; }
            set { _bytesRemaining = value;}
        }

        /// <summary>
        /// Space (Megabytes) used by the Electronic Store. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreBytesUsed")]
        [ApiMember(Name = "ElectronicStoreBytesUsed", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<Int64> BytesUsed { 
            get { _bytesUsed = setPropertyValue(_bytesUsed, PropertyIds.ElectronicStoreBytesUsed); return _bytesUsed; }
            set { _bytesUsed = value;}
        }

        /// <summary>
        /// Total size available (Megabytes) 
        /// </summary>
        [DataMember(Name = "ElectronicStoreCapacity")]
        [ApiMember(Name = "ElectronicStoreCapacity", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int64> Capacity { 
            // Capacity is documented for all verbs, unlike BytesUsed and BytesRemaining, which are
            // GET only.
            get { _capacity = setPropertyValue(_capacity, PropertyIds.ElectronicStoreCapacity); return _capacity; }
            set { _capacity = value;}
        }

        /// <summary>
        ///  Compress data? (Only applicable to Legacy storage format) 
        /// </summary>
        [DataMember(Name = "ElectronicStoreCompress")]
        [ApiMember(Name = "ElectronicStoreCompress", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> Compress { 
            // The summary says this flag applies only to the Legacy storage format. Nothing in
            // this class checks ItemFormat before accepting a value.
            get { _compress = setPropertyValue(_compress, PropertyIds.ElectronicStoreCompress); return _compress; }
            set { _compress = value;}
        }

        /// <summary>
        /// Default Access Date 
        /// </summary>
        [DataMember(Name = "ElectronicStoreDefaultAccessDate")]
        [ApiMember(Name = "ElectronicStoreDefaultAccessDate", DataType = "object", IsRequired = false)]
        public TrimDateTime DefaultAccessDate { 
            get { _defaultAccessDate = setPropertyValue(_defaultAccessDate, PropertyIds.ElectronicStoreDefaultAccessDate); return _defaultAccessDate; }
            set { _defaultAccessDate = value;}
        }

        /// <summary>
        /// Retries in the delete retry queue table 
        /// </summary>
        [DataMember(Name = "ElectronicStoreDeleteRetriesQueued")]
        [ApiMember(Name = "ElectronicStoreDeleteRetriesQueued", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<Int64> DeleteRetriesQueued { 
            get { _deleteRetriesQueued = setPropertyValue(_deleteRetriesQueued, PropertyIds.ElectronicStoreDeleteRetriesQueued); return _deleteRetriesQueued; }
            set { _deleteRetriesQueued = value;}
        }

        /// <summary>
        /// Store deployment status (online/offline) 
        /// </summary>
        [DataMember(Name = "ElectronicStoreDeploymentStatus")]
        [ApiMember(Name = "ElectronicStoreDeploymentStatus", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ElectronicStoreDeploymentStatus", typeof(StoreStatus))]
        public TrimProperty<StoreStatus> DeploymentStatus { 
            // The serialized member name and the ApiAllowableValues name must match, or the
            // documented enum list will attach to the wrong field.
            get { _deploymentStatus = setPropertyValue(_deploymentStatus, PropertyIds.ElectronicStoreDeploymentStatus); return _deploymentStatus; }
            set { _deploymentStatus = value;}
        }

        /// <summary>
        /// Encrypt data? 
        /// </summary>
        [DataMember(Name = "ElectronicStoreEncrypt")]
        [ApiMember(Name = "ElectronicStoreEncrypt", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> Encrypt { 
            get { _encrypt = setPropertyValue(_encrypt, PropertyIds.ElectronicStoreEncrypt); return _encrypt; }
            set { _encrypt = value;}
        }

        /// <summary>
        /// The name of the external assembly to use, defined in the object model as External_Config. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreExternalConfig")]
        [ApiMember(Name = "ElectronicStoreExternalConfig", DataType = "string", IsRequired = false)]
        public TrimStringProperty ExternalConfig { 
            get { _externalConfig = setPropertyValue(_externalConfig, PropertyIds.ElectronicStoreExternalConfig); return _externalConfig; }
            set { _externalConfig = value;}
        }

        /// <summary>
        /// Program ID used when employing a COM object managed store, defined in the object model as External_ProgID. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreExternalProgId")]
        [ApiMember(Name = "ElectronicStoreExternalProgId", DataType = "string", IsRequired = false)]
        public TrimStringProperty ExternalProgId { 
            get { _externalProgId = setPropertyValue(_externalProgId, PropertyIds.ElectronicStoreExternalProgId); return _externalProgId; }
            set { _externalProgId = value;}
        }

        /// <summary>
        /// Number of files allowed to be stored per folder 
        /// </summary>
        [DataMember(Name = "ElectronicStoreFilesPerFolder")]
        [ApiMember(Name = "ElectronicStoreFilesPerFolder", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> FilesPerFolder { 
            // FilesPerFolder and MaxFolderSize are separate limits. This class does not enforce
            // any relation between them or a lower bound of zero.
            get { _filesPerFolder = setPropertyValue(_filesPerFolder, PropertyIds.ElectronicStoreFilesPerFolder); return _filesPerFolder; }
            set { _filesPerFolder = value;}
        }

        /// <summary>
        /// Whether the ES is part of an ES Pool 
        /// </summary>
        [DataMember(Name = "ElectronicStoreInPool")]
        [ApiMember(Name = "ElectronicStoreInPool", DataType = "boolean", IsRequired = false, Verb="GET")]
        public TrimProperty<bool> InPool { 
            get { _inPool = setPropertyValue(_inPool, PropertyIds.ElectronicStoreInPool); return _inPool; }
            set { _inPool = value;}
        }

        /// <summary>
        /// Flags whether the store is a manage in place store
        /// </summary>
        [DataMember(Name = "ElectronicStoreIsManagedInPlace")]
        [ApiMember(Name = "ElectronicStoreIsManagedInPlace", DataType = "boolean", IsRequired = false, Verb="GET")]
        public TrimProperty<bool> IsManagedInPlace { 
            get { _isManagedInPlace = setPropertyValue(_isManagedInPlace, PropertyIds.ElectronicStoreIsManagedInPlace); return _isManagedInPlace; }
            set { _isManagedInPlace = value;}
        }

        /// <summary>
        /// The format of store: Direct CifmP, Global blob etc 
        /// </summary>
        [DataMember(Name = "ElectronicStoreItemFormat")]
        [ApiMember(Name = "ElectronicStoreItemFormat", DataType = "string", IsRequired = false, Verb="GET")]
        [ApiAllowableValues("ElectronicStoreItemFormat", typeof(ItemStorageSystem))]
        public TrimProperty<ItemStorageSystem> ItemFormat { 
            get { _itemFormat = setPropertyValue(_itemFormat, PropertyIds.ElectronicStoreItemFormat); return _itemFormat; }
            set { _itemFormat = value;}
        }

        /// <summary>
        /// Keep access dates for imports 
        /// </summary>
        [DataMember(Name = "ElectronicStoreKeepAccessDates")]
        [ApiMember(Name = "ElectronicStoreKeepAccessDates", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> KeepAccessDates { 
            get { _keepAccessDates = setPropertyValue(_keepAccessDates, PropertyIds.ElectronicStoreKeepAccessDates); return _keepAccessDates; }
            set { _keepAccessDates = value;}
        }

        /// <summary>
        /// Creates a redundant copy of the files in backup while in use as an active store 
        /// </summary>
        [DataMember(Name = "ElectronicStoreKeepBackups")]
        [ApiMember(Name = "ElectronicStoreKeepBackups", DataType = "boolean", IsRequired = false, Verb="GET")]
        public TrimProperty<bool> KeepBackups { 
            get { _keepBackups = setPropertyValue(_keepBackups, PropertyIds.ElectronicStoreKeepBackups); return _keepBackups; }
            set { _keepBackups = value;}
        }

        /// <summary>
        /// Login name used to access this ES 
        /// </summary>
        [DataMember(Name = "ElectronicStoreLoginName")]
        [ApiMember(Name = "ElectronicStoreLoginName", DataType = "string", IsRequired = false)]
        public TrimStringProperty LoginName { 
            get { _loginName = setPropertyValue(_loginName, PropertyIds.ElectronicStoreLoginName); return _loginName; }
            set { _loginName = value;}
        }

        /// <summary>
        /// Password for user/Sign-in account 
        /// </summary>
        [DataMember(Name = "ElectronicStoreLoginPassword")]
        [ApiMember(Name = "ElectronicStoreLoginPassword", DataType = "string", IsRequired = false)]
        public TrimStringProperty LoginPassword { 
            // Follows the same load-on-read path as every other property here. Whatever
            // setPropertyValue returns is what gets serialized under ElectronicStoreLoginPassword.
            get { _loginPassword = setPropertyValue(_loginPassword, PropertyIds.ElectronicStoreLoginPassword); return _loginPassword; }
            set { _loginPassword = value;}
        }

        /// <summary>
        /// Maximum folder size allowed (Megabytes) 
        /// </summary>
        [DataMember(Name = "ElectronicStoreMaxFolderSize")]
        [ApiMember(Name = "ElectronicStoreMaxFolderSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int64> MaxFolderSize { 
            get { _maxFolderSize = setPropertyValue(_maxFolderSize, PropertyIds.ElectronicStoreMaxFolderSize); return _maxFolderSize; }
            set { _maxFolderSize = value;}
        }

        /// <summary>
        /// Scan interval for MIP file location store operations 
        /// </summary>
        [DataMember(Name = "ElectronicStoreMipScanInterval")]
        [ApiMember(Name = "ElectronicStoreMipScanInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> MipScanInterval { 
            get { _mipScanInterval = setPropertyValue(_mipScanInterval, PropertyIds.ElectronicStoreMipScanInterval); return _mipScanInterval; }
            set { _mipScanInterval = value;}
        }

        /// <summary>
        /// Name of ES 
        /// </summary>
        [DataMember(Name = "ElectronicStoreName")]
        [ApiMember(Name = "ElectronicStoreName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name { 
            // Name is the only member of this class documented with IsRequired true.
            get { _name = setPropertyValue(_name, PropertyIds.ElectronicStoreName); return _name; }
            set { _name = value;}
        }

        /// <summary>
        /// Send notification to the Holds store 
        /// </summary>
        [DataMember(Name = "ElectronicStoreNotifyHolds")]
        [ApiMember(Name = "ElectronicStoreNotifyHolds", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyHolds { 
            get { _notifyHolds = setPropertyValue(_notifyHolds, PropertyIds.ElectronicStoreNotifyHolds); return _notifyHolds; }
            set { _notifyHolds = value;}
        }

        /// <summary>
        /// Send notification to the Metadata store 
        /// </summary>
        [DataMember(Name = "ElectronicStoreNotifyMetadata")]
        [ApiMember(Name = "ElectronicStoreNotifyMetadata", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NotifyMetadata { 
            get { _notifyMetadata = setPropertyValue(_notifyMetadata, PropertyIds.ElectronicStoreNotifyMetadata); return _notifyMetadata; }
            set { _notifyMetadata = value;}
        }

        /// <summary>
        /// Rootpath applied to this ES 
        /// </summary>
        [DataMember(Name = "ElectronicStorePath")]
        [ApiMember(Name = "ElectronicStorePath", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty Path { 
            get { _path = setPropertyValue(_path, PropertyIds.ElectronicStorePath); return _path; }
            set { _path = value;}
        }

        /// <summary>
        /// The name of the ESP the ES is associated with, if no pool this should be empty 
        /// </summary>
        [DataMember(Name = "ElectronicStorePool")]
        [ApiMember(Name = "ElectronicStorePool", DataType = "string", IsRequired = false)]
        public TrimStringObject Pool { 
            // Per the summary, this is expected to be empty when the store belongs to no pool.
            // InPool reports the same fact separately.
            get { _pool = setPropertyValue(_pool, PropertyIds.ElectronicStorePool); return _pool; }
            set { _pool = value;}
        }

        /// <summary>
        /// Operate in Security Compliant Mode 
        /// </summary>
        [DataMember(Name = "ElectronicStoreSecCompliant")]
        [ApiMember(Name = "ElectronicStoreSecCompliant", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SecCompliant { 
            get { _secCompliant = setPropertyValue(_secCompliant, PropertyIds.ElectronicStoreSecCompliant); return _secCompliant; }
            set { _secCompliant = value;}
        }

        /// <summary>
        /// Archive destination type 
        /// </summary>
        [DataMember(Name = "ElectronicStoreStorageTier")]
        [ApiMember(Name = "ElectronicStoreStorageTier", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ElectronicStoreStorageTier", typeof(TieredStorageType))]
        public TrimProperty<TieredStorageType> StorageTier { 
            get { _storageTier = setPropertyValue(_storageTier, PropertyIds.ElectronicStoreStorageTier); return _storageTier; }
            set { _storageTier = value;}
        }

        /// <summary>
        /// The location of the store e.g. Server, site, network. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreStoreLocation")]
        [ApiMember(Name = "ElectronicStoreStoreLocation", DataType = "string", IsRequired = false)]
        public TrimStringProperty StoreLocation { 
            get { _storeLocation = setPropertyValue(_storeLocation, PropertyIds.ElectronicStoreStoreLocation); return _storeLocation; }
            set { _storeLocation = value;}
        }

        /// <summary>
        /// Electronic Store/Archive Type 
        /// </summary>
        [DataMember(Name = "ElectronicStoreStoreType")]
        [ApiMember(Name = "ElectronicStoreStoreType", DataType = "string", IsRequired = false, Verb="GET")]
        [ApiAllowableValues("ElectronicStoreStoreType", typeof(EstoreTypes))]
        public TrimProperty<EstoreTypes> StoreType { 
            // StoreType is documented as GET only, while StorageTier, which is also enum-valued,
            // is documented for all verbs.
            get { _storeType = setPropertyValue(_storeType, PropertyIds.ElectronicStoreStoreType); return _storeType; }
            set { _storeType = value;}
        }

        /// <summary>
        /// Set last access date when a file is added 
        /// </summary>
        [DataMember(Name = "ElectronicStoreUpdateAccessDateOnAdd")]
        [ApiMember(Name = "ElectronicStoreUpdateAccessDateOnAdd", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UpdateAccessDateOnAdd { 
            get { _updateAccessDateOnAdd = setPropertyValue(_updateAccessDateOnAdd, PropertyIds.ElectronicStoreUpdateAccessDateOnAdd); return _updateAccessDateOnAdd; }
            set { _updateAccessDateOnAdd = value;}
        }

        /// <summary>
        /// Workgroup server to use to assist the contacting of this store. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreWgsAffinity")]
        [ApiMember(Name = "ElectronicStoreWgsAffinity", DataType = "string", IsRequired = false)]
        public TrimStringProperty WgsAffinity { 
            get { _wgsAffinity = setPropertyValue(_wgsAffinity, PropertyIds.ElectronicStoreWgsAffinity); return _wgsAffinity; }
            set { _wgsAffinity = value;}
        }

        /// <summary>
        /// Will set the files in this electronic store to a write-protect mode. 
        /// </summary>
        [DataMember(Name = "ElectronicStoreWriteProtected")]
        [ApiMember(Name = "ElectronicStoreWriteProtected", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> WriteProtected { 
            get { _writeProtected = setPropertyValue(_writeProtected, PropertyIds.ElectronicStoreWriteProtected); return _writeProtected; }
            set { _writeProtected = value;}
        }


        #endregion Properties

        /// <summary>
        /// A public parameterless constructor lets the DataContract serializer and ServiceStack
        /// create the object. All fields then stay null until first read or set.
        /// </summary>
        public ElectronicStoreRef()
        {
        }

    }

}
