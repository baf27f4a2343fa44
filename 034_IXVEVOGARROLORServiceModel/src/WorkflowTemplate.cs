/*
 * Models a workflow template both as data and as a set of operations posted to /WorkflowTemplate,
 * with WorkflowTemplatesResponse declared as the reply. Eight auto-properties at the top each hold
 * an optional action object: set or remove a user label, set the active date range, reorder within
 * favorites or a user label, set user-field usage, and lock or unlock. The remaining data
 * properties use the backing-field pattern. Reading one passes the field and a key to the
 * inherited setPropertyValue and keeps what it returns; assigning one writes the field directly.
 * Some of these keys are plain strings and the rest are PropertyIds members.
 */
#region

using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Attributes applied to the Data Transfer objects are picked up by Service Stack when it generating the Service docuementation
	/// (open the Service UserManual)
	/// </summary>

	[Route("/WorkflowTemplate", "POST"), Api("Update a WorkflowTemplate object.", BodyParameter = 0)]
	[DataContract]
	public class WorkflowTemplate : TrimMainObject, IReturn<WorkflowTemplatesResponse>, ITrimNotes, ITrimAccessControl
	{
		private List<WorkflowTemplateDocument> _childDocuments;

		/// <summary>
		/// This and the seven action slots after it are auto-properties tagged
		/// MainObjectActionProperty and MainActionRoute, and a slot left unset stays null.
		/// DataMember has no Name, so the wire name is the property name itself.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST",
			Description = "Allows for the setting of a user label.")]
		[MainActionRoute]
		public SetUserLabel SetUserLabel { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST",
			Description = "Allows for the removal of an object from a user label.")]
		[MainActionRoute]
		public RemoveUserLabel RemoveUserLabel { get; set; }

		/// <summary>
		/// SetActiveDateRange, LockWorkflowTemplate and UnlockWorkflowTemplate carry an empty
		/// Description, so the generated docs show no text for them.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "SetActiveDateRange", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
		[MainActionRoute]
		public SetActiveDateRange SetActiveDateRange { get; set; }

		/// <summary>
		/// Reordering within favorites and reordering within a user label use separate action
		/// objects, so moving a template in one list is a different request body from moving it in
		/// the other.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST",
			Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
		[MainActionRoute]
		public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST",
			Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
		[MainActionRoute]
		public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "SetUserFieldUsage", DataType = "object", IsRequired = false, Verb = "POST",
			Description = "Update the list of fields that can be uses with workflows based on this template.")]
		[MainActionRoute]
		public SetUserFieldUsage SetUserFieldUsage { get; set; }

		/// <summary>
		/// Lock and unlock are two distinct action objects, not a single flag. LockedBy, LockedOn
		/// and LockStatus further down are the GET-documented lock fields.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "LockWorkflowTemplate", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
		[MainActionRoute]
		public LockWorkflowTemplate LockWorkflowTemplate { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "UnlockWorkflowTemplate", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
		[MainActionRoute]
		public UnlockWorkflowTemplate UnlockWorkflowTemplate { get; set; }

		/// <summary>
		/// Gives the TrimMainObject base the WorkflowTemplate member of BaseObjectTypes.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{ return BaseObjectTypes.WorkflowTemplate; }

		/// <summary>
		/// ChildDocuments is keyed by the literal "ChildDocuments" instead of a PropertyIds member.
		/// Each read routes the list through setPropertyValue and keeps the list returned.
		/// </summary>
		[DataMember(Name = "ChildDocuments")]
		public List<WorkflowTemplateDocument> ChildDocuments
		{
			get
			{
				_childDocuments = setPropertyValue(_childDocuments, "ChildDocuments");
				return _childDocuments;
			}
			set => _childDocuments = value;
		}

		/// <summary>
		/// The access-control members below and the active-range members after them all pass plain
		/// string keys to setPropertyValue. They carry only DataMember, with no ApiMember
		/// attribute.
		/// </summary>
		private TrimAccessControlList _accessControlList;

		[DataMember(Name = "AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			get
			{
				_accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
				return _accessControlList;
			}
			set => _accessControlList = value;
		}

		/// <summary>
		/// AllowedAccessControls is a raw string array rather than a Trim wrapper, so an empty
		/// array and null are distinct values when serialized.
		/// </summary>
		private string[] _allowedAccessControls;

		[DataMember(Name = "AllowedAccessControls")]
		public string[] AllowedAccessControls
		{
			get
			{
				_allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
				return _allowedAccessControls;
			}
			set => _allowedAccessControls = value;
		}

		private TrimStringProperty _accessControl;

		/// <summary>
		/// The wire name here is WorkflowTemplateAccessControl, while the key passed to
		/// setPropertyValue is just "AccessControl". The same prefix difference holds for
		/// ActiveFrom, ActiveTo, ActiveDescription and IsActive, so a search for one name will not
		/// find the other.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateAccessControl")]
		public TrimStringProperty AccessControl
		{
			get
			{
				_accessControl = setPropertyValue(_accessControl, "AccessControl");
				return _accessControl;
			}
			set => _accessControl = value;
		}

		/// <summary>
		/// ActiveFrom and ActiveTo are separate TrimDateTime values, and this class does not check
		/// that ActiveFrom comes before ActiveTo. The range can also be changed through the
		/// SetActiveDateRange action above.
		/// </summary>
		private TrimDateTime _activeFrom;

		[DataMember(Name = "WorkflowTemplateActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			get
			{
				_activeFrom = setPropertyValue(_activeFrom, "ActiveFrom");
				return _activeFrom;
			}
			set => _activeFrom = value;
		}

		private TrimDateTime _activeTo;

		[DataMember(Name = "WorkflowTemplateActiveTo")]
		public TrimDateTime ActiveTo
		{
			get
			{
				_activeTo = setPropertyValue(_activeTo, "ActiveTo");
				return _activeTo;
			}
			set => _activeTo = value;
		}

		private TrimStringProperty _activeDescription;

		[DataMember(Name = "WorkflowTemplateActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get
			{
				_activeDescription = setPropertyValue(_activeDescription, "ActiveDescription");
				return _activeDescription;
			}
			set => _activeDescription = value;
		}

		/// <summary>
		/// IsActive is held as its own value; it is not computed here from ActiveFrom and ActiveTo.
		/// </summary>
		private TrimProperty<bool> _isActive;

		[DataMember(Name = "WorkflowTemplateIsActive")]
		public TrimProperty<bool> IsActive
		{
			get
			{
				_isActive = setPropertyValue(_isActive, "IsActive");
				return _isActive;
			}
			set => _isActive = value;
		}

		/// <summary>
		/// From here on, apart from NotesUpdateType, every key is a PropertyIds member whose name
		/// equals the DataMember name. For example, PropertyIds.WorkflowTemplateAutoStartActivities
		/// backs "WorkflowTemplateAutoStartActivities".
		/// </summary>
		private TrimProperty<bool> _autoStartActivities;

		[DataMember(Name = "WorkflowTemplateAutoStartActivities"),
		 ApiMember(Name = "WorkflowTemplateAutoStartActivities", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> AutoStartActivities
		{
			get
			{
				_autoStartActivities = setPropertyValue(_autoStartActivities, PropertyIds.WorkflowTemplateAutoStartActivities);
				return _autoStartActivities;
			}
			set => _autoStartActivities = value;
		}

		private TrimDateTime _dateRegistered;

		/// <summary>
		/// DateRegistered is documented for GET only, so it is presented as a value the service
		/// reports rather than one a POST supplies.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateDateRegistered"),
		 ApiMember(Name = "WorkflowTemplateDateRegistered", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DateRegistered
		{
			get
			{
				_dateRegistered = setPropertyValue(_dateRegistered, PropertyIds.WorkflowTemplateDateRegistered);
				return _dateRegistered;
			}
			set => _dateRegistered = value;
		}

		private RecordRef _defaultContainer;

		[DataMember(Name = "WorkflowTemplateDefaultContainer"),
		 ApiMember(Name = "WorkflowTemplateDefaultContainer", DataType = "object", IsRequired = false)]
		public RecordRef DefaultContainer
		{
			get
			{
				_defaultContainer = setPropertyValue(_defaultContainer, PropertyIds.WorkflowTemplateDefaultContainer);
				return _defaultContainer;
			}
			set => _defaultContainer = value;
		}

		private TrimProperty<Priority> _defaultPriority;

		/// <summary>
		/// DefaultPriority wraps the Priority enum but is documented as a string, with
		/// ApiAllowableValues listing the enum member names. InitRecordBehavior below follows the
		/// same scheme with InitiatingRecordBehavior.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateDefaultPriority"),
		 ApiAllowableValues("WorkflowTemplateDefaultPriority", typeof(Priority)),
		 ApiMember(Name = "WorkflowTemplateDefaultPriority", DataType = "string", IsRequired = false)]
		public TrimProperty<Priority> DefaultPriority
		{
			get
			{
				_defaultPriority = setPropertyValue(_defaultPriority, PropertyIds.WorkflowTemplateDefaultPriority);
				return _defaultPriority;
			}
			set => _defaultPriority = value;
		}

		private TrimProperty<bool> _emailSupervisor;

		[DataMember(Name = "WorkflowTemplateEmailSupervisor"),
		 ApiMember(Name = "WorkflowTemplateEmailSupervisor", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> EmailSupervisor
		{
			get
			{
				_emailSupervisor = setPropertyValue(_emailSupervisor, PropertyIds.WorkflowTemplateEmailSupervisor);
				return _emailSupervisor;
			}
			set => _emailSupervisor = value;
		}

		private TrimProperty<bool> _hasNotes;

		/// <summary>
		/// HasNotes is documented for GET only. Assigning Notes in this class does not update it.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateHasNotes"),
		 ApiMember(Name = "WorkflowTemplateHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> HasNotes
		{
			get
			{
				_hasNotes = setPropertyValue(_hasNotes, PropertyIds.WorkflowTemplateHasNotes);
				return _hasNotes;
			}
			set => _hasNotes = value;
		}

		private TrimProperty<InitiatingRecordBehavior> _initRecordBehavior;

		[DataMember(Name = "WorkflowTemplateInitRecordBehavior"),
		 ApiAllowableValues("WorkflowTemplateInitRecordBehavior", typeof(InitiatingRecordBehavior)),
		 ApiMember(Name = "WorkflowTemplateInitRecordBehavior", DataType = "string", IsRequired = false)]
		public TrimProperty<InitiatingRecordBehavior> InitRecordBehavior
		{
			get
			{
				_initRecordBehavior = setPropertyValue(_initRecordBehavior, PropertyIds.WorkflowTemplateInitRecordBehavior);
				return _initRecordBehavior;
			}
			set => _initRecordBehavior = value;
		}

		private LocationRef _lockedBy;

		[DataMember(Name = "WorkflowTemplateLockedBy"),
		 ApiMember(Name = "WorkflowTemplateLockedBy", DataType = "object", IsRequired = false, Verb = "GET")]
		public LocationRef LockedBy
		{
			get
			{
				_lockedBy = setPropertyValue(_lockedBy, PropertyIds.WorkflowTemplateLockedBy);
				return _lockedBy;
			}
			set => _lockedBy = value;
		}

		private TrimDateTime _lockedOn;

		[DataMember(Name = "WorkflowTemplateLockedOn"),
		 ApiMember(Name = "WorkflowTemplateLockedOn", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime LockedOn
		{
			get
			{
				_lockedOn = setPropertyValue(_lockedOn, PropertyIds.WorkflowTemplateLockedOn);
				return _lockedOn;
			}
			set => _lockedOn = value;
		}

		private TrimStringProperty _lockStatus;

		[DataMember(Name = "WorkflowTemplateLockStatus"),
		 ApiMember(Name = "WorkflowTemplateLockStatus", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty LockStatus
		{
			get
			{
				_lockStatus = setPropertyValue(_lockStatus, PropertyIds.WorkflowTemplateLockStatus);
				return _lockStatus;
			}
			set => _lockStatus = value;
		}

		private TrimProperty<int> _monthsToKeep;

		/// <summary>
		/// MonthsToKeep is a plain int with no range check here, so zero or negative values pass
		/// through unchanged.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateMonthsToKeep"),
		 ApiMember(Name = "WorkflowTemplateMonthsToKeep", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> MonthsToKeep
		{
			get
			{
				_monthsToKeep = setPropertyValue(_monthsToKeep, PropertyIds.WorkflowTemplateMonthsToKeep);
				return _monthsToKeep;
			}
			set => _monthsToKeep = value;
		}

		private TrimStringProperty _name;

		/// <summary>
		/// Name is the only member of this class marked IsRequired = true. The flag shapes the docs
		/// only; the property itself accepts null.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateName"),
		 ApiMember(Name = "WorkflowTemplateName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get
			{
				_name = setPropertyValue(_name, PropertyIds.WorkflowTemplateName);
				return _name;
			}
			set => _name = value;
		}

		/// <summary>
		/// This auto-property bypasses setPropertyValue entirely and has no backing field, so it
		/// keeps exactly the value deserialized or assigned.
		/// </summary>
		[DataMember(Name = "NotesUpdateType"),
		ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType)),
		ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		private TrimStringProperty _notes;

		[DataMember(Name = "WorkflowTemplateNotes"),
		 ApiMember(Name = "WorkflowTemplateNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get
			{
				_notes = setPropertyValue(_notes, PropertyIds.WorkflowTemplateNotes);
				return _notes;
			}
			set => _notes = value;
		}

		/// <summary>
		/// OverheadCost and TotalEstimatedCost are decimals, so a sum such as 0.1 + 0.2 stays
		/// exactly 0.3.
		/// </summary>
		private TrimProperty<decimal> _overheadCost;

		[DataMember(Name = "WorkflowTemplateOverheadCost"),
		 ApiMember(Name = "WorkflowTemplateOverheadCost", DataType = "number", IsRequired = false)]
		public TrimProperty<decimal> OverheadCost
		{
			get
			{
				_overheadCost = setPropertyValue(_overheadCost, PropertyIds.WorkflowTemplateOverheadCost);
				return _overheadCost;
			}
			set => _overheadCost = value;
		}

		/// <summary>
		/// The three Recalc flags are independent booleans. Nothing here makes them exclusive, so
		/// any combination of finishing early, finishing late or being suspended can be switched on
		/// together.
		/// </summary>
		private TrimProperty<bool> _recalcWhenFinishEarly;

		[DataMember(Name = "WorkflowTemplateRecalcWhenFinishEarly"),
		 ApiMember(Name = "WorkflowTemplateRecalcWhenFinishEarly", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> RecalcWhenFinishEarly
		{
			get
			{
				_recalcWhenFinishEarly = setPropertyValue(_recalcWhenFinishEarly, PropertyIds.WorkflowTemplateRecalcWhenFinishEarly);
				return _recalcWhenFinishEarly;
			}
			set => _recalcWhenFinishEarly = value;
		}

		private TrimProperty<bool> _recalcWhenFinishLate;

		[DataMember(Name = "WorkflowTemplateRecalcWhenFinishLate"),
		 ApiMember(Name = "WorkflowTemplateRecalcWhenFinishLate", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> RecalcWhenFinishLate
		{
			get
			{
				_recalcWhenFinishLate = setPropertyValue(_recalcWhenFinishLate, PropertyIds.WorkflowTemplateRecalcWhenFinishLate);
				return _recalcWhenFinishLate;
			}
			set => _recalcWhenFinishLate = value;
		}

		private TrimProperty<bool> _recalcWhenSuspended;

		[DataMember(Name = "WorkflowTemplateRecalcWhenSuspended"),
		 ApiMember(Name = "WorkflowTemplateRecalcWhenSuspended", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> RecalcWhenSuspended
		{
			get
			{
				_recalcWhenSuspended = setPropertyValue(_recalcWhenSuspended, PropertyIds.WorkflowTemplateRecalcWhenSuspended);
				return _recalcWhenSuspended;
			}
			set => _recalcWhenSuspended = value;
		}

		private RecordTypeRef _recordType;

		[DataMember(Name = "WorkflowTemplateRecordType"),
		 ApiMember(Name = "WorkflowTemplateRecordType", DataType = "object", IsRequired = false)]
		public RecordTypeRef RecordType
		{
			get
			{
				_recordType = setPropertyValue(_recordType, PropertyIds.WorkflowTemplateRecordType);
				return _recordType;
			}
			set => _recordType = value;
		}

		private LocationRef _supervisor;

		[DataMember(Name = "WorkflowTemplateSupervisor"),
		 ApiMember(Name = "WorkflowTemplateSupervisor", DataType = "object", IsRequired = false)]
		public LocationRef Supervisor
		{
			get
			{
				_supervisor = setPropertyValue(_supervisor, PropertyIds.WorkflowTemplateSupervisor);
				return _supervisor;
			}
			set => _supervisor = value;
		}

		private TrimProperty<decimal> _totalEstimatedCost;

		/// <summary>
		/// Both totals are documented for GET only. TotalEstimatedDuration is a long while the step
		/// and action time parts are int, so its range is wider than any single Days, Hours or
		/// Minutes value.
		/// </summary>
		[DataMember(Name = "WorkflowTemplateTotalEstimatedCost"),
		 ApiMember(Name = "WorkflowTemplateTotalEstimatedCost", DataType = "number", IsRequired = false,
			 Verb = "GET")]
		public TrimProperty<decimal> TotalEstimatedCost
		{
			get
			{
				_totalEstimatedCost = setPropertyValue(_totalEstimatedCost, PropertyIds.WorkflowTemplateTotalEstimatedCost);
				return _totalEstimatedCost;
			}
			set => _totalEstimatedCost = value;
		}

		private TrimProperty<long> _totalEstimatedDuration;

		[DataMember(Name = "WorkflowTemplateTotalEstimatedDuration"),
		 ApiMember(Name = "WorkflowTemplateTotalEstimatedDuration", DataType = "integer", IsRequired = false,
			 Verb = "GET")]
		public TrimProperty<long> TotalEstimatedDuration
		{
			get
			{
				_totalEstimatedDuration = setPropertyValue(_totalEstimatedDuration, PropertyIds.WorkflowTemplateTotalEstimatedDuration);
				return _totalEstimatedDuration;
			}
			set => _totalEstimatedDuration = value;
		}

	}
}
