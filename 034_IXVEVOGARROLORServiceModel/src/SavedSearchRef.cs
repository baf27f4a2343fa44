/*
 * Describes a saved-search reference as a serializable data contract: a subclass of
 * TrimMainObjectRef that reports its object type through getTrimType and exposes one wrapped value
 * per saved-search property. Each property getter passes its backing field and a key to the
 * inherited setPropertyValue, stores whatever comes back in that same field and then returns it,
 * so the value returned by one read becomes the input to the next read. Setters write the field
 * directly and never make that call. The DataMember names set the serialized keys, and
 * ServiceStack's ApiMember and ApiAllowableValues attributes feed the published API metadata.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region SavedSearchRef
	/// <summary>
	/// DataContract makes serialization opt-in, so only members marked DataMember reach the wire;
	/// the private backing fields and getTrimType are left out. Serializing an instance reads those
	/// properties, so it runs each getter and its setPropertyValue call.
	/// </summary>
	[DataContract]
	public class SavedSearchRef : TrimMainObjectRef
	{
		/// <summary>
		/// Gives the base class a fixed object type for this reference. The result depends on no
		/// instance state, so it is the same for every SavedSearchRef whatever its property values.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.SavedSearch;
		}
		
		/// <summary>
		/// Backing field for the getter below. It holds its default value until a read stores the
		/// result of setPropertyValue in it or the setter assigns it.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		/// <summary>
		/// Unlike most members here, the key given to setPropertyValue is the text produced by
		/// nameof, "AccessControlList", not a PropertyIds value. The call also passes no explicit
		/// type argument, and the result is cast back to TrimAccessControlList.
		/// </summary>
		[DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList { get {  _accessControlList = setPropertyValue(_accessControlList, nameof(AccessControlList)); return (TrimAccessControlList)_accessControlList; } set { _accessControlList = value; } }
 
		/// <summary>
		/// The setter stores the caller's array reference as given. Later changes to that array's
		/// elements are therefore visible through this property, and through any getter call that
		/// passes the field on to setPropertyValue.
		/// </summary>
		private String[] _allowedAccessControls;
		[DataMember(Name="AllowedAccessControls")]
		public String[] AllowedAccessControls { get {  _allowedAccessControls = setPropertyValue(_allowedAccessControls, nameof(AllowedAccessControls)); return (String[])_allowedAccessControls; } set { _allowedAccessControls = value; } }
 
		/// <summary>
		/// Field behind AccessControl. Its C# name, its lookup key and its wire name are not all
		/// the same, which the next lines show.
		/// </summary>
		private TrimStringProperty _accessControl;
		/// <summary>
		/// The wire name SavedSearchAccessControl differs from the C# name, while the lookup key is
		/// nameof(AccessControl), i.e. "AccessControl". Renaming the property would change that key
		/// but leave the serialized name unchanged.
		/// </summary>
		[DataMember(Name="SavedSearchAccessControl")]
		public TrimStringProperty AccessControl { get {  _accessControl = setPropertyValue<TrimStringProperty>(_accessControl, nameof(AccessControl)); return (TrimStringProperty)_accessControl; } set { _accessControl = value; } }
 
		/// <summary>
		/// From here to the end, each getter keys setPropertyValue with a PropertyIds member whose
		/// name matches its DataMember name. For example,
		/// PropertyIds.SavedSearchActivityDueSearchIncludesAuthorization pairs with the wire key
		/// SavedSearchActivityDueSearchIncludesAuthorization, so renaming a C# property keeps both
		/// its lookup key and its serialized name.
		/// </summary>
		private TrimProperty<Boolean> _activityDueSearchIncludesAuthorization;
		/// <summary>
		/// True if the search includes occurrences for activities with authorization as well as those not.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchActivityDueSearchIncludesAuthorization", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchActivityDueSearchIncludesAuthorization")]
		public TrimProperty<Boolean> ActivityDueSearchIncludesAuthorization { get {  _activityDueSearchIncludesAuthorization = setPropertyValue(_activityDueSearchIncludesAuthorization, PropertyIds.SavedSearchActivityDueSearchIncludesAuthorization); return (TrimProperty<Boolean>)_activityDueSearchIncludesAuthorization; } set { _activityDueSearchIncludesAuthorization = value; } }
 
		private TrimProperty<Boolean> _activityDueSearchIncludesEscalated;
		/// <summary>
		/// True if the search includes escalated occurrences of activities as well as those without an escalated occurrence.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchActivityDueSearchIncludesEscalated", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchActivityDueSearchIncludesEscalated")]
		public TrimProperty<Boolean> ActivityDueSearchIncludesEscalated { get {  _activityDueSearchIncludesEscalated = setPropertyValue(_activityDueSearchIncludesEscalated, PropertyIds.SavedSearchActivityDueSearchIncludesEscalated); return (TrimProperty<Boolean>)_activityDueSearchIncludesEscalated; } set { _activityDueSearchIncludesEscalated = value; } }
 
		private TrimProperty<Boolean> _assigneeSearchIncludesDelegates;
		/// <summary>
		/// True if the search includes objects assigned to users who have a role on behalf of another user as well as the assignees who have that role.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchAssigneeSearchIncludesDelegates", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchAssigneeSearchIncludesDelegates")]
		public TrimProperty<Boolean> AssigneeSearchIncludesDelegates { get {  _assigneeSearchIncludesDelegates = setPropertyValue(_assigneeSearchIncludesDelegates, PropertyIds.SavedSearchAssigneeSearchIncludesDelegates); return (TrimProperty<Boolean>)_assigneeSearchIncludesDelegates; } set { _assigneeSearchIncludesDelegates = value; } }
 
		private TrimProperty<Boolean> _assigneeSearchIncludesGroups;
		/// <summary>
		/// True if the search includes objects assigned to either users or groups.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchAssigneeSearchIncludesGroups", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchAssigneeSearchIncludesGroups")]
		public TrimProperty<Boolean> AssigneeSearchIncludesGroups { get {  _assigneeSearchIncludesGroups = setPropertyValue(_assigneeSearchIncludesGroups, PropertyIds.SavedSearchAssigneeSearchIncludesGroups); return (TrimProperty<Boolean>)_assigneeSearchIncludesGroups; } set { _assigneeSearchIncludesGroups = value; } }
 
		private TrimProperty<Boolean> _assigneeSearchIncludesPosition;
		/// <summary>
		/// True if the search includes objects assigned to users who have a specific position as well as the users who have that positions..
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchAssigneeSearchIncludesPosition", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchAssigneeSearchIncludesPosition")]
		public TrimProperty<Boolean> AssigneeSearchIncludesPosition { get {  _assigneeSearchIncludesPosition = setPropertyValue(_assigneeSearchIncludesPosition, PropertyIds.SavedSearchAssigneeSearchIncludesPosition); return (TrimProperty<Boolean>)_assigneeSearchIncludesPosition; } set { _assigneeSearchIncludesPosition = value; } }
 
		/// <summary>
		/// CanEdit and CanExecute have no summary. Like the other Boolean members, ApiMember marks
		/// them optional and describes them as boolean in the metadata.
		/// </summary>
		private TrimProperty<Boolean> _canEdit;
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchCanEdit", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchCanEdit")]
		public TrimProperty<Boolean> CanEdit { get {  _canEdit = setPropertyValue(_canEdit, PropertyIds.SavedSearchCanEdit); return (TrimProperty<Boolean>)_canEdit; } set { _canEdit = value; } }
 
		private TrimProperty<Boolean> _canExecute;
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchCanExecute", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchCanExecute")]
		public TrimProperty<Boolean> CanExecute { get {  _canExecute = setPropertyValue(_canExecute, PropertyIds.SavedSearchCanExecute); return (TrimProperty<Boolean>)_canExecute; } set { _canExecute = value; } }
 
		/// <summary>
		/// The four DefaultIncludes flags share one shape and differ only in their field, their
		/// PropertyIds key and their names. A new flag of this kind needs all three changed
		/// together, or it will read or serialize under another member's key.
		/// </summary>
		private TrimProperty<Boolean> _defaultIncludesContent;
		/// <summary>
		/// True if on executing the saved search, content should be retrieved.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchDefaultIncludesContent", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchDefaultIncludesContent")]
		public TrimProperty<Boolean> DefaultIncludesContent { get {  _defaultIncludesContent = setPropertyValue(_defaultIncludesContent, PropertyIds.SavedSearchDefaultIncludesContent); return (TrimProperty<Boolean>)_defaultIncludesContent; } set { _defaultIncludesContent = value; } }
 
		private TrimProperty<Boolean> _defaultIncludesNotes;
		/// <summary>
		/// True if on executing the saved search, notes should be retrieved.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchDefaultIncludesNotes", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchDefaultIncludesNotes")]
		public TrimProperty<Boolean> DefaultIncludesNotes { get {  _defaultIncludesNotes = setPropertyValue(_defaultIncludesNotes, PropertyIds.SavedSearchDefaultIncludesNotes); return (TrimProperty<Boolean>)_defaultIncludesNotes; } set { _defaultIncludesNotes = value; } }
 
		private TrimProperty<Boolean> _defaultIncludesNumber;
		/// <summary>
		/// True if on executing the saved search, number should be retrieved.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchDefaultIncludesNumber", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchDefaultIncludesNumber")]
		public TrimProperty<Boolean> DefaultIncludesNumber { get {  _defaultIncludesNumber = setPropertyValue(_defaultIncludesNumber, PropertyIds.SavedSearchDefaultIncludesNumber); return (TrimProperty<Boolean>)_defaultIncludesNumber; } set { _defaultIncludesNumber = value; } }
 
		private TrimProperty<Boolean> _defaultIncludesTitle;
		/// <summary>
		/// True if on executing the saved search, title should be retrieved.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchDefaultIncludesTitle", DataType = "boolean", IsRequired=false)]
		[DataMember(Name="SavedSearchDefaultIncludesTitle")]
		public TrimProperty<Boolean> DefaultIncludesTitle { get {  _defaultIncludesTitle = setPropertyValue(_defaultIncludesTitle, PropertyIds.SavedSearchDefaultIncludesTitle); return (TrimProperty<Boolean>)_defaultIncludesTitle; } set { _defaultIncludesTitle = value; } }
 
		/// <summary>
		/// String members call the generic setPropertyValue&lt;TrimStringProperty&gt; with the type
		/// named explicitly, whereas the TrimProperty members make the call without a type
		/// argument.
		/// </summary>
		private TrimStringProperty _description;
		/// <value>string</value>
		[ApiMember(Name="SavedSearchDescription", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchDescription")]
		public TrimStringProperty Description { get {  _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.SavedSearchDescription); return (TrimStringProperty)_description; } set { _description = value; } }
 
		/// <summary>
		/// FilterString and QueryString have separate fields and separate PropertyIds keys.
		/// Assigning one does not alter the other.
		/// </summary>
		private TrimStringProperty _filterString;
		/// <summary>
		/// External filter
		/// </summary>
		/// <value>string</value>
		[ApiMember(Name="SavedSearchFilterString", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchFilterString")]
		public TrimStringProperty FilterString { get {  _filterString = setPropertyValue<TrimStringProperty>(_filterString, PropertyIds.SavedSearchFilterString); return (TrimStringProperty)_filterString; } set { _filterString = value; } }
 
		private TrimStringProperty _fullName;
		/// <summary>
		/// Full name of the saved search including all parents in path.
		/// </summary>
		/// <value>string</value>
		[ApiMember(Name="SavedSearchFullName", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchFullName")]
		public TrimStringProperty FullName { get {  _fullName = setPropertyValue<TrimStringProperty>(_fullName, PropertyIds.SavedSearchFullName); return (TrimStringProperty)_fullName; } set { _fullName = value; } }
 
		/// <summary>
		/// ApiAllowableValues lists the members of the Icons enum as the permitted values.
		/// ApiMember describes the field as a string, so the metadata presents this enum as a
		/// string chosen from those names.
		/// </summary>
		private TrimProperty<Icons> _iconId;
		/// <summary>
		/// The icon value for the referenced saved search.
		/// </summary>
		/// <value>string</value>
		[ApiAllowableValues("SavedSearchIconId", typeof(Icons))]
		[ApiMember(Name="SavedSearchIconId", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchIconId")]
		public TrimProperty<Icons> IconId { get {  _iconId = setPropertyValue(_iconId, PropertyIds.SavedSearchIconId); return (TrimProperty<Icons>)_iconId; } set { _iconId = value; } }
 
		/// <summary>
		/// Verb="GET" limits this ApiMember entry to the GET operation's metadata. IsOldFormat and
		/// IsPublic below carry the same restriction, and no other member in this class sets a
		/// Verb.
		/// </summary>
		private TrimProperty<Boolean> _isGrouping;
		/// <summary>
		/// True for a grouping (parent) saved search, false for a results (child) saved search.
		/// </summary>
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchIsGrouping", DataType = "boolean", Verb="GET", IsRequired=false)]
		[DataMember(Name="SavedSearchIsGrouping")]
		public TrimProperty<Boolean> IsGrouping { get {  _isGrouping = setPropertyValue(_isGrouping, PropertyIds.SavedSearchIsGrouping); return (TrimProperty<Boolean>)_isGrouping; } set { _isGrouping = value; } }
 
		/// <summary>
		/// This member has only a value tag and no summary. Apart from its key and names, it
		/// follows the same GET-only, optional Boolean shape as IsPublic.
		/// </summary>
		private TrimProperty<Boolean> _isOldFormat;
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchIsOldFormat", DataType = "boolean", Verb="GET", IsRequired=false)]
		[DataMember(Name="SavedSearchIsOldFormat")]
		public TrimProperty<Boolean> IsOldFormat { get {  _isOldFormat = setPropertyValue(_isOldFormat, PropertyIds.SavedSearchIsOldFormat); return (TrimProperty<Boolean>)_isOldFormat; } set { _isOldFormat = value; } }
 
		private TrimProperty<Boolean> _isPublic;
		/// <value>boolean</value>
		[ApiMember(Name="SavedSearchIsPublic", DataType = "boolean", Verb="GET", IsRequired=false)]
		[DataMember(Name="SavedSearchIsPublic")]
		public TrimProperty<Boolean> IsPublic { get {  _isPublic = setPropertyValue(_isPublic, PropertyIds.SavedSearchIsPublic); return (TrimProperty<Boolean>)_isPublic; } set { _isPublic = value; } }
 
		/// <summary>
		/// The date is wrapped in TrimDateTime and listed with DataType object. The metadata
		/// therefore describes it as an object, not as a plain string or number.
		/// </summary>
		private TrimDateTime _lastUsedOn;
		/// <summary>
		/// The date the saved search was last executed.
		/// </summary>
		/// <value>object</value>
		[ApiMember(Name="SavedSearchLastUsedOn", DataType = "object", IsRequired=false)]
		[DataMember(Name="SavedSearchLastUsedOn")]
		public TrimDateTime LastUsedOn { get {  _lastUsedOn = setPropertyValue<TrimDateTime>(_lastUsedOn, PropertyIds.SavedSearchLastUsedOn); return (TrimDateTime)_lastUsedOn; } set { _lastUsedOn = value; } }
 
		/// <summary>
		/// Name is the only member here marked IsRequired=true. Every other ApiMember in the class
		/// sets IsRequired=false, and AccessControlList, AllowedAccessControls and AccessControl
		/// carry no ApiMember at all.
		/// </summary>
		private TrimStringProperty _name;
		/// <value>string</value>
		[ApiMember(Name="SavedSearchName", DataType = "string", IsRequired=true)]
		[DataMember(Name="SavedSearchName")]
		public TrimStringProperty Name { get {  _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.SavedSearchName); return (TrimStringProperty)_name; } set { _name = value; } }
 
		/// <summary>
		/// Uses the same BaseObjectTypes enum that getTrimType draws on. Here the value can be any
		/// of its members, while the type this reference reports stays SavedSearch whatever
		/// ObjectType holds.
		/// </summary>
		private TrimProperty<BaseObjectTypes> _objectType;
		/// <summary>
		/// The object type of the objects to be retrieved as a result of executing the saved search.
		/// </summary>
		/// <value>string</value>
		[ApiAllowableValues("SavedSearchObjectType", typeof(BaseObjectTypes))]
		[ApiMember(Name="SavedSearchObjectType", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchObjectType")]
		public TrimProperty<BaseObjectTypes> ObjectType { get {  _objectType = setPropertyValue(_objectType, PropertyIds.SavedSearchObjectType); return (TrimProperty<BaseObjectTypes>)_objectType; } set { _objectType = value; } }
 
		/// <summary>
		/// Owner and Parent use TrimStringObject rather than TrimStringProperty, with the matching
		/// generic argument in the setPropertyValue call. ApiMember still describes both of them as
		/// string.
		/// </summary>
		private TrimStringObject _owner;
		/// <value>string</value>
		[ApiMember(Name="SavedSearchOwner", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchOwner")]
		public TrimStringObject Owner { get {  _owner = setPropertyValue<TrimStringObject>(_owner, PropertyIds.SavedSearchOwner); return (TrimStringObject)_owner; } set { _owner = value; } }
 
		private TrimStringObject _parent;
		/// <value>string</value>
		[ApiMember(Name="SavedSearchParent", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchParent")]
		public TrimStringObject Parent { get {  _parent = setPropertyValue<TrimStringObject>(_parent, PropertyIds.SavedSearchParent); return (TrimStringObject)_parent; } set { _parent = value; } }
 
		private TrimStringProperty _queryString;
		/// <summary>
		/// Internal filter
		/// </summary>
		/// <value>string</value>
		[ApiMember(Name="SavedSearchQueryString", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchQueryString")]
		public TrimStringProperty QueryString { get {  _queryString = setPropertyValue<TrimStringProperty>(_queryString, PropertyIds.SavedSearchQueryString); return (TrimStringProperty)_queryString; } set { _queryString = value; } }
 
		/// <summary>
		/// ApiAllowableValues takes its permitted values from the ResultPostProcessingMethod enum.
		/// As with IconId and ObjectType, the metadata describes the value as a string.
		/// </summary>
		private TrimProperty<ResultPostProcessingMethod> _resultPostProcessing;
		/// <summary>
		/// Specifies the post-processing to be performed when the saved search results are retrieved.
		/// </summary>
		/// <value>string</value>
		[ApiAllowableValues("SavedSearchResultPostProcessing", typeof(ResultPostProcessingMethod))]
		[ApiMember(Name="SavedSearchResultPostProcessing", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchResultPostProcessing")]
		public TrimProperty<ResultPostProcessingMethod> ResultPostProcessing { get {  _resultPostProcessing = setPropertyValue(_resultPostProcessing, PropertyIds.SavedSearchResultPostProcessing); return (TrimProperty<ResultPostProcessingMethod>)_resultPostProcessing; } set { _resultPostProcessing = value; } }
 
		/// <summary>
		/// This is the last member. The region ends after the class's closing brace, which has no
		/// effect on compilation because regions only mark blocks for editors.
		/// </summary>
		private TrimStringProperty _sortString;
		/// <summary>
		/// Sort order
		/// </summary>
		/// <value>string</value>
		[ApiMember(Name="SavedSearchSortString", DataType = "string", IsRequired=false)]
		[DataMember(Name="SavedSearchSortString")]
		public TrimStringProperty SortString { get {  _sortString = setPropertyValue<TrimStringProperty>(_sortString, PropertyIds.SavedSearchSortString); return (TrimStringProperty)_sortString; } set { _sortString = value; } }
 

}
	#endregion
}
