/*
 * Defines the request body for POST /SharePointItem, which updates a SharePointItem and is
 * answered with a SharePointItemsResponse. The class plugs into TrimMainObject by overriding
 * getTrimType. Every data property follows one pattern: the getter passes its backing field and a
 * PropertyIds key to the inherited setPropertyValue, stores the returned value back in the field,
 * then returns it, while the setter writes the field directly. Wire names come from the DataMember
 * attributes, each prefixed with SharePointItem, not from the C# property names.
 */
using System.Runtime.Serialization;
using System.Linq.Expressions;
using ServiceStack;
namespace IXVEVO.GARROLOR.ServiceModel
{
	[Route("/SharePointItem", "POST")]
	[Api("Update a SharePointItem object.", BodyParameter = 0)]
	[DataContract]
	public class SharePointItem : TrimMainObject, IReturn<SharePointItemsResponse>
	{
		/// <summary>
		/// ResetSynchronizationFlag is an action sent with the request rather than a stored field;
		/// its ApiMember description says it resets the flag used by the SharePoint event
		/// processor.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="ResetSynchronizationFlag", DataType = "object", IsRequired = false, Verb="POST", Description="Reset the Synchronization flag used by the SharePoint event processor.")]
		[MainActionRouteAttribute]
		public ResetSynchronizationFlag ResetSynchronizationFlag { get; set; }
		/// <summary>
		/// Ties this object to the SharePointItem member of BaseObjectTypes for the TrimMainObject
		/// base; returning another value would pair these property keys with the wrong object type.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.SharePointItem; }
		/// <summary>
		/// IsDocument, Relationship and Status are the only data members whose ApiMember names no
		/// Verb; every other property here is documented for GET only.
		/// </summary>
		[DataMember(Name="SharePointItemIsDocument")]
		[ApiMember(Name="SharePointItemIsDocument", DataType = "boolean", IsRequired=false)]
		public TrimProperty<bool> IsDocument
		{
			// The getter writes the helper's result back into the field, so a read can replace
			// what the setter stored. The same holds for every getter below.
			get { _isDocument = setPropertyValue(_isDocument, PropertyIds.SharePointItemIsDocument); return _isDocument;}
			set { _isDocument = value; }
		}
		private TrimProperty<bool> _isDocument;

