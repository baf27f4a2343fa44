/*
 * Describes a minute item type as a serializable reference derived from TrimMainObjectRef. It
 * carries an access control list, the allowed access controls, an access control string, details
 * of an attached document, and a name. Each getter hands its backing field and a key to the
 * inherited setPropertyValue and stores the returned value. Each setter assigns directly. Three
 * properties use plain string keys instead of PropertyIds entries, and those three carry no
 * ApiMember metadata.
 */
using System;

using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only DataMember properties are serialized, each under the Name given in its attribute.
    /// </summary>
    [DataContract]
    public class MinuteItemTypeRef : TrimMainObjectRef
    {
        /// <summary>Set the object's type for any URIs that require it</summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MinuteItemType;
        }

        #region fields
        /// <summary>
        /// AllowedAccessControls is a plain String array rather than one of the Trim wrapper types
        /// used for the other fields.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        private String[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private TrimDateTime _docDateModified;
        private TrimStringProperty _docExtension;
        private TrimProperty<Int64> _docSize;
        private TrimStringObject _docStore;
        private TrimStringProperty _docStoreId;
        private TrimStringProperty _name;
        #endregion

        #region properties
        #region AccessControlList

        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // The key here is the literal string AccessControlList, not a PropertyIds entry,
                // and the wire name also has no MinuteItemType prefix.
                _accessControlList = this.setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set
            {
                _accessControlList = value;
            }
        }

        #endregion

        #region values

        [DataMember(Name = "AllowedAccessControls")]
        public String[] AllowedAccessControls
        {
            get
            {
                // AllowedAccessControls likewise uses a literal key and an unprefixed wire name;
                // the whole array is replaced by whatever setPropertyValue returns.
                _allowedAccessControls = this.setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set
            {
                _allowedAccessControls = value;
            }
        }

        #endregion

        #region AccessControl

        /// <summary>Wrapper for <see cref="AccessControl"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemTypeAccessControl")]
        public TrimStringProperty AccessControl
        {
            // The setter is declared before the getter here, which makes no difference in C#. The
            // property serializes as MinuteItemTypeAccessControl but is read through the key
            // AccessControl, and it has no ApiMember attribute.
            set
            {
                _accessControl = value;
            }
            get
            {
                _accessControl = this.setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
            }
        }

        #endregion

        #region DocDateModified

        /// <summary>Wrapper for <see cref="DocDateModified"/> CDataType: DateTime</summary>
        [DataMember(Name = "MinuteItemTypeDocDateModified")]
        [ApiMember(Name = "MinuteItemTypeDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            get
            {
                // DocDateModified is documented with DataType object. It and the other document
                // properties below set Verb to GET in their ApiMember metadata.
                _docDateModified = this.setPropertyValue(_docDateModified, PropertyIds.MinuteItemTypeDocDateModified);
                return _docDateModified;
            }
            set
            {
                _docDateModified = value;
            }
        }

        #endregion

        #region DocExtension

        /// <summary>Wrapper for <see cref="DocExtension"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemTypeDocExtension")]
        [ApiMember(Name = "MinuteItemTypeDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            get
            {
                _docExtension = this.setPropertyValue(_docExtension, PropertyIds.MinuteItemTypeDocExtension);
                return _docExtension;
            }
            set
            {
                _docExtension = value;
            }
        }

        #endregion

        #region DocSize

        /// <summary>Wrapper for <see cref="DocSize"/> CDataType: Int64</summary>
        [DataMember(Name = "MinuteItemTypeDocSize")]
        [ApiMember(Name = "MinuteItemTypeDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<Int64> DocSize
        {
            get
            {
                // The size is an Int64 and is documented as integer.
                _docSize = this.setPropertyValue(_docSize, PropertyIds.MinuteItemTypeDocSize);
                return _docSize;
            }
            set
            {
                _docSize = value;
            }
        }

        #endregion

        #region DocStore

        /// <summary>Wrapper for <see cref="DocStore"/> CDataType: BaseStoreRef</summary>
        [DataMember(Name = "MinuteItemTypeDocStore")]
        [ApiMember(Name = "MinuteItemTypeDocStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject DocStore
        {
            get
            {
                // DocStore is summarized as BaseStoreRef but held as a TrimStringObject;
                // DocStoreId next to it is a separate string property.
                _docStore = this.setPropertyValue(_docStore, PropertyIds.MinuteItemTypeDocStore);
                return _docStore;
            }
            set
            {
                _docStore = value;
            }
        }

        #endregion

        #region DocStoreId

        /// <summary>Wrapper for <see cref="DocStoreId"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemTypeDocStoreId")]
        [ApiMember(Name = "MinuteItemTypeDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            get
            {
                _docStoreId = this.setPropertyValue(_docStoreId, PropertyIds.MinuteItemTypeDocStoreId);
                return _docStoreId;
            }
            set
            {
                _docStoreId = value;
            }
        }

        #endregion

        #region Name

        /// <summary>Wrapper for <see cref="Name"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemTypeName")]
        [ApiMember(Name = "MinuteItemTypeName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                // Name is the only property in this class marked IsRequired = true in its
                // ApiMember metadata.
                _name = this.setPropertyValue(_name, PropertyIds.MinuteItemTypeName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        #endregion
        #endregion
    }
}
