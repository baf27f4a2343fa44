using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace IXVEVO.GARROLOR.ServiceModel
{
	//[ TODOItem]
	// TRIM SDK Schema based web service for: TODOItem

	/// <summary>Required to support the TODOItem functionality.</summary>
	[DataContract()]
	public class TodoItemRef
		: TrimMainObjectRef

	{
		/// <summary>
		/// Names the object type this reference stands for, so the base class can map it to the
		/// matching kind of record. Changing the returned value makes every property below resolve
		/// against a different object type.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.TodoItem; }
#region "Reference Member Declaration Section"
		//Access Control List
		private TrimAccessControlList _accessControlList;
		
		/// <summary>
		/// The access control list is named by its property name, not by a PropertyIds entry like
		/// the members further down. The getter passes the result of setPropertyValue back into the
		/// field before returning it.
		/// </summary>
		[DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			// Each read stores what setPropertyValue returns into the backing field. A later read
			// therefore sees that stored value rather than starting again from the field's initial
			// null.
			get {
				_accessControlList = setPropertyValue(_accessControlList, nameof(AccessControlList));
				return _accessControlList; }
			// A setter only replaces the field. Whatever is assigned here is what the next getter
			// passes to setPropertyValue.
			set { _accessControlList = value; } 
		}
		
		/// <summary>
		/// Backing field for the list of access controls that may be applied. It stays null until
		/// the getter or the serializer fills it.
		/// </summary>
		private string[] _allowedAccessControls;

		/// <summary>
		/// Like the access control list, this member is looked up by its nameof string. Renaming
		/// the property changes the key passed to setPropertyValue as well as the name the getter
		/// looks up.
		/// </summary>
		[DataMember(Name="AllowedAccessControls")]
		public string[] AllowedAccessControls
		{
			// The getter writes back to the field in the same way as every other member, so
			// repeated reads keep whatever value was first resolved or set.
			get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, nameof(AllowedAccessControls)); return _allowedAccessControls; }
			// Assigning null clears the field. The next read then hands that null to
			// setPropertyValue again.
			set { _allowedAccessControls = value; } 
		}

		
		//
		// Reference properties
		//
		private TrimStringProperty _accessControl;
		///	<summary>The access control expressed as a string value.</summary>
		[DataMember(Name = "TodoItemAccessControl")]
		public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue(_accessControl, nameof(AccessControl)); return _accessControl; } set { _accessControl = value; } }

		// Doc: A string containing a list of URIs and Titles of Records referencing this TODOItem.
		private TrimStringProperty _allReferences;
		///	<summary>A string containing a list of URIs and Titles of Records referencing this TODOItem.</summary>
		[DataMember(Name = "TodoItemAllReferences")]
		[ApiMember(Name = "TodoItemAllReferences", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimStringProperty AllReferences { get { _allReferences = setPropertyValue(_allReferences, PropertyIds.TodoItemAllReferences); return _allReferences; } set { _allReferences = value; } }

		// Doc: The Assignee of this TODOItem.
		private TrimStringObject _assignee;
		///	<summary>The Assignee of this TODOItem.</summary>
		[DataMember(Name = "TodoItemAssignee")]
		[ApiMember(Name = "TodoItemAssignee", DataType = "string", IsRequired = true)]
		public TrimStringObject Assignee { get { _assignee = setPropertyValue(_assignee, PropertyIds.TodoItemAssignee); return _assignee; } set { _assignee = value; } }

		// Doc: A string containing the name of the user who created this TODOItem.
		private TrimStringObject _createdBy;
		///	<summary>A string containing the name of the user who created this TODOItem.</summary>
		[DataMember(Name = "TodoItemCreatedBy")]
		[ApiMember(Name = "TodoItemCreatedBy", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimStringObject CreatedBy { get { _createdBy = setPropertyValue(_createdBy, PropertyIds.TodoItemCreatedBy); return _createdBy; } set { _createdBy = value; } }

		// Doc: Date and time this TODOItem was created.
		private TrimDateTime _dateCreated;
		///	<summary>Date and time this TODOItem was created.</summary>
		[DataMember(Name = "TodoItemDateCreated")]
		[ApiMember(Name = "TodoItemDateCreated", DataType = "object", IsRequired = false, Verb = "GET" )]
		public TrimDateTime DateCreated { get { _dateCreated = setPropertyValue(_dateCreated, PropertyIds.TodoItemDateCreated); return _dateCreated; } set { _dateCreated = value; } }

		// Doc: The date and time this TODOItem was done.
		private TrimDateTime _dateDone;
		///	<summary>The date and time this TODOItem was done.</summary>
		[DataMember(Name = "TodoItemDateDone")]
		[ApiMember(Name = "TodoItemDateDone", DataType = "object", IsRequired = false)]
		public TrimDateTime DateDone { get { _dateDone = setPropertyValue(_dateDone, PropertyIds.TodoItemDateDone); return _dateDone; } set { _dateDone = value; } }

		// Doc: The date this TODOItem is due to be done.
		private TrimDateTime _dateDue;
		///	<summary>The date this TODOItem is due to be done.</summary>
		[DataMember(Name = "TodoItemDateDue")]
		[ApiMember(Name = "TodoItemDateDue", DataType = "object", IsRequired = true)]
		public TrimDateTime DateDue { get { _dateDue = setPropertyValue(_dateDue, PropertyIds.TodoItemDateDue); return _dateDue; } set { _dateDue = value; } }

		// Doc: Description.
		private TrimStringProperty _description;
		///	<summary>Description.</summary>
		[DataMember(Name = "TodoItemDescription")]
		[ApiMember(Name = "TodoItemDescription", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimStringProperty Description { get { _description = setPropertyValue(_description, PropertyIds.TodoItemDescription); return _description; } set { _description = value; } }

		// Doc: Specifies how many Periods are between recurrences of this Recurring task.
		private TrimProperty<int> _frequency;
		///	<summary>Specifies how many Periods are between recurrences of this Recurring task.</summary>
		[DataMember(Name = "TodoItemFrequency")]
		[ApiMember(Name = "TodoItemFrequency", DataType = "integer", IsRequired = false, Verb = "GET" )]
		public TrimProperty<int> Frequency { get { _frequency = setPropertyValue(_frequency, PropertyIds.TodoItemFrequency); return _frequency; } set { _frequency = value; } }

		// Doc: Indicates whether or not a TODOItem has been completed. If is_complete is set to True, and the TODOItem is not yet owned by the User, the TODOItem will be added to the 'TODO Completed' cabinet owned by user. If False, and the TODOItem is already owned by the User, it will be removed. If False, and the TODOItem is not already owned by the User, it will be left as is.
		private TrimProperty<bool> _isComplete;
		///	<summary>Indicates whether or not a TODOItem has been completed. If is_complete is set to True, and the TODOItem is not yet owned by the User, the TODOItem will be added to the 'TODO Completed' cabinet owned by user. If False, and the TODOItem is already owned by the User, it will be removed. If False, and the TODOItem is not already owned by the User, it will be left as is.</summary>
		[DataMember(Name = "TodoItemIsComplete")]
		[ApiMember(Name = "TodoItemIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET" )]
		public TrimProperty<bool> IsComplete { get { _isComplete = setPropertyValue(_isComplete, PropertyIds.TodoItemIsComplete); return _isComplete; } set { _isComplete = value; } }

		// Doc: is_overdue.
		private TrimProperty<bool> _isOverdue;
		///	<summary>is_overdue.</summary>
		[DataMember(Name = "TodoItemIsOverdue")]
		[ApiMember(Name = "TodoItemIsOverdue", DataType = "boolean", IsRequired = false, Verb = "GET" )]
		public TrimProperty<bool> IsOverdue { get { _isOverdue = setPropertyValue(_isOverdue, PropertyIds.TodoItemIsOverdue); return _isOverdue; } set { _isOverdue = value; } }

		// Doc: The priority assigned to this TODOItem.
		private TrimProperty<Priority> _itemPriority;
		///	<summary>The priority assigned to this TODOItem.</summary>
		[DataMember(Name = "TodoItemItemPriority")]
		[ApiAllowableValues("TodoItemItemPriority", typeof(Priority))]
		[ApiMember(Name = "TodoItemItemPriority", DataType = "string", IsRequired = false)]
		public TrimProperty<Priority> ItemPriority { get { _itemPriority = setPropertyValue(_itemPriority, PropertyIds.TodoItemItemPriority); return _itemPriority; } set { _itemPriority = value; } }

		// Doc: General notes.
		private TrimStringProperty _notes;
		///	<summary>General notes.</summary>
		[DataMember(Name = "TodoItemNotes")]
		[ApiMember(Name = "TodoItemNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes { get { _notes = setPropertyValue(_notes, PropertyIds.TodoItemNotes); return _notes; } set { _notes = value; } }

		// Doc: Flag which indicates if item is to be emailed to assignee.
		private TrimProperty<bool> _notifyByEmail;
		///	<summary>Flag which indicates if item is to be emailed to assignee.</summary>
		[DataMember(Name = "TodoItemNotifyByEmail")]
		[ApiMember(Name = "TodoItemNotifyByEmail", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> NotifyByEmail { get { _notifyByEmail = setPropertyValue(_notifyByEmail, PropertyIds.TodoItemNotifyByEmail); return _notifyByEmail; } set { _notifyByEmail = value; } }

		// Doc: A TODOItem may be given a length of time or 'Period', this determines when a reminder notification occurs relative to the Due Date of the TODOItem.
		private TrimProperty<DateIntervalSing> _period;
		///	<summary>A TODOItem may be given a length of time or &#39;Period&#39;, this determines when a reminder notification occurs relative to the Due Date of the TODOItem.</summary>
		[DataMember(Name = "TodoItemPeriod")]
		[ApiAllowableValues("TodoItemPeriod", typeof(DateIntervalSing))]
		[ApiMember(Name = "TodoItemPeriod", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimProperty<DateIntervalSing> Period { get { _period = setPropertyValue(_period, PropertyIds.TodoItemPeriod); return _period; } set { _period = value; } }

		// Doc: A TODOItem recurrence may be part of a series. The Series Id identifies the series that this TODOItem belongs to.
		private TrimStringProperty _seriesId;
		///	<summary>A TODOItem recurrence may be part of a series. The Series Id identifies the series that this TODOItem belongs to.</summary>
		[DataMember(Name = "TodoItemSeriesId")]
		[ApiMember(Name = "TodoItemSeriesId", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimStringProperty SeriesId { get { _seriesId = setPropertyValue(_seriesId, PropertyIds.TodoItemSeriesId); return _seriesId; } set { _seriesId = value; } }

		// Doc: The description of this TODOItem. This is the default property..
		private TrimStringProperty _todo;
		///	<summary>The description of this TODOItem. This is the default property..</summary>
		[DataMember(Name = "TodoItemTodo")]
		[ApiMember(Name = "TodoItemTodo", DataType = "string", IsRequired = true)]
		public TrimStringProperty Todo { get { _todo = setPropertyValue(_todo, PropertyIds.TodoItemTodo); return _todo; } set { _todo = value; } }

#endregion

	}

}
