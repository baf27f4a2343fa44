/*
 * Models a SharePoint managed list item as a serializable reference that extends
 * TrimMainObjectRef, with fourteen wrapped properties whose DataMember and ApiMember names add a
 * SharePointItem prefix to the C# name. Every getter passes its backing field and a PropertyIds
 * key to the inherited setPropertyValue helper, then stores the result in the field. Setters
 * assign the field directly. ApiMember marks every property as optional. Most properties also
 * carry Verb="GET", and IsDocument, Relationship and Status are the ones with no Verb value. The
 * getTrimType override reports BaseObjectTypes.SharePointItem.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    ///Used to model a SharePoint Managed List Item
    /// </summary>
	[DataContract]
    public class SharePointItemRef : TrimMainObjectRef
    {
        /// <summary>
        /// IsDocument declares no Verb in its ApiMember, unlike the URL, list and id properties
        /// that follow.
        /// </summary>
        TrimProperty<Boolean> _isDocument;
        /// <summary>
        /// SharePoint list item is a document
        /// </summary>
        [DataMember(Name="SharePointItemIsDocument")]
        [ApiMember(Name="SharePointItemIsDocument", DataType="boolean", IsRequired=false)]
        public TrimProperty<Boolean> IsDocument
        {
            get
            {
                // The getter reassigns the field with the helper's return value, so the next read
                // hands that same value back into setPropertyValue. Assigning through the setter
                // replaces the field without calling the helper.
                _isDocument = setPropertyValue<TrimProperty<Boolean>>(_isDocument, PropertyIds.SharePointItemIsDocument);
                return _isDocument;
            }
            set{ _isDocument = value; }
        }
        /// <summary>
        /// ItemURL and ListURL are described as absolute URLs but are held as plain
        /// TrimStringProperty values, with no URL-specific type.
        /// </summary>
        TrimStringProperty _itemURL;
        /// <summary>
        /// Absolute URL to the List Item.
        /// </summary>
        [DataMember(Name="SharePointItemItemURL")]
        [ApiMember(Name="SharePointItemItemURL", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ItemURL
        {
            get
            {
                _itemURL = setPropertyValue<TrimStringProperty>(_itemURL, PropertyIds.SharePointItemItemURL);
                return _itemURL;
            }
            set{ _itemURL = value; }
        }
        TrimStringProperty _listGUID;
        /// <summary>
        /// Unique identifier (GUID) of the SharePoint list.
        /// </summary>
        [DataMember(Name="SharePointItemListGUID")]
        [ApiMember(Name="SharePointItemListGUID", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ListGUID
        {
            get
            {
                _listGUID = setPropertyValue<TrimStringProperty>(_listGUID, PropertyIds.SharePointItemListGUID);
                return _listGUID;
            }
            set{ _listGUID = value; }
        }
        /// <summary>
        /// ListItemId wraps a 64-bit integer, while ApiMember reports only the generic integer data
        /// type. Changing it to Int32 would change the type that serializers and the
        /// setPropertyValue generic argument see.
        /// </summary>
        TrimProperty<Int64> _listItemId;
        /// <summary>
        /// SharePoint List unique item id.
        /// </summary>
        [DataMember(Name="SharePointItemListItemId")]
        [ApiMember(Name="SharePointItemListItemId", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<Int64> ListItemId
        {
            get
            {
                _listItemId = setPropertyValue<TrimProperty<Int64>>(_listItemId, PropertyIds.SharePointItemListItemId);
                return _listItemId;
            }
            set{ _listItemId = value; }
        }
        /// <summary>
        /// ListItemRecord and ListRecord use TrimStringObject instead of TrimStringProperty, which
        /// matches their summaries as linked records. ApiMember still lists their data type as
        /// string.
        /// </summary>
        TrimStringObject _listItemRecord;
        /// <summary>
        /// Record linked via ISharePointManager to the Item
        /// </summary>
        [DataMember(Name="SharePointItemListItemRecord")]
        [ApiMember(Name="SharePointItemListItemRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject ListItemRecord
        {
            get
            {
                _listItemRecord = setPropertyValue<TrimStringObject>(_listItemRecord, PropertyIds.SharePointItemListItemRecord);
                return _listItemRecord;
            }
            set{ _listItemRecord = value; }
        }
        TrimStringObject _listRecord;
        /// <summary>
        /// Record linked via ISharePointManager to the List.
        /// </summary>
        [DataMember(Name="SharePointItemListRecord")]
        [ApiMember(Name="SharePointItemListRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject ListRecord
        {
            get
            {
                _listRecord = setPropertyValue<TrimStringObject>(_listRecord, PropertyIds.SharePointItemListRecord);
                return _listRecord;
            }
            set{ _listRecord = value; }
        }
        /// <summary>
        /// ListType holds the base template name as free text, with no enum to constrain it, unlike
        /// Originator and Status.
        /// </summary>
        TrimStringProperty _listType;
        /// <summary>
        /// SharePoint base template name of the List.
        /// </summary>
        [DataMember(Name="SharePointItemListType")]
        [ApiMember(Name="SharePointItemListType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ListType
        {
            get
            {
                _listType = setPropertyValue<TrimStringProperty>(_listType, PropertyIds.SharePointItemListType);
                return _listType;
            }
            set{ _listType = value; }
        }
        TrimStringProperty _listURL;
        /// <summary>
        /// Absolute URL to the SharePoint List.
        /// </summary>
        [DataMember(Name="SharePointItemListURL")]
        [ApiMember(Name="SharePointItemListURL", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ListURL
        {
            get
            {
                _listURL = setPropertyValue<TrimStringProperty>(_listURL, PropertyIds.SharePointItemListURL);
                return _listURL;
            }
            set{ _listURL = value; }
        }
        TrimStringProperty _modifiedTitle;
        /// <summary>
        /// SharePoint last Modified Title of the List Item.
        /// </summary>
        [DataMember(Name="SharePointItemModifiedTitle")]
        [ApiMember(Name="SharePointItemModifiedTitle", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ModifiedTitle
        {
            get
            {
                _modifiedTitle = setPropertyValue<TrimStringProperty>(_modifiedTitle, PropertyIds.SharePointItemModifiedTitle);
                return _modifiedTitle;
            }
            set{ _modifiedTitle = value; }
        }
        /// <summary>
        /// ApiAllowableValues takes the enum type SpListItemOriginator, so the API metadata lists
        /// that enum's names as the allowed values, while DataType is given as string.
        /// </summary>
        TrimProperty<SpListItemOriginator> _originator;
        [DataMember(Name="SharePointItemOriginator")]
        [ApiAllowableValues("SharePointItemOriginator", typeof(SpListItemOriginator))]
        [ApiMember(Name="SharePointItemOriginator", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<SpListItemOriginator> Originator
        {
            get
            {
                _originator = setPropertyValue<TrimProperty<SpListItemOriginator>>(_originator, PropertyIds.SharePointItemOriginator);
                return _originator;
            }
            set{ _originator = value; }
        }
        /// <summary>
        /// The ID;n format in the summary means a content type id that may be followed by a
        /// semicolon and an item type. The property keeps the combined text as one string and does
        /// not split it here.
        /// </summary>
        TrimStringProperty _relationship;
        /// <summary>
        /// SharePoint Source ContentType Id with an
        /// optional ItemType (Record or Document) in format ID;n.
        /// </summary>
        [DataMember(Name="SharePointItemRelationship")]
        [ApiMember(Name="SharePointItemRelationship", DataType="string", IsRequired=false)]
        public TrimStringProperty Relationship
        {
            get
            {
                _relationship = setPropertyValue<TrimStringProperty>(_relationship, PropertyIds.SharePointItemRelationship);
                return _relationship;
            }
            set{ _relationship = value; }
        }
        /// <summary>
        /// Status works like Originator, with its allowable values drawn from SpManagedItemStatus,
        /// but its ApiMember has no Verb.
        /// </summary>
        TrimProperty<SpManagedItemStatus> _status;
        /// <summary>
        /// Status of this item
        /// </summary>
        [DataMember(Name="SharePointItemStatus")]
        [ApiAllowableValues("SharePointItemStatus", typeof(SpManagedItemStatus))]
        [ApiMember(Name="SharePointItemStatus", DataType="string", IsRequired=false)]
        public TrimProperty<SpManagedItemStatus> Status
        {
            get
            {
                // The explicit generic argument TrimProperty<SpManagedItemStatus> makes the
                // helper's return type match the field it is assigned to.
                _status = setPropertyValue<TrimProperty<SpManagedItemStatus>>(_status, PropertyIds.SharePointItemStatus);
                return _status;
            }
            set{ _status = value; }
        }
        /// <summary>
        /// SynchPending and Viewable are flags that ApiMember reports as boolean, and each is
        /// fetched through its own PropertyIds key.
        /// </summary>
        TrimProperty<Boolean> _synchPending;
        /// <summary>
        /// SharePoint Item has been upated and is pending synchonization with TRIM.
        /// </summary>
        [DataMember(Name="SharePointItemSynchPending")]
        [ApiMember(Name="SharePointItemSynchPending", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<Boolean> SynchPending
        {
            get
            {
                _synchPending = setPropertyValue<TrimProperty<Boolean>>(_synchPending, PropertyIds.SharePointItemSynchPending);
                return _synchPending;
            }
            set{ _synchPending = value; }
        }
        /// <summary>
        /// UniqueId is the string id that SharePoint assigns, which is separate from the numeric
        /// ListItemId. The two are stored under different PropertyIds keys.
        /// </summary>
        TrimStringProperty _uniqueId;
        /// <summary>
        /// SharePoint assigned unique id of this item.
        /// </summary>
        [DataMember(Name="SharePointItemUniqueId")]
        [ApiMember(Name="SharePointItemUniqueId", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty UniqueId
        {
            get
            {
                _uniqueId = setPropertyValue<TrimStringProperty>(_uniqueId, PropertyIds.SharePointItemUniqueId);
                return _uniqueId;
            }
            set{ _uniqueId = value; }
        }
        TrimProperty<Boolean> _viewable;
        /// <summary>
        /// SharePoint indicator if Item has View Inventory Item Permission for TRIM User.
        /// </summary>
        [DataMember(Name="SharePointItemViewable")]
        [ApiMember(Name="SharePointItemViewable", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<Boolean> Viewable
        {
            get
            {
                _viewable = setPropertyValue<TrimProperty<Boolean>>(_viewable, PropertyIds.SharePointItemViewable);
                return _viewable;
            }
            set{ _viewable = value; }
        }

		/// <summary>
        ///  Return the TrimType for this ref
        /// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			// The value is fixed for the class, and no property value on the instance affects it.
			return BaseObjectTypes.SharePointItem;
		}
    }

}
