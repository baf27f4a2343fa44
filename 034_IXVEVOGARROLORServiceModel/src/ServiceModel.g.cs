using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/SavedSearch", "POST")]
    [Api(Description="Update a SavedSearch object.")]
    [DataContract]
    public class SavedSearch
        : TrimMainObject, IReturn<SavedSearchesResponse>, ITrimAccessControl, ITrimCustomIcon
    {
        TrimAccessControlList _accessControlList;
        [DataMember(Name="AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                _accessControlList = this.setPropertyValue(_accessControlList, "AccessControlList");
                return this._accessControlList;
            }
            set { _accessControlList = value; }
        }

        string[] _allowedAccessControls;
        [DataMember(Name="AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                _allowedAccessControls = this.setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return this._allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }

        TrimStringProperty _accessControl;
        [DataMember(Name="SavedSearchAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                _accessControl = this.setPropertyValue(_accessControl, "AccessControl");
                return this._accessControl;
            }
            set { _accessControl = value; }
        }

        TrimProperty<bool> _activityDueSearchIncludesAuthorization;
        [DataMember(Name="SavedSearchActivityDueSearchIncludesAuthorization")]
        [ApiMember(Name="SavedSearchActivityDueSearchIncludesAuthorization", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> ActivityDueSearchIncludesAuthorization
        {
            get
            {
                _activityDueSearchIncludesAuthorization = this.setPropertyValue(_activityDueSearchIncludesAuthorization, PropertyIds.SavedSearchActivityDueSearchIncludesAuthorization);
                return this._activityDueSearchIncludesAuthorization;
            }
            set { _activityDueSearchIncludesAuthorization = value; }
        }

        TrimProperty<bool> _activityDueSearchIncludesEscalated;
        [DataMember(Name="SavedSearchActivityDueSearchIncludesEscalated")]
        [ApiMember(Name="SavedSearchActivityDueSearchIncludesEscalated", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> ActivityDueSearchIncludesEscalated
        {
            get
            {
                _activityDueSearchIncludesEscalated = this.setPropertyValue(_activityDueSearchIncludesEscalated, PropertyIds.SavedSearchActivityDueSearchIncludesEscalated);
                return this._activityDueSearchIncludesEscalated;
            }
            set { _activityDueSearchIncludesEscalated = value; }
        }

        TrimProperty<bool> _assigneeSearchIncludesDelegates;
        [DataMember(Name="SavedSearchAssigneeSearchIncludesDelegates")]
        [ApiMember(Name="SavedSearchAssigneeSearchIncludesDelegates", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> AssigneeSearchIncludesDelegates
        {
            get
            {
                _assigneeSearchIncludesDelegates = this.setPropertyValue(_assigneeSearchIncludesDelegates, PropertyIds.SavedSearchAssigneeSearchIncludesDelegates);
                return this._assigneeSearchIncludesDelegates;
            }
            set { _assigneeSearchIncludesDelegates = value; }
        }

        TrimProperty<bool> _assigneeSearchIncludesGroups;
        [DataMember(Name="SavedSearchAssigneeSearchIncludesGroups")]
        [ApiMember(Name="SavedSearchAssigneeSearchIncludesGroups", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> AssigneeSearchIncludesGroups
        {
            get
            {
                _assigneeSearchIncludesGroups = this.setPropertyValue(_assigneeSearchIncludesGroups, PropertyIds.SavedSearchAssigneeSearchIncludesGroups);
                return this._assigneeSearchIncludesGroups;
            }
            set { _assigneeSearchIncludesGroups = value; }
        }

        TrimProperty<bool> _assigneeSearchIncludesPosition;
        [DataMember(Name="SavedSearchAssigneeSearchIncludesPosition")]
        [ApiMember(Name="SavedSearchAssigneeSearchIncludesPosition", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> AssigneeSearchIncludesPosition
        {
            get
            {
                _assigneeSearchIncludesPosition = this.setPropertyValue(_assigneeSearchIncludesPosition, PropertyIds.SavedSearchAssigneeSearchIncludesPosition);
                return this._assigneeSearchIncludesPosition;
            }
            set { _assigneeSearchIncludesPosition = value; }
        }

        TrimProperty<bool> _canEdit;
        [DataMember(Name="SavedSearchCanEdit")]
        [ApiMember(Name="SavedSearchCanEdit", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> CanEdit
        {
            get
            {
                _canEdit = this.setPropertyValue(_canEdit, PropertyIds.SavedSearchCanEdit);
                return this._canEdit;
            }
            set { _canEdit = value; }
        }

        TrimProperty<bool> _canExecute;
        [DataMember(Name="SavedSearchCanExecute")]
        [ApiMember(Name="SavedSearchCanExecute", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> CanExecute
        {
            get
            {
                _canExecute = this.setPropertyValue(_canExecute, PropertyIds.SavedSearchCanExecute);
                return this._canExecute;
            }
            set { _canExecute = value; }
        }

        TrimProperty<bool> _defaultIncludesContent;
        [DataMember(Name="SavedSearchDefaultIncludesContent")]
        [ApiMember(Name="SavedSearchDefaultIncludesContent", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> DefaultIncludesContent
        {
            get
            {
                _defaultIncludesContent = this.setPropertyValue(_defaultIncludesContent, PropertyIds.SavedSearchDefaultIncludesContent);
                return this._defaultIncludesContent;
            }
            set { _defaultIncludesContent = value; }
        }

        TrimProperty<bool> _defaultIncludesNotes;
        [DataMember(Name="SavedSearchDefaultIncludesNotes")]
        [ApiMember(Name="SavedSearchDefaultIncludesNotes", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> DefaultIncludesNotes
        {
            get
            {
                _defaultIncludesNotes = this.setPropertyValue(_defaultIncludesNotes, PropertyIds.SavedSearchDefaultIncludesNotes);
                return this._defaultIncludesNotes;
            }
            set { _defaultIncludesNotes = value; }
        }

        TrimProperty<bool> _defaultIncludesNumber;
        [DataMember(Name="SavedSearchDefaultIncludesNumber")]
        [ApiMember(Name="SavedSearchDefaultIncludesNumber", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> DefaultIncludesNumber
        {
            get
            {
                _defaultIncludesNumber = this.setPropertyValue(_defaultIncludesNumber, PropertyIds.SavedSearchDefaultIncludesNumber);
                return this._defaultIncludesNumber;
            }
            set { _defaultIncludesNumber = value; }
        }

        TrimProperty<bool> _defaultIncludesTitle;
        [DataMember(Name="SavedSearchDefaultIncludesTitle")]
        [ApiMember(Name="SavedSearchDefaultIncludesTitle", IsRequired = false, DataType="boolean")]
        public TrimProperty<bool> DefaultIncludesTitle
        {
            get
            {
                _defaultIncludesTitle = this.setPropertyValue(_defaultIncludesTitle, PropertyIds.SavedSearchDefaultIncludesTitle);
                return this._defaultIncludesTitle;
            }
            set { _defaultIncludesTitle = value; }
        }

        TrimStringProperty _description;
        [DataMember(Name="SavedSearchDescription")]
        [ApiMember(Name="SavedSearchDescription", IsRequired = false, DataType="string")]
        public TrimStringProperty Description
        {
            get
            {
                _description = this.setPropertyValue(_description, PropertyIds.SavedSearchDescription);
                return this._description;
            }
            set { _description = value; }
        }

        TrimStringProperty _filterString;
        [DataMember(Name="SavedSearchFilterString")]
        [ApiMember(Name="SavedSearchFilterString", IsRequired = false, DataType="string")]
        public TrimStringProperty FilterString
        {
            get
            {
                _filterString = this.setPropertyValue(_filterString, PropertyIds.SavedSearchFilterString);
                return this._filterString;
            }
            set { _filterString = value; }
        }

        TrimStringProperty _fullName;
        [DataMember(Name="SavedSearchFullName")]
        [ApiMember(Name="SavedSearchFullName", IsRequired = false, DataType="string")]
        public TrimStringProperty FullName
        {
            get
            {
                _fullName = this.setPropertyValue(_fullName, PropertyIds.SavedSearchFullName);
                return this._fullName;
            }
            set { _fullName = value; }
        }

        TrimProperty<Icons> _iconId;
        [DataMember(Name="SavedSearchIconId")]
        [ApiMember(Name="SavedSearchIconId", IsRequired = false, DataType="string")]
        [ApiAllowableValues("SavedSearchIconId", typeof(Icons))]
        public TrimProperty<Icons> IconId
        {
            get
            {
                _iconId = this.setPropertyValue(_iconId, PropertyIds.SavedSearchIconId);
                return this._iconId;
            }
            set { _iconId = value; }
        }

        TrimProperty<bool> _isGrouping;
        [DataMember(Name="SavedSearchIsGrouping")]
        [ApiMember(Name="SavedSearchIsGrouping", Verb="GET", IsRequired = false, DataType="boolean")] 
        public TrimProperty<bool> IsGrouping
        {
            get
            {
                _isGrouping = this.setPropertyValue(_isGrouping, PropertyIds.SavedSearchIsGrouping);
                return this._isGrouping;
            }
            set { _isGrouping = value; }
        }

        TrimProperty<bool> _isOldFormat;
        [DataMember(Name="SavedSearchIsOldFormat")]
        [ApiMember(Name="SavedSearchIsOldFormat", Verb="GET", IsRequired = false, DataType="boolean")] 
        public TrimProperty<bool> IsOldFormat
        {
            get
            {
                _isOldFormat = this.setPropertyValue(_isOldFormat, PropertyIds.SavedSearchIsOldFormat);
                return this._isOldFormat;
            }
            set { _isOldFormat = value; }
        }

        TrimProperty<bool> _isPublic;
        [DataMember(Name="SavedSearchIsPublic")]
        [ApiMember(Name="SavedSearchIsPublic", Verb="GET", IsRequired = false, DataType="boolean")] 
        public TrimProperty<bool> IsPublic
        {
            get
            {
                _isPublic = this.setPropertyValue(_isPublic, PropertyIds.SavedSearchIsPublic);
                return this._isPublic;
            }
            set { _isPublic = value; }
        }

        TrimDateTime _lastUsedOn;
        [DataMember(Name="SavedSearchLastUsedOn")]
        [ApiMember(Name="SavedSearchLastUsedOn", IsRequired = false, DataType="object")]
        public TrimDateTime LastUsedOn
        {
            get
            {
                _lastUsedOn = this.setPropertyValue(_lastUsedOn, PropertyIds.SavedSearchLastUsedOn);
                return this._lastUsedOn;
            }
            set { _lastUsedOn = value; }
        }

        TrimStringProperty _name;
        [DataMember(Name="SavedSearchName")]
        [ApiMember(Name="SavedSearchName", IsRequired = true, DataType="string")]
        public TrimStringProperty Name
        {
            get
            {
                _name = this.setPropertyValue(_name, PropertyIds.SavedSearchName);
                return this._name;
            }
            set { _name = value; }
        }

        TrimProperty<BaseObjectTypes> _objectType;
        [DataMember(Name="SavedSearchObjectType")]
        [ApiMember(Name="SavedSearchObjectType", IsRequired = false, DataType="string")]
        [ApiAllowableValues("SavedSearchObjectType", typeof(BaseObjectTypes))]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get
            {
                _objectType = this.setPropertyValue(_objectType, PropertyIds.SavedSearchObjectType);
                return this._objectType;
            }
            set { _objectType = value; }
        }

        LocationRef _owner;
        [DataMember(Name="SavedSearchOwner")]
        [ApiMember(Name="SavedSearchOwner", IsRequired = false, DataType="object")]
        public LocationRef Owner
        {
            get
            {
                _owner = this.setPropertyValue(_owner, PropertyIds.SavedSearchOwner);
                return this._owner;
            }
            set { _owner = value; }
        }

        SavedSearchRef _parent;
        [DataMember(Name="SavedSearchParent")]
        [ApiMember(Name="SavedSearchParent", IsRequired = false, DataType="object")]
        public SavedSearchRef Parent
        {
            get
            {
                _parent = this.setPropertyValue(_parent, PropertyIds.SavedSearchParent);
                return this._parent;
            }
            set { _parent = value; }
        }

        TrimStringProperty _queryString;
        [DataMember(Name="SavedSearchQueryString")]
        [ApiMember(Name="SavedSearchQueryString", IsRequired = false, DataType="string")]
        public TrimStringProperty QueryString
        {
            get
            {
                _queryString = this.setPropertyValue(_queryString, PropertyIds.SavedSearchQueryString);
                return this._queryString;
            }
            set { _queryString = value; }
        }

        TrimProperty<ResultPostProcessingMethod> _resultPostProcessing;
        [DataMember(Name="SavedSearchResultPostProcessing")]
        [ApiMember(Name="SavedSearchResultPostProcessing", IsRequired = false, DataType="string")]
        [ApiAllowableValues("SavedSearchResultPostProcessing", typeof(ResultPostProcessingMethod))]
        public TrimProperty<ResultPostProcessingMethod> ResultPostProcessing
        {
            get
            {
                _resultPostProcessing = this.setPropertyValue(_resultPostProcessing, PropertyIds.SavedSearchResultPostProcessing);
                return this._resultPostProcessing;
            }
            set { _resultPostProcessing = value; }
        }

        TrimStringProperty _sortString;
        [DataMember(Name="SavedSearchSortString")]
        [ApiMember(Name="SavedSearchSortString", IsRequired = false, DataType="string")]
        public TrimStringProperty SortString
        {
            get
            {
                _sortString = this.setPropertyValue(_sortString, PropertyIds.SavedSearchSortString);
                return this._sortString;
            }
            set { _sortString = value; }
        }

        TrimSearchDefinition _searchDefinition;
        [DataMember(Name="SearchDefinition")]
        public TrimSearchDefinition SearchDefinition
        {
            get
            {
                _searchDefinition = this.setPropertyValue(_searchDefinition, "SearchDefinition");
                return this._searchDefinition;
            }
            set { _searchDefinition = value; }
        }

        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name="SetUserLabel", Description="Allows for the setting of a user label.", Verb="POST", IsRequired = false, DataType="object")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }
        
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name="RemoveUserLabel", Description="Allows for the removal of an object from a user label.", Verb="POST", IsRequired = false, DataType="object")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }
        
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name="ChangePositionWithinFavorites", Description="When search for favorites they wil be returned in this order unless another sort is used.", Verb="POST", IsRequired = false, DataType="object")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }
        
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name="ChangePositionWithinUserLabel", Description="When search by UserLabel they wil be returned in this order unless another sort is used.", Verb="POST", IsRequired = false, DataType="object")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        

        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.SavedSearch;
        }
    }
}
