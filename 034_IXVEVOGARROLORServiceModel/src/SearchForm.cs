/*
 * Defines the SearchForm request and data object that a ServiceStack client posts to /SearchForm
 * to update a search form, with a SearchFormsResponse as the declared reply type. It uses the same
 * accessor scheme as Schedule: each getter passes its backing field and a key to the inherited
 * setPropertyValue, keeps the returned value in the field and returns it, while setters only
 * assign the field. User-label and favorites actions can ride on the same request, NewType selects
 * a copy, and getTrimType reports BaseObjectTypes.SearchForm. DefinitionForm holds a
 * MultiFieldSearchForm next to the string Definition.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region SearchForm Base
    /// <summary>
    ///  Defines a view onto the TRIM Data for searching, sorting, and updating. 
    ///  You can edit the SearchForm Definition and save the search form for use later. 
    /// </summary>
    [Route("/SearchForm", "POST")]
	[Api("Update a SearchForm object.", BodyParameter = 0)]
    [DataContract]
    public class SearchForm : TrimMainObject, IReturn<SearchFormsResponse>, INewCopy, ITrimAccessControl, ITrimCustomIcon
    {
        /// <summary>
        /// Backing fields for the properties below. Each is null until its setter assigns it or its
        /// getter stores setPropertyValue's result.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        private string[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private TrimStringProperty _definition;
        private TrimStringProperty _description;
        private TrimStringProperty _factoryDefinition;
        private TrimProperty<Icons> _iconId;
        private TrimStringProperty _name;
        private TrimProperty<BaseObjectTypes> _objectType;
        private SavedSearchRef _savedSearchFilter;
        private MultiFieldSearchForm _definitionForm;

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SearchForm() { }
        #endregion

        #region Main Action properties
        /// <summary>
        /// Gets or sets an instance, that represents the SetUserLabel action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the RemoveUserLabel action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the ChangePositionWithinFavorites action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the ChangePositionWithinUserLabel action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        #endregion

        #region BaseObject implementation

        /// <summary>
        /// Identify my object type.
        /// </summary>
        /// <returns></returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Overrides the base hook so this object reports BaseObjectTypes.SearchForm; this is
            // separate from the ObjectType property further down.
            return BaseObjectTypes.SearchForm;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Auto-property outside the setPropertyValue scheme. It stays null unless
        /// "SearchFormNewType" is sent, with "Default" and "Copy" as the documented choices.
        /// </summary>
        [DataMember(Name = "SearchFormNewType")]
        [ApiAllowableValues("SearchFormNewType", new string[] { "Default", "Copy" })]
        [ApiMember(Name = "SearchFormNewType", DataType = "string", IsRequired = false, Verb = "POST", Description = "Leave as Default unless creating a New Copy.")]
        public NewType? NewType { get; set; }

        /// <summary>
        /// Serialized as "AccessControlList", the same unprefixed name Schedule uses, and looked up
        /// with a literal key.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                _accessControlList = this.setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set { _accessControlList = value; }
        }

        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                _allowedAccessControls = this.setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// The wire name is "SearchFormAccessControl" but the lookup key is the literal
        /// "AccessControl", the same key Schedule passes for its access control.
        /// </summary>
        [DataMember(Name = "SearchFormAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                _accessControl = this.setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
                return _accessControl;
            }
            set { _accessControl = value; }
        }

        /// <summary>
        /// The form definition as a string, keyed by PropertyIds.SearchFormDefinition;
        /// DefinitionForm at the end carries a MultiFieldSearchForm under a separate key.
        /// </summary>
        [DataMember(Name = "SearchFormDefinition")]
        [ApiMember(Name = "SearchFormDefinition", DataType = "string", IsRequired = false)]
        public TrimStringProperty Definition
        {
            get
            {
                _definition = this.setPropertyValue<TrimStringProperty>(_definition, PropertyIds.SearchFormDefinition);
                return _definition;
            }
            set { _definition = value; }
        }

        /// <summary>
        /// Marked IsRequired = true in the API metadata, as is Name.
        /// </summary>
        [DataMember(Name = "SearchFormDescription")]
        [ApiMember(Name = "SearchFormDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                _description = this.setPropertyValue<TrimStringProperty>(_description, PropertyIds.SearchFormDescription);
                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// Documented under GET only, unlike Definition, which has no verb restriction.
        /// </summary>
        [DataMember(Name = "SearchFormFactoryDefinition")]
        [ApiMember(Name = "SearchFormFactoryDefinition", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty FactoryDefinition
        {
            get
            {
                _factoryDefinition = this.setPropertyValue<TrimStringProperty>(_factoryDefinition, PropertyIds.SearchFormFactoryDefinition);
                return _factoryDefinition;
            }
            set { _factoryDefinition = value; }
        }

        /// <summary>
        /// The allowed values are taken from the Icons enum; the property is wrapped as
        /// TrimProperty&lt;Icons&gt;.
        /// </summary>
        [DataMember(Name = "SearchFormIconId")]
        [ApiAllowableValues("SearchFormIconId", typeof(Icons))]
        [ApiMember(Name = "SearchFormIconId", DataType = "string", IsRequired = false)]
        public TrimProperty<Icons> IconId
        {
            get
            {
                _iconId = this.setPropertyValue<TrimProperty<Icons>>(_iconId, PropertyIds.SearchFormIconId);
                return _iconId;
            }
            set { _iconId = value; }
        }

        /// <summary>
        /// Required in the API metadata; keyed by PropertyIds.SearchFormName.
        /// </summary>
        [DataMember(Name = "SearchFormName")]
        [ApiMember(Name = "SearchFormName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = this.setPropertyValue<TrimStringProperty>(_name, PropertyIds.SearchFormName);
                return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// Holds a BaseObjectTypes value chosen from that enum's members. It is stored data, unlike
        /// getTrimType, which always returns SearchForm.
        /// </summary>
        [DataMember(Name = "SearchFormObjectType")]
        [ApiAllowableValues("SearchFormObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name = "SearchFormObjectType", DataType = "string", IsRequired = false)]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get
            {
                _objectType = this.setPropertyValue<TrimProperty<BaseObjectTypes>>(_objectType, PropertyIds.SearchFormObjectType);
                return _objectType;
            }
            set { _objectType = value; }
        }

        /// <summary>
        /// A SavedSearchRef with no verb restriction, so it is documented as writable.
        /// </summary>
        [DataMember(Name = "SearchFormSavedSearchFilter")]
        [ApiMember(Name = "SearchFormSavedSearchFilter", DataType = "object", IsRequired = false)]
        public SavedSearchRef SavedSearchFilter
        {
            get
            {
                _savedSearchFilter = this.setPropertyValue<SavedSearchRef>(_savedSearchFilter, PropertyIds.SearchFormSavedSearchFilter);
                return _savedSearchFilter;
            }
            set { _savedSearchFilter = value; }
        }

        /// <summary>
        /// Uses the literal key "DefinitionForm" and has no ApiMember attribute, unlike Definition;
        /// it still goes through the same read-store-return pattern.
        /// </summary>
        [DataMember(Name = "DefinitionForm")]
        public MultiFieldSearchForm DefinitionForm
        {
            get
            {
                _definitionForm = this.setPropertyValue<MultiFieldSearchForm>(_definitionForm, "DefinitionForm");
                return _definitionForm;
            }
            set { _definitionForm = value; }
        }
        #endregion
    }

    #endregion
}
