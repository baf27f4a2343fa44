using System.Collections.Generic;
using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Interacts with a ToDo Item.
	/// </summary>
	[Route("/TodoItem", "POST")]
	[Api("Update a TodoItem object.", BodyParameter = 0)]
	[DataContract]
	public class TodoItem : TrimMainObject, IReturn<TodoItemsResponse>, ITrimNotes, ITrimAccessControl
	{
		List<TodoItemItemReference> _childItemReferences;
		TrimAccessControlList _accessControlList;
		/// <summary>
		/// AllowedAccessControls is a raw string array rather than a TrimProperty wrapper. Like the
		/// two access-control fields around it, it is looked up by a string key.
		/// </summary>
		string[] _allowedAccessControls;
		TrimStringProperty _accessControl;
		TrimStringProperty _allReferences;
		LocationRef _assignee;
		LocationRef _createdBy;
		TrimDateTime _dateCreated;
		TrimDateTime _dateDone;
		TrimDateTime _dateDue;
		TrimStringProperty _description;
		TrimProperty<int> _frequency;
		TrimProperty<bool> _isComplete;
		TrimProperty<bool> _isOverdue;
		TrimProperty<Priority> _itemPriority;
		TrimStringProperty _notes;
		TrimProperty<bool> _notifyByEmail;
		/// <summary>
		/// Frequency and period are stored separately, and the class derives no interval from them.
		/// </summary>
		TrimProperty<DateIntervalSing> _period;
		TrimStringProperty _seriesId;
		TrimStringProperty _todo;

		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.TodoItem; }


		/// <summary>
		/// Gets or sets childItemReferences.
		/// </summary>
		[DataMember(Name = "ChildItemReferences")]
		public List<TodoItemItemReference> ChildItemReferences
		{
			get
			{
				// The key here is the literal "ChildItemReferences", not a PropertyIds entry. The
				// result replaces the stored list reference on each read, so a list captured from
				// an earlier read is not updated if setPropertyValue returns a different list.
				_childItemReferences = this.setPropertyValue(_childItemReferences, "ChildItemReferences");
				return _childItemReferences;
			}
			set { _childItemReferences = value; }
		}


		/// <summary>
		/// Gets or sets accessControlList.
		/// </summary>
		[DataMember(Name = "AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			get
			{
				_accessControlList = this.setPropertyValue(_accessControlList, "AccessControlList");
				return _accessControlList;
			}
			set { _accessControlList = value; }
		}

		/// <summary>
		/// Gets or sets allowedAccessControls.
		/// </summary>
		[DataMember(Name = "AllowedAccessControls")]
		public string[] AllowedAccessControls
		{
			get
			{
				// The setter stores the array exactly as given, whether empty or null, with no
				// check against the access-control values.
				_allowedAccessControls = this.setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
				return _allowedAccessControls;
			}
			set { _allowedAccessControls = value; }
		}

		/// <summary>
		/// Gets or sets accessControl.
		/// </summary>
		[DataMember(Name = "TodoItemAccessControl")]
		public TrimStringProperty AccessControl
		{
			get
			{
				_accessControl = this.setPropertyValue(_accessControl, "AccessControl");
				return _accessControl;
			}
			set { _accessControl = value; }
		}

		/// <summary>
		/// Gets or sets allReferences.
		/// </summary>
		[DataMember(Name = "TodoItemAllReferences")]
		[ApiMember(Name = "TodoItemAllReferences", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty AllReferences
		{
			get
			{
				_allReferences = this.setPropertyValue(_allReferences, PropertyIds.TodoItemAllReferences);
				return _allReferences;
			}
			set { _allReferences = value; }
		}

		/// <summary>
		/// Gets or sets assignee.
		/// </summary>
		[DataMember(Name = "TodoItemAssignee")]
		[ApiMember(Name = "TodoItemAssignee", DataType = "object", IsRequired = true)]
		public LocationRef Assignee
		{
			get
			{
				_assignee = this.setPropertyValue(_assignee, PropertyIds.TodoItemAssignee);
				return _assignee;
			}
			set { _assignee = value; }
		}

		/// <summary>
		/// Gets or sets createdBy.
		/// </summary>
		[DataMember(Name = "TodoItemCreatedBy")]
		[ApiMember(Name = "TodoItemCreatedBy", DataType = "object", IsRequired = false, Verb = "GET")]
		public LocationRef CreatedBy
		{
			get
			{
				// AllReferences, CreatedBy, DateCreated, Description, Frequency, IsComplete,
				// IsOverdue, Period and SeriesId are documented with Verb "GET". Their setters
				// remain public.
				_createdBy = this.setPropertyValue(_createdBy, PropertyIds.TodoItemCreatedBy);
				return _createdBy;
			}
			set { _createdBy = value; }
		}

		/// <summary>
		/// Gets or sets dateCreated.
		/// </summary>
		[DataMember(Name = "TodoItemDateCreated")]
		[ApiMember(Name = "TodoItemDateCreated", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DateCreated
		{
			get
			{
				_dateCreated = this.setPropertyValue(_dateCreated, PropertyIds.TodoItemDateCreated);
				return _dateCreated;
			}
			set { _dateCreated = value; }
		}

		/// <summary>
		/// Gets or sets dateDone.
		/// </summary>
		[DataMember(Name = "TodoItemDateDone")]
		[ApiMember(Name = "TodoItemDateDone", DataType = "object", IsRequired = false)]
		public TrimDateTime DateDone
		{
			get
			{
				// DateDone has no GET verb, unlike DateCreated. The class does not tie DateDone to
				// IsComplete; each is looked up separately.
				_dateDone = this.setPropertyValue(_dateDone, PropertyIds.TodoItemDateDone);
				return _dateDone;
			}
			set { _dateDone = value; }
		}

		/// <summary>
		/// Gets or sets dateDue.
		/// </summary>
		[DataMember(Name = "TodoItemDateDue")]
		[ApiMember(Name = "TodoItemDateDue", DataType = "object", IsRequired = true)]
		public TrimDateTime DateDue
		{
			get
			{
				_dateDue = this.setPropertyValue(_dateDue, PropertyIds.TodoItemDateDue);
				return _dateDue;
			}
			set { _dateDue = value; }
		}

		/// <summary>
		/// Gets or sets description.
		/// </summary>
		[DataMember(Name = "TodoItemDescription")]
		[ApiMember(Name = "TodoItemDescription", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty Description
		{
			get
			{
				_description = this.setPropertyValue(_description, PropertyIds.TodoItemDescription);
				return _description;
			}
			set { _description = value; }
		}

		/// <summary>
		/// Gets or sets frequency.
		/// </summary>
		[DataMember(Name = "TodoItemFrequency")]
		[ApiMember(Name = "TodoItemFrequency", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<int> Frequency
		{
			get
			{
				_frequency = this.setPropertyValue(_frequency, PropertyIds.TodoItemFrequency);
				return _frequency;
			}
			set { _frequency = value; }
		}

		/// <summary>
		/// Gets or sets isComplete.
		/// </summary>
		[DataMember(Name = "TodoItemIsComplete")]
		[ApiMember(Name = "TodoItemIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsComplete
		{
			get
			{
				_isComplete = this.setPropertyValue(_isComplete, PropertyIds.TodoItemIsComplete);
				return _isComplete;
			}
			set { _isComplete = value; }
		}

		/// <summary>
		/// Gets or sets isOverdue.
		/// </summary>
		[DataMember(Name = "TodoItemIsOverdue")]
		[ApiMember(Name = "TodoItemIsOverdue", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsOverdue
		{
			get
			{
				// IsOverdue is read from its own key. This class does not compare DateDue with any
				// current date.
				_isOverdue = this.setPropertyValue(_isOverdue, PropertyIds.TodoItemIsOverdue);
				return _isOverdue;
			}
			set { _isOverdue = value; }
		}

		/// <summary>
		/// Gets or sets itemPriority.
		/// </summary>
		[DataMember(Name = "TodoItemItemPriority")]
		[ApiMember(Name = "TodoItemItemPriority", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("TodoItemItemPriority", typeof(Priority))]
		public TrimProperty<Priority> ItemPriority
		{
			get
			{
				// Allowable values come from the Priority enum.
				_itemPriority = this.setPropertyValue(_itemPriority, PropertyIds.TodoItemItemPriority);
				return _itemPriority;
			}
			set { _itemPriority = value; }
		}

		/// <summary>
		/// Gets or sets notesUpdateType.
		/// </summary>
		[DataMember(Name = "NotesUpdateType")]
		[ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		/// <summary>
		/// Gets or sets notes.
		/// </summary>
		[DataMember(Name = "TodoItemNotes")]
		[ApiMember(Name = "TodoItemNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get
			{
				// Notes goes through setPropertyValue, but NotesUpdateType above it does not. That
				// value is therefore only what was assigned or deserialized.
				_notes = this.setPropertyValue(_notes, PropertyIds.TodoItemNotes);
				return _notes;
			}
			set { _notes = value; }
		}

		/// <summary>
		/// Gets or sets notifyByEmail.
		/// </summary>
		[DataMember(Name = "TodoItemNotifyByEmail")]
		[ApiMember(Name = "TodoItemNotifyByEmail", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> NotifyByEmail
		{
			get
			{
				// Only the flag is stored, and nothing in this class sends mail.
				_notifyByEmail = this.setPropertyValue(_notifyByEmail, PropertyIds.TodoItemNotifyByEmail);
				return _notifyByEmail;
			}
			set { _notifyByEmail = value; }
		}

		/// <summary>
		/// Gets or sets period.
		/// </summary>
		[DataMember(Name = "TodoItemPeriod")]
		[ApiMember(Name = "TodoItemPeriod", DataType = "string", IsRequired = false, Verb = "GET")]
		[ApiAllowableValues("TodoItemPeriod", typeof(DateIntervalSing))]
		public TrimProperty<DateIntervalSing> Period
		{
			get
			{
				_period = this.setPropertyValue(_period, PropertyIds.TodoItemPeriod);
				return _period;
			}
			set { _period = value; }
		}

		/// <summary>
		/// Gets or sets seriesId.
		/// </summary>
		[DataMember(Name = "TodoItemSeriesId")]
		[ApiMember(Name = "TodoItemSeriesId", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty SeriesId
		{
			get
			{
				// SeriesId is looked up by its own key, and nothing here groups items that share
				// it.
				_seriesId = this.setPropertyValue(_seriesId, PropertyIds.TodoItemSeriesId);
				return _seriesId;
			}
			set { _seriesId = value; }
		}

		/// <summary>
		/// Gets or sets todo.
		/// </summary>
		[DataMember(Name = "TodoItemTodo")]
		[ApiMember(Name = "TodoItemTodo", DataType = "string", IsRequired = true)]
		public TrimStringProperty Todo
		{
			get
			{
				// The text goes through the same getter pattern even though its metadata marks it
				// required.
				_todo = this.setPropertyValue(_todo, PropertyIds.TodoItemTodo);
				return _todo;
			}
			set { _todo = value; }
		}


	}
}