		[DataMember(Name="SharePointItemItemURL")]
		[ApiMember(Name="SharePointItemItemURL", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty ItemURL
		{
			get { _itemURL = setPropertyValue(_itemURL, PropertyIds.SharePointItemItemURL); return _itemURL;}
			set { _itemURL = value; }
		}
		private TrimStringProperty _itemURL;

		[DataMember(Name="SharePointItemListGUID")]
		[ApiMember(Name="SharePointItemListGUID", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty ListGUID
		{
			get { _listGUID = setPropertyValue(_listGUID, PropertyIds.SharePointItemListGUID); return _listGUID;}
			set { _listGUID = value; }
		}
		private TrimStringProperty _listGUID;

		/// <summary>
		/// Held as a long, although the ApiMember documents it with the integer data type.
		/// </summary>
		[DataMember(Name="SharePointItemListItemId")]
		[ApiMember(Name="SharePointItemListItemId", DataType = "integer", IsRequired = false, Verb="GET")]
		public TrimProperty<long> ListItemId
		{
			get { _listItemId = setPropertyValue(_listItemId, PropertyIds.SharePointItemListItemId); return _listItemId;}
			set { _listItemId = value; }
		}
		private TrimProperty<long> _listItemId;

		/// <summary>
		/// ListItemRecord and ListRecord are RecordRef values rather than plain strings, so each is
		/// serialized as an object.
		/// </summary>
		[DataMember(Name="SharePointItemListItemRecord")]
		[ApiMember(Name="SharePointItemListItemRecord", DataType = "object", IsRequired = false, Verb="GET")]
		public RecordRef ListItemRecord
		{
			get { _listItemRecord = setPropertyValue(_listItemRecord, PropertyIds.SharePointItemListItemRecord); return _listItemRecord;}
			set { _listItemRecord = value; }
		}
		private RecordRef _listItemRecord;

		[DataMember(Name="SharePointItemListRecord")]
		[ApiMember(Name="SharePointItemListRecord", DataType = "object", IsRequired = false, Verb="GET")]
		public RecordRef ListRecord
		{
			get { _listRecord = setPropertyValue(_listRecord, PropertyIds.SharePointItemListRecord); return _listRecord;}
			set { _listRecord = value; }
		}
		private RecordRef _listRecord;

		[DataMember(Name="SharePointItemListType")]
		[ApiMember(Name="SharePointItemListType", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty ListType
		{
			get { _listType = setPropertyValue(_listType, PropertyIds.SharePointItemListType); return _listType;}
			set { _listType = value; }
		}
		private TrimStringProperty _listType;

		[DataMember(Name="SharePointItemListURL")]
		[ApiMember(Name="SharePointItemListURL", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty ListURL
		{
			get { _listURL = setPropertyValue(_listURL, PropertyIds.SharePointItemListURL); return _listURL;}
			set { _listURL = value; }
		}
		private TrimStringProperty _listURL;

		[DataMember(Name="SharePointItemModifiedTitle")]
		[ApiMember(Name="SharePointItemModifiedTitle", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty ModifiedTitle
		{
			get { _modifiedTitle = setPropertyValue(_modifiedTitle, PropertyIds.SharePointItemModifiedTitle); return _modifiedTitle;}
			set { _modifiedTitle = value; }
		}
		private TrimStringProperty _modifiedTitle;
		/// <summary>
		/// API documentation limits Originator to the names of SpListItemOriginator, which it
		/// describes as a string.
		/// </summary>
		[DataMember(Name="SharePointItemOriginator")]
		[ApiAllowableValues("SharePointItemOriginator", typeof(SpListItemOriginator))]
		[ApiMember(Name="SharePointItemOriginator", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimProperty<SpListItemOriginator> Originator
		{
			get { _originator = setPropertyValue(_originator, PropertyIds.SharePointItemOriginator); return _originator;}
			set { _originator = value; }
		}
		private TrimProperty<SpListItemOriginator> _originator;

		/// <summary>
		/// Relationship is free text, unlike Originator and Status, which are tied to enum types.
		/// </summary>
		[DataMember(Name="SharePointItemRelationship")]
		[ApiMember(Name="SharePointItemRelationship", DataType = "string", IsRequired = false)]
		public TrimStringProperty Relationship
		{
			get { _relationship = setPropertyValue(_relationship, PropertyIds.SharePointItemRelationship); return _relationship;}
			set { _relationship = value; }
		}
		private TrimStringProperty _relationship;
		/// <summary>
		/// Status is restricted in API documentation to the names of SpManagedItemStatus, and it is
		/// one of the members not marked GET-only.
		/// </summary>
		[DataMember(Name="SharePointItemStatus")]
		[ApiAllowableValues("SharePointItemStatus", typeof(SpManagedItemStatus))]
		[ApiMember(Name="SharePointItemStatus", DataType = "string", IsRequired = false)]
		public TrimProperty<SpManagedItemStatus> Status
		{
			get { _status = setPropertyValue(_status, PropertyIds.SharePointItemStatus); return _status;}
			set { _status = value; }
		}
		private TrimProperty<SpManagedItemStatus> _status;
		/// <summary>
		/// SynchPending is a boolean documented for GET only, so the documentation does not present
		/// it as an input.
		/// </summary>
		[DataMember(Name="SharePointItemSynchPending")]
		[ApiMember(Name="SharePointItemSynchPending", DataType = "boolean", IsRequired = false, Verb="GET")]
		public TrimProperty<bool> SynchPending
		{
			get { _synchPending = setPropertyValue(_synchPending, PropertyIds.SharePointItemSynchPending); return _synchPending;}
			set { _synchPending = value; }
		}
		private TrimProperty<bool> _synchPending;

		/// <summary>
		/// UniqueId is kept as a string, like ListGUID, rather than as a parsed Guid.
		/// </summary>
		[DataMember(Name="SharePointItemUniqueId")]
		[ApiMember(Name="SharePointItemUniqueId", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty UniqueId
		{
			get { _uniqueId = setPropertyValue(_uniqueId, PropertyIds.SharePointItemUniqueId); return _uniqueId;}
			set { _uniqueId = value; }
		}
		private TrimStringProperty _uniqueId;

		/// <summary>
		/// Viewable follows the same getter pattern as the other booleans and is documented for GET
		/// only.
		/// </summary>
		[DataMember(Name="SharePointItemViewable")]
		[ApiMember(Name="SharePointItemViewable", DataType = "boolean", IsRequired = false, Verb="GET")]
		public TrimProperty<bool> Viewable
		{
			get { _viewable = setPropertyValue(_viewable, PropertyIds.SharePointItemViewable); return _viewable;}
			set { _viewable = value; }
		}
		private TrimProperty<bool> _viewable;
	}
}
