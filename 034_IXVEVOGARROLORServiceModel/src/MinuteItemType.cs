/*
 * Defines the body POSTed to /MinuteItemType to update a minute item type. It is a main object
 * whose ServiceStack response is a MinuteItemTypesResponse, and it also declares
 * ITrimAccessControl. It carries a name, the same attachment fields that MinuteItem has, and three
 * access-control members. Every getter passes its private field and a key to the inherited
 * setPropertyValue and writes the result back before returning it. The document properties and
 * Name use PropertyIds keys, while the three access-control getters pass literal string keys and
 * name the generic type argument explicitly.
 */
using ServiceStack;
using System.Collections.ObjectModel; //for read-only collections
using System.Runtime.Serialization;
using System.Diagnostics; //for debugger

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/MinuteItemType", "POST")]
    [Api("Update a MinuteItemType object.", BodyParameter = 0)]
    [DataContract]
    public class MinuteItemType : TrimMainObject, IReturn<MinuteItemTypesResponse>, ITrimAccessControl
    {
        /// <summary>
        /// The three access-control fields take no PropertyIds key, unlike every other field in
        /// this class.
        /// </summary>
        private TrimAccessControlList _accessControlList;

        private string[] _allowedAccessControls;

        private  TrimStringProperty _accessControl;

        private TrimDateTime _docDateModified;
        private TrimStringProperty _docExtension;

        private TrimProperty<long> _docSize;

        private ElectronicStoreRef _docStore;
        private TrimStringProperty _docStoreId;

        private TrimStringProperty _name;
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MinuteItemType; }

        /// <summary>
        /// AccessControlList and AllowedAccessControls use DataMember with no Name, so they
        /// serialize under their property names. None of the three access-control members has an
        /// ApiMember attribute, so none has a documented type or required flag.
        /// </summary>
        [DataMember]
        public TrimAccessControlList AccessControlList
        {
            get 
            {
                // The explicit type argument is the same one inference would pick from the field.
                // The helper receives the literal "AccessControlList" as its key.
                _accessControlList = this.setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");
                return _accessControlList;
            }

            set {  _accessControlList = value; }
        }

        //minute item type IS allowed access control
        [DataMember]
        public string[] AllowedAccessControls
        {
            get 
            {
                // This is a plain string array, so each entry is a bare string with no property
                // wrapper. The key is again a literal matching the property name.
                _allowedAccessControls = this.setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }

            set {  _allowedAccessControls = value;}
        }

        /// <summary>
        /// The wire name is MinuteItemTypeAccessControl, but the getter passes the shorter literal
        /// "AccessControl" to the helper. Changing one name does not change the other.
        /// </summary>
        [DataMember(Name = "MinuteItemTypeAccessControl")]
        public  TrimStringProperty AccessControl
        {
            get 
            {
                // The helper's result overwrites the field even after a setter call, so the value
                // read back can differ from the value assigned.
                _accessControl = this.setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
                return _accessControl; 
            }

            set 
            {
                _accessControl = value; 
            }
        }
        /// <summary>
        /// If there is an attachment, this is the date it was last modified
        /// </summary>
        [DataMember(Name = "MinuteItemTypeDocDateModified")]
        [ApiMember(Name = "MinuteItemTypeDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            get
            {
                _docDateModified = this.setPropertyValue(_docDateModified, PropertyIds.MinuteItemTypeDocDateModified);
                return _docDateModified;
            }
            set { _docDateModified = value; }
        }

        /// <summary>
        /// If there is an attachment, this is the extension of that file
        /// </summary>
        [DataMember(Name = "MinuteItemTypeDocExtension")]
        [ApiMember(Name = "MinuteItemTypeDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            get
            {
                _docExtension = this.setPropertyValue(_docExtension, PropertyIds.MinuteItemTypeDocExtension);
                return _docExtension;
            }
            set { _docExtension = value; }
        }

        /// <summary>
        /// If there is an attachment, this is its size in bytes
        /// </summary>
        [DataMember(Name = "MinuteItemTypeDocSize")]
        [ApiMember(Name = "MinuteItemTypeDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> DocSize
        {
            get
            {
                _docSize = this.setPropertyValue(_docSize, PropertyIds.MinuteItemTypeDocSize);
                return _docSize;
            }
            set { _docSize = value; }
        }

        /// <summary>
        /// the store in which the electronic file resides - null if it is a paper record
        /// </summary>
        [DataMember(Name = "MinuteItemTypeDocStore")]
        [ApiMember(Name = "MinuteItemTypeDocStore", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef DocStore
        {
            get
            {
                _docStore = this.setPropertyValue(_docStore, PropertyIds.MinuteItemTypeDocStore);
                return _docStore;
            }
            set { _docStore = value; }
        }

        /// <summary>
        /// the ID string of the GCB electronic store that is the source of the electronic
        /// </summary>
        [DataMember(Name = "MinuteItemTypeDocStoreId")]
        [ApiMember(Name = "MinuteItemTypeDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            get
            {
                _docStoreId = this.setPropertyValue(_docStoreId, PropertyIds.MinuteItemTypeDocStoreId);
                return _docStoreId;
            }
            set { _docStoreId = value; }
        }

        /// <summary>
        /// Name is the only member of this type documented as required.
        /// </summary>
        [DataMember(Name = "MinuteItemTypeName")]
        [ApiMember(Name = "MinuteItemTypeName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = this.setPropertyValue(_name, PropertyIds.MinuteItemTypeName);
                return _name;
            }
            set { _name = value; }
        }
    }
}
