/*
 * Holds a search form as a data-contract reference object. Each public property keeps a private
 * field: its getter feeds that field and a key into the inherited setPropertyValue, stores the
 * result and returns it, and its setter assigns directly. AccessControlList, AllowedAccessControls
 * and AccessControl pass a plain string name as the key and carry no ApiMember documentation. The
 * other properties pass PropertyIds members and are documented for the API.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class SearchFormRef : TrimMainObjectRef
    {
        TrimAccessControlList _accessControlList;
        /// <summary>
        /// This is a plain string array, not a Trim wrapper, yet it still goes through
        /// setPropertyValue on each read like the wrapped fields.
        /// </summary>
        string[] _allowedAccessControls;
        TrimStringProperty _accessControl;
        TrimStringProperty _definition;
        TrimStringProperty _description;
        TrimStringProperty _factoryDefinition;
        TrimProperty<Icons> _iconId;
        TrimStringProperty _name;
        TrimProperty<BaseObjectTypes> _objectType;
        TrimStringObject _savedSearchFilter;

        /// <summary>
        /// Always returns SearchForm as this object's type tag, whatever ObjectType holds.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.SearchForm;
        }


        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // The key is the literal "AccessControlList" instead of a PropertyIds member. Its
                // serialized name is the same unprefixed string, unlike the SearchForm-prefixed
                // members below.
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set { _accessControlList = value; }
        }

        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }


        /// <summary>
        /// This member is serialized as SearchFormAccessControl but passes the key "AccessControl".
        /// The wire name and the lookup key differ, so changing one does not change the other.
        /// </summary>
        [DataMember(Name = "SearchFormAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                _accessControl = setPropertyValue(_accessControl, "AccessControl");

                return _accessControl;
            }
            set { _accessControl = value; }
        }

        [DataMember(Name = "SearchFormDefinition")]
        [ApiMemberAttribute(Name = "SearchFormDefinition", DataType = "string", IsRequired = false)]
        public TrimStringProperty Definition
        {
            get
            {
                _definition = setPropertyValue(_definition, PropertyIds.SearchFormDefinition);

                return _definition;
            }
            set { _definition = value; }
        }

        /// <summary>
        /// IsRequired = true, here and on Name, marks these two as required in the API
        /// documentation. Nothing in this class enforces it.
        /// </summary>
        [DataMember(Name = "SearchFormDescription")]
        [ApiMemberAttribute(Name = "SearchFormDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.SearchFormDescription);

                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// FactoryDefinition is documented for GET only, unlike Definition, which has no verb
        /// restriction.
        /// </summary>
        [DataMember(Name = "SearchFormFactoryDefinition")]
        [ApiMemberAttribute(Name = "SearchFormFactoryDefinition", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty FactoryDefinition
        {
            get
            {
                _factoryDefinition = setPropertyValue(_factoryDefinition, PropertyIds.SearchFormFactoryDefinition);

                return _factoryDefinition;
            }
            set { _factoryDefinition = value; }
        }

        [DataMember(Name = "SearchFormIconId")]
        [ApiAllowableValues("SearchFormIconId", typeof(Icons))]
        [ApiMemberAttribute(Name = "SearchFormIconId", DataType = "string", IsRequired = false)]
        public TrimProperty<Icons> IconId
        {
            get
            {
                _iconId = setPropertyValue(_iconId, PropertyIds.SearchFormIconId);

                return _iconId;
            }
            set { _iconId = value; }
        }

        [DataMember(Name = "SearchFormName")]
        [ApiMemberAttribute(Name = "SearchFormName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = setPropertyValue(_name, PropertyIds.SearchFormName);

                return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// ObjectType uses the same BaseObjectTypes enum that getTrimType returns from, but the two
        /// are independent. getTrimType always gives SearchForm, while this property holds whatever
        /// type the stored value names.
        /// </summary>
        [DataMember(Name = "SearchFormObjectType")]
        [ApiAllowableValues("SearchFormObjectType", typeof(BaseObjectTypes))]
        [ApiMemberAttribute(Name = "SearchFormObjectType", DataType = "string", IsRequired = false)]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get
            {
                _objectType = setPropertyValue(_objectType, PropertyIds.SearchFormObjectType);

                return _objectType;
            }
            set { _objectType = value; }
        }

        [DataMember(Name = "SearchFormSavedSearchFilter")]
        [ApiMemberAttribute(Name = "SearchFormSavedSearchFilter", DataType = "string", IsRequired = false)]
        public TrimStringObject SavedSearchFilter
        {
            get
            {
                _savedSearchFilter = setPropertyValue(_savedSearchFilter, PropertyIds.SearchFormSavedSearchFilter);

                return _savedSearchFilter;
            }
            set { _savedSearchFilter = value; }
        }

        /// <summary>
        /// Sets nothing, so every field starts at its default until a setter or getter writes it.
        /// </summary>
        public SearchFormRef() { }

    }
}
