/*
 * Defines the Workflow request and data object that ServiceStack routes from a POST to /Workflow,
 * and whose typed reply is a WorkflowsResponse. It carries two kinds of DataContract members: six
 * optional action payloads, such as user-label changes and lock or unlock, and a long set of
 * workflow fields. Each field has a private backing variable. Each wrapped getter passes that
 * variable and a lookup key to the inherited setPropertyValue, stores the result back into the
 * variable and returns it, so a read can replace the stored value. Setters only assign the
 * variable, and getTrimType ties the object to the Workflow base type.
 */
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;
using System.Runtime.Serialization; 
using System.Collections.Generic;
using System.Linq;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Workflow
	/// </summary> 
	[Route("/Workflow", "POST")]
	[Api(Description = "Update a Workflow object.", BodyParameter = 0)]
	[DataContract]
	public class Workflow : TrimMainObject, IReturn<WorkflowsResponse>, ITrimNotes, ITrimAccessControl
	{
        /// <summary>
        /// First of six action payloads. Each one is a DataMember, so it is read from the POST
        /// body. Each is marked IsRequired false, so a request may carry any of them or none.
        /// Unlike the fields further down, these are plain auto-properties: they do not go through
        /// setPropertyValue, and they return exactly what was deserialized or assigned.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = ("Allows for the setting of a user label."))]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }



        /// <summary>
        /// Payload that removes this workflow from a user label. It has the same attribute set as
        /// SetUserLabel, so it is also an optional POST body member with no getter logic.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = ("Allows for the removal of an object from a user label."))]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }



        /// <summary>
        /// Payload that changes the workflow's place in the favorites order. Its ApiMember
        /// description says that order is used when favorites are searched without another sort.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = ("When search for favorites they wil be returned in this order unless another sort is used."))]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }



        /// <summary>
        /// Same as the favorites payload, but for the ordering within a user label, which applies
        /// to searches by UserLabel without another sort.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = ("When search by UserLabel they wil be returned in this order unless another sort is used."))]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }



        /// <summary>
        /// Lock action payload. Its ApiMember Description is an empty string, so the API metadata
        /// shows no text for it. The resulting lock state is read back through LockedBy, LockedOn
        /// and LockStatus below.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "LockWorkflow", DataType = "object", IsRequired = false, Verb = "POST", Description = (""))]
        [MainActionRoute]
        public LockWorkflow LockWorkflow { get; set; }




        /// <summary>
        /// Unlock counterpart of LockWorkflow, also with an empty description. Both can be set on
        /// one request, because nothing in this class stops them from being combined.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "UnlockWorkflow", DataType = "object", IsRequired = false, Verb = "POST", Description = (""))]
        [MainActionRoute]
        public UnlockWorkflow UnlockWorkflow { get; set; }

        
        /// <summary>
        /// Overrides the base class hook with the fixed value BaseObjectTypes.Workflow. The method
        /// reads no state, so every instance reports the same type no matter which fields are
        /// filled.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Workflow; } // The trim type.


        /// <summary>
        /// Backing list for ChildDocuments. It starts null and changes only through the setter or
        /// through the value setPropertyValue returns when the getter runs.
        /// </summary>
        private List<WorkflowDocument> _childDocuments;
		/// <summary>
		/// The child objects for the `Workflow` object
		/// </summary>
		[DataMember(Name = "ChildDocuments")]


		public List<WorkflowDocument> ChildDocuments
		{
			get
			{
				    // Passes the current list and the literal key "ChildDocuments" to
				    // setPropertyValue and keeps the result. For example, two reads make two
				    // helper calls, and after them the field holds whatever the second call
				    // returned. This key is a plain string, unlike most keys below, which are
				    // PropertyIds members.
				    _childDocuments = setPropertyValue<List<WorkflowDocument>>(_childDocuments, "ChildDocuments");

				return _childDocuments;
			}
			// Assigns without calling the helper. The value set here is what the next getter call
			// hands to setPropertyValue as its current value.
			set => _childDocuments = value;
		}

		/// <summary>
		/// Backing variable for the access control list, wrapped in the same way as ChildDocuments.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		/// <summary>
		/// Access Control
		/// </summary>
		[DataMember(Name = "AccessControlList")]


		public TrimAccessControlList AccessControlList
		{
			get
			{
				    // Looked up by the string key "AccessControlList", which matches its
				    // DataMember name.
				    _accessControlList = setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");

				return _accessControlList;
			}
			set => _accessControlList = value;
		}
		
		/// <summary>
		/// Backing array of access level names. It can be null until it is assigned or produced by
		/// the getter's helper call.
		/// </summary>
		private string [] _allowedAccessControls; 
		/// <summary>
		/// The required access level/s
		/// </summary>
		[DataMember(Name = "AllowedAccessControls")]


		public string [] AllowedAccessControls
		{
			get
			{
				    // Uses the string key "AllowedAccessControls". A caller that iterates the
				    // result should allow for null, because nothing here replaces null with an
				    // empty array.
				    _allowedAccessControls = setPropertyValue<string []>(_allowedAccessControls, "AllowedAccessControls");

				return _allowedAccessControls;
			}
			set => _allowedAccessControls = value;
		}

		/// <summary>
		/// Backing variable for AccessControl. Its serialized name is WorkflowAccessControl, but
		/// its lookup key is a different string.
		/// </summary>
		private TrimStringProperty _accessControl;

		/// <summary>
		/// The WorkflowAccessControl of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowAccessControl")]
		public TrimStringProperty AccessControl
		{
			get
			{
				// The key passed here is "AccessControl", not the DataMember name
				// "WorkflowAccessControl". This property also has no ApiMember attribute, unlike
				// the fields that follow.
				_accessControl = setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");

				return _accessControl;
			}
			set => _accessControl = value;
		}

		/// <summary>
		/// Backing variable for a wrapped boolean. From here on, each field is keyed by a
		/// PropertyIds constant whose name matches its DataMember name.
		/// </summary>
		private TrimProperty<bool> _autoStartActivities;
		
		/// <summary>
		/// The WorkflowAutoStartActivities of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowAutoStartActivities")]
        [ApiMember(Name = "WorkflowAutoStartActivities", DataType = "boolean", IsRequired = (false))]
        public TrimProperty<bool> AutoStartActivities
		{
			get
			{
				// Keyed by PropertyIds.WorkflowAutoStartActivities. The ApiMember has no Verb, so
				// the metadata does not limit it to GET the way it limits read-only fields such as
				// Creator.
				_autoStartActivities = setPropertyValue<TrimProperty<bool>>(_autoStartActivities, PropertyIds.WorkflowAutoStartActivities);

				return _autoStartActivities;
			}
			set => _autoStartActivities = value;
		}

		/// <summary>
		/// Backing reference to the creating location. Its ApiMember Verb is GET, which marks the
		/// field in the API metadata as applying to reads.
		/// </summary>
		private LocationRef _creator;
		
		/// <summary>
		/// The WorkflowCreator of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowCreator")]
        [ApiMember(Name = "WorkflowCreator", DataType = "object", IsRequired = (false), Verb = "GET")]
        public LocationRef Creator
		{
			get
			{
				// Same read-and-store step, keyed by PropertyIds.WorkflowCreator.
				_creator = setPropertyValue<LocationRef>(_creator, PropertyIds.WorkflowCreator);

				return _creator;
			}
			set => _creator = value;
		}

		/// <summary>
		/// Backing string for the current activity assignees. It is documented as a string with
		/// Verb GET.
		/// </summary>
		private TrimStringProperty _currentActivityAssignees;
		
		/// <summary>
		/// The WorkflowCurrentActivityAssignees of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowCurrentActivityAssignees")]
        [ApiMember(Name = "WorkflowCurrentActivityAssignees", DataType = "string", IsRequired = (false), Verb = "GET")]
        public TrimStringProperty CurrentActivityAssignees
		{
			get
			{
				// Keyed by PropertyIds.WorkflowCurrentActivityAssignees.
				_currentActivityAssignees = setPropertyValue<TrimStringProperty>(_currentActivityAssignees, PropertyIds.WorkflowCurrentActivityAssignees);

				return _currentActivityAssignees;
			}
			set => _currentActivityAssignees = value;
		}

		/// <summary>
		/// Backing reference to the customer location. It has no Verb restriction, so unlike
		/// Creator it is documented without the GET marking.
		/// </summary>
		private LocationRef _customer;
		
		/// <summary>
		/// The WorkflowCustomer of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowCustomer")]
        [ApiMember(Name = "WorkflowCustomer", DataType = "object", IsRequired = (false))]
        public LocationRef Customer
		{
			get
			{
				// Keyed by PropertyIds.WorkflowCustomer.
				_customer = setPropertyValue<LocationRef>(_customer, PropertyIds.WorkflowCustomer);

				return _customer;
			}
			set => _customer = value;
		}

		/// <summary>
		/// Backing date for completion, documented as a GET object.
		/// </summary>
		private TrimDateTime _dateCompleted;
		
		/// <summary>
		/// The WorkflowDateCompleted of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowDateCompleted")]
        [ApiMember(Name = "WorkflowDateCompleted", DataType = "object", IsRequired = (false), Verb = "GET")]
        public TrimDateTime DateCompleted
		{
			get
			{
				// Keyed by PropertyIds.WorkflowDateCompleted.
				_dateCompleted = setPropertyValue<TrimDateTime>(_dateCompleted, PropertyIds.WorkflowDateCompleted);

				return _dateCompleted;
			}
			set => _dateCompleted = value;
		}

		/// <summary>
		/// Backing due date. It has no Verb restriction.
		/// </summary>
		private TrimDateTime _dateDue;
		
		/// <summary>
		/// The WorkflowDateDue of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowDateDue")]
        [ApiMember(Name = "WorkflowDateDue", DataType = "object", IsRequired = (false))]
        public TrimDateTime DateDue
		{
			get
			{
				// Keyed by PropertyIds.WorkflowDateDue.
				_dateDue = setPropertyValue<TrimDateTime>(_dateDue, PropertyIds.WorkflowDateDue);

				return _dateDue;
			}
			set => _dateDue = value;
		}

		/// <summary>
		/// Backing registration date, documented as GET.
		/// </summary>
		private TrimDateTime _dateRegistered;
		
		/// <summary>
		/// The WorkflowDateRegistered of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowDateRegistered")]
        [ApiMember(Name = "WorkflowDateRegistered", DataType = "object", IsRequired = (false), Verb = "GET")]
        public TrimDateTime DateRegistered
		{
			get
			{
				// Keyed by PropertyIds.WorkflowDateRegistered.
				_dateRegistered = setPropertyValue<TrimDateTime>(_dateRegistered, PropertyIds.WorkflowDateRegistered);

				return _dateRegistered;
			}
			set => _dateRegistered = value;
		}

		/// <summary>
		/// Backing start date, documented as GET, unlike ScheduledStartDate further down, which has
		/// no Verb.
		/// </summary>
		private TrimDateTime _dateStarted;
		
		/// <summary>
		/// The WorkflowDateStarted of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowDateStarted")]
        [ApiMember(Name = "WorkflowDateStarted", DataType = "object", IsRequired = (false), Verb = "GET")]
        public TrimDateTime DateStarted
		{
			get
			{
				// Keyed by PropertyIds.WorkflowDateStarted.
				_dateStarted = setPropertyValue<TrimDateTime>(_dateStarted, PropertyIds.WorkflowDateStarted);

				return _dateStarted;
			}
			set => _dateStarted = value;
		}

		/// <summary>
		/// Backing reference of type RecordRef for the default container.
		/// </summary>
		private RecordRef _defaultContainer;
		
		/// <summary>
		/// The WorkflowDefaultContainer of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowDefaultContainer")]
        [ApiMember(Name = "WorkflowDefaultContainer", DataType = "object", IsRequired = (false))]
        public RecordRef DefaultContainer
		{
			get
			{
				// Keyed by PropertyIds.WorkflowDefaultContainer.
				_defaultContainer = setPropertyValue<RecordRef>(_defaultContainer, PropertyIds.WorkflowDefaultContainer);

				return _defaultContainer;
			}
			set => _defaultContainer = value;
		}

		/// <summary>
		/// Backing date for destroy due, with no Verb restriction.
		/// </summary>
		private TrimDateTime _destroyDueDate;
		
		/// <summary>
		/// The WorkflowDestroyDueDate of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowDestroyDueDate")]
        [ApiMember(Name = "WorkflowDestroyDueDate", DataType = "object", IsRequired = (false))]
        public TrimDateTime DestroyDueDate
		{
			get
			{
				// Keyed by PropertyIds.WorkflowDestroyDueDate.
				_destroyDueDate = setPropertyValue<TrimDateTime>(_destroyDueDate, PropertyIds.WorkflowDestroyDueDate);

				return _destroyDueDate;
			}
			set => _destroyDueDate = value;
		}

		/// <summary>
		/// Backing flag for emailing the supervisor. It is documented as a boolean without a Verb.
		/// </summary>
		private TrimProperty<bool> _emailSupervisor;
		
		/// <summary>
		/// The WorkflowEmailSupervisor of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowEmailSupervisor")]
        [ApiMember(Name = "WorkflowEmailSupervisor", DataType = "boolean", IsRequired = (false))]
        public TrimProperty<bool> EmailSupervisor
		{
			get
			{
				// Keyed by PropertyIds.WorkflowEmailSupervisor.
				_emailSupervisor = setPropertyValue<TrimProperty<bool>>(_emailSupervisor, PropertyIds.WorkflowEmailSupervisor);

				return _emailSupervisor;
			}
			set => _emailSupervisor = value;
		}

		/// <summary>
		/// Backing flag, documented as GET, stating whether notes exist. It is kept apart from the
		/// Notes text field and from NotesUpdateType.
		/// </summary>
		private TrimProperty<bool> _hasNotes;
		
		/// <summary>
		/// The WorkflowHasNotes of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowHasNotes")]
        [ApiMember(Name = "WorkflowHasNotes", DataType = "boolean", IsRequired = (false), Verb = "GET")]
        public TrimProperty<bool> HasNotes
		{
			get
			{
				// Keyed by PropertyIds.WorkflowHasNotes.
				_hasNotes = setPropertyValue<TrimProperty<bool>>(_hasNotes, PropertyIds.WorkflowHasNotes);

				return _hasNotes;
			}
			set => _hasNotes = value;
		}

		/// <summary>
		/// Backing GET flag named Incomplete. It is a separate field from IsComplete below, with
		/// its own key.
		/// </summary>
		private TrimProperty<bool> _incomplete;
		
		/// <summary>
		/// The WorkflowIncomplete of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowIncomplete")]
        [ApiMember(Name = "WorkflowIncomplete", DataType = "boolean", IsRequired = (false), Verb = "GET")]
        public TrimProperty<bool> Incomplete
		{
			get
			{
				// Keyed by PropertyIds.WorkflowIncomplete.
				_incomplete = setPropertyValue<TrimProperty<bool>>(_incomplete, PropertyIds.WorkflowIncomplete);

				return _incomplete;
			}
			set => _incomplete = value;
		}

		/// <summary>
		/// Backing reference to the initial assignee location, documented as GET.
		/// </summary>
		private LocationRef _initialAssignee;
		
		/// <summary>
		/// The WorkflowInitialAssignee of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowInitialAssignee")]
        [ApiMember(Name = "WorkflowInitialAssignee", DataType = "object", IsRequired = (false), Verb = "GET")]
        public LocationRef InitialAssignee
		{
			get
			{
				// Keyed by PropertyIds.WorkflowInitialAssignee.
				_initialAssignee = setPropertyValue<LocationRef>(_initialAssignee, PropertyIds.WorkflowInitialAssignee);

				return _initialAssignee;
			}
			set => _initialAssignee = value;
		}

		/// <summary>
		/// Backing initiator. Its type is RecordRef, not LocationRef as used for Creator and
		/// Supervisor.
		/// </summary>
		private RecordRef _initiator;
		
		/// <summary>
		/// The WorkflowInitiator of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowInitiator")]
        [ApiMember(Name = "WorkflowInitiator", DataType = "object", IsRequired = (false))]
        public RecordRef Initiator
		{
			get
			{
				// Keyed by PropertyIds.WorkflowInitiator.
				_initiator = setPropertyValue<RecordRef>(_initiator, PropertyIds.WorkflowInitiator);

				return _initiator;
			}
			set => _initiator = value;
		}

		/// <summary>
		/// Backing GET flag for completion.
		/// </summary>
		private TrimProperty<bool> _isComplete;
		
		/// <summary>
		/// The WorkflowIsComplete of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowIsComplete")]
        [ApiMember(Name = "WorkflowIsComplete", DataType = "boolean", IsRequired = (false), Verb = "GET")]
        public TrimProperty<bool> IsComplete
		{
			get
			{
				// Keyed by PropertyIds.WorkflowIsComplete.
				_isComplete = setPropertyValue<TrimProperty<bool>>(_isComplete, PropertyIds.WorkflowIsComplete);

				return _isComplete;
			}
			set => _isComplete = value;
		}

		/// <summary>
		/// Backing GET flag for being overdue.
		/// </summary>
		private TrimProperty<bool> _isOverdue;
		
		/// <summary>
		/// The WorkflowIsOverdue of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowIsOverdue")]
        [ApiMember(Name = "WorkflowIsOverdue", DataType = "boolean", IsRequired = (false), Verb = "GET")]
        public TrimProperty<bool> IsOverdue
		{
			get
			{
				// Keyed by PropertyIds.WorkflowIsOverdue.
				_isOverdue = setPropertyValue<TrimProperty<bool>>(_isOverdue, PropertyIds.WorkflowIsOverdue);

				return _isOverdue;
			}
			set => _isOverdue = value;
		}

		/// <summary>
		/// Backing job number string. It has no Verb restriction.
		/// </summary>
		private TrimStringProperty _jobNumber;
		
		/// <summary>
		/// The WorkflowJobNumber of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowJobNumber")]
        [ApiMember(Name = "WorkflowJobNumber", DataType = "string", IsRequired = (false))]
        public TrimStringProperty JobNumber
		{
			get
			{
				// Keyed by PropertyIds.WorkflowJobNumber.
				_jobNumber = setPropertyValue<TrimStringProperty>(_jobNumber, PropertyIds.WorkflowJobNumber);

				return _jobNumber;
			}
			set => _jobNumber = value;
		}

		/// <summary>
		/// Backing expanded job number. It has the same attributes as JobNumber but its own key, so
		/// the two are read independently.
		/// </summary>
		private TrimStringProperty _jobNumberExpanded;
		
		/// <summary>
		/// The WorkflowJobNumberExpanded of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowJobNumberExpanded")]
        [ApiMember(Name = "WorkflowJobNumberExpanded", DataType = "string", IsRequired = (false))]
        public TrimStringProperty JobNumberExpanded
		{
			get
			{
				// Keyed by PropertyIds.WorkflowJobNumberExpanded.
				_jobNumberExpanded = setPropertyValue<TrimStringProperty>(_jobNumberExpanded, PropertyIds.WorkflowJobNumberExpanded);

				return _jobNumberExpanded;
			}
			set => _jobNumberExpanded = value;
		}

		/// <summary>
		/// Backing location that holds the lock, documented as GET. It is not changed by assigning
		/// the LockWorkflow or UnlockWorkflow payloads in this class.
		/// </summary>
		private LocationRef _lockedBy;
		
		/// <summary>
		/// The WorkflowLockedBy of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowLockedBy")]
        [ApiMember(Name = "WorkflowLockedBy", DataType = "object", IsRequired = (false), Verb = "GET")]
        public LocationRef LockedBy
		{
			get
			{
				// Keyed by PropertyIds.WorkflowLockedBy.
				_lockedBy = setPropertyValue<LocationRef>(_lockedBy, PropertyIds.WorkflowLockedBy);

				return _lockedBy;
			}
			set => _lockedBy = value;
		}

		/// <summary>
		/// Backing lock date, documented as GET.
		/// </summary>
		private TrimDateTime _lockedOn;
		
		/// <summary>
		/// The WorkflowLockedOn of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowLockedOn")]
        [ApiMember(Name = "WorkflowLockedOn", DataType = "object", IsRequired = (false), Verb = "GET")]
        public TrimDateTime LockedOn
		{
			get
			{
				// Keyed by PropertyIds.WorkflowLockedOn.
				_lockedOn = setPropertyValue<TrimDateTime>(_lockedOn, PropertyIds.WorkflowLockedOn);

				return _lockedOn;
			}
			set => _lockedOn = value;
		}

		/// <summary>
		/// Backing lock status string, documented as GET.
		/// </summary>
		private TrimStringProperty _lockStatus;
		
		/// <summary>
		/// The WorkflowLockStatus of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowLockStatus")]
        [ApiMember(Name = "WorkflowLockStatus", DataType = "string", IsRequired = (false), Verb = "GET")]
        public TrimStringProperty LockStatus
		{
			get
			{
				// Keyed by PropertyIds.WorkflowLockStatus.
				_lockStatus = setPropertyValue<TrimStringProperty>(_lockStatus, PropertyIds.WorkflowLockStatus);

				return _lockStatus;
			}
			set => _lockStatus = value;
		}

		/// <summary>
		/// Backing name string. It is the only ApiMember in this class marked IsRequired true.
		/// </summary>
		private TrimStringProperty _name;
		
		/// <summary>
		/// The WorkflowName of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowName")]
        [ApiMember(Name = "WorkflowName", DataType = "string", IsRequired = (true))]
        public TrimStringProperty Name
		{
			get
			{
				// Keyed by PropertyIds.WorkflowName, the same read-and-store step as the optional
				// fields.
				_name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.WorkflowName);

				return _name;
			}
			set => _name = value;
		}

		/// <summary>
		/// Backing string for the normal rectangle. Its text format is not set by this class.
		/// </summary>
		private TrimStringProperty _normalRect;
		
		/// <summary>
		/// The WorkflowNormalRect of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowNormalRect")]
        [ApiMember(Name = "WorkflowNormalRect", DataType = "string", IsRequired = (false))]
        public TrimStringProperty NormalRect
		{
			get
			{
				// Keyed by PropertyIds.WorkflowNormalRect.
				_normalRect = setPropertyValue<TrimStringProperty>(_normalRect, PropertyIds.WorkflowNormalRect);

				return _normalRect;
			}
			set => _normalRect = value;
		}

		/// <summary>
		/// Used to indicate to TRIM how the update should be applied to the Notes field. This should be submitted as part of a field list.
        /// </summary>
		[DataMember(Name = "NotesUpdateType")]
		[ApiAllowableValues("NotesUpdateType", typeof(ServiceModel.NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = (false))]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		/// <summary>
		/// Backing notes text. The NotesUpdateType property just above it is a plain auto-property
		/// that skips setPropertyValue, so it returns exactly what the request set.
		/// </summary>
		private TrimStringProperty _notes;
		
		/// <summary>
		/// The WorkflowNotes of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowNotes")]
        [ApiMember(Name = "WorkflowNotes", DataType = "string", IsRequired = (false))]
        public TrimStringProperty Notes
		{
			get
			{
				// Keyed by PropertyIds.WorkflowNotes.
				_notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.WorkflowNotes);

				return _notes;
			}
			set => _notes = value;
		}

		/// <summary>
		/// Backing string for the outline rectangle, paired with NormalRect.
		/// </summary>
		private TrimStringProperty _outlineRect;
		
		/// <summary>
		/// The WorkflowOutlineRect of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowOutlineRect")]
        [ApiMember(Name = "WorkflowOutlineRect", DataType = "string", IsRequired = (false))]
        public TrimStringProperty OutlineRect
		{
			get
			{
				// Keyed by PropertyIds.WorkflowOutlineRect.
				_outlineRect = setPropertyValue<TrimStringProperty>(_outlineRect, PropertyIds.WorkflowOutlineRect);

				return _outlineRect;
			}
			set => _outlineRect = value;
		}

		/// <summary>
		/// Backing overhead cost. It uses decimal and is documented as a number.
		/// </summary>
		private TrimProperty<decimal> _overheadCost;
		
		/// <summary>
		/// The WorkflowOverheadCost of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowOverheadCost")]
        [ApiMember(Name = "WorkflowOverheadCost", DataType = "number", IsRequired = (false))]
        public TrimProperty<decimal> OverheadCost
		{
			get
			{
				// Keyed by PropertyIds.WorkflowOverheadCost.
				_overheadCost = setPropertyValue<TrimProperty<decimal>>(_overheadCost, PropertyIds.WorkflowOverheadCost);

				return _overheadCost;
			}
			set => _overheadCost = value;
		}

		/// <summary>
		/// Backing completion percentage as an int, documented as GET. This class does no range
		/// checking on it.
		/// </summary>
		private TrimProperty<int> _percentageCompleted;
		
		/// <summary>
		/// The WorkflowPercentageCompleted of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowPercentageCompleted")]
        [ApiMember(Name = "WorkflowPercentageCompleted", DataType = "integer", IsRequired = (false), Verb = "GET")]
        public TrimProperty<int> PercentageCompleted
		{
			get
			{
				// Keyed by PropertyIds.WorkflowPercentageCompleted.
				_percentageCompleted = setPropertyValue<TrimProperty<int>>(_percentageCompleted, PropertyIds.WorkflowPercentageCompleted);

				return _percentageCompleted;
			}
			set => _percentageCompleted = value;
		}

		/// <summary>
		/// First of three recalculation flags: early finish, late finish and suspension. Each has
		/// its own key.
		/// </summary>
		private TrimProperty<bool> _recalcWhenFinishEarly;
		
		/// <summary>
		/// The WorkflowRecalcWhenFinishEarly of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowRecalcWhenFinishEarly")]
        [ApiMember(Name = "WorkflowRecalcWhenFinishEarly", DataType = "boolean", IsRequired = (false))]
        public TrimProperty<bool> RecalcWhenFinishEarly
		{
			get
			{
				// Keyed by PropertyIds.WorkflowRecalcWhenFinishEarly.
				_recalcWhenFinishEarly = setPropertyValue<TrimProperty<bool>>(_recalcWhenFinishEarly, PropertyIds.WorkflowRecalcWhenFinishEarly);

				return _recalcWhenFinishEarly;
			}
			set => _recalcWhenFinishEarly = value;
		}

		/// <summary>
		/// Flag for recalculation on late finish.
		/// </summary>
		private TrimProperty<bool> _recalcWhenFinishLate;
		
		/// <summary>
		/// The WorkflowRecalcWhenFinishLate of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowRecalcWhenFinishLate")]
        [ApiMember(Name = "WorkflowRecalcWhenFinishLate", DataType = "boolean", IsRequired = (false))]
        public TrimProperty<bool> RecalcWhenFinishLate
		{
			get
			{
				// Keyed by PropertyIds.WorkflowRecalcWhenFinishLate.
				_recalcWhenFinishLate = setPropertyValue<TrimProperty<bool>>(_recalcWhenFinishLate, PropertyIds.WorkflowRecalcWhenFinishLate);

				return _recalcWhenFinishLate;
			}
			set => _recalcWhenFinishLate = value;
		}

		/// <summary>
		/// Flag for recalculation on suspension.
		/// </summary>
		private TrimProperty<bool> _recalcWhenSuspended;
		
		/// <summary>
		/// The WorkflowRecalcWhenSuspended of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowRecalcWhenSuspended")]
        [ApiMember(Name = "WorkflowRecalcWhenSuspended", DataType = "boolean", IsRequired = (false))]
        public TrimProperty<bool> RecalcWhenSuspended
		{
			get
			{
				// Keyed by PropertyIds.WorkflowRecalcWhenSuspended.
				_recalcWhenSuspended = setPropertyValue<TrimProperty<bool>>(_recalcWhenSuspended, PropertyIds.WorkflowRecalcWhenSuspended);

				return _recalcWhenSuspended;
			}
			set => _recalcWhenSuspended = value;
		}

		/// <summary>
		/// Backing record type reference, with no Verb restriction.
		/// </summary>
		private RecordTypeRef _recordType;
		
		/// <summary>
		/// The WorkflowRecordType of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowRecordType")]
        [ApiMember(Name = "WorkflowRecordType", DataType = "object", IsRequired = (false))]
        public RecordTypeRef RecordType
		{
			get
			{
				// Keyed by PropertyIds.WorkflowRecordType.
				_recordType = setPropertyValue<RecordTypeRef>(_recordType, PropertyIds.WorkflowRecordType);

				return _recordType;
			}
			set => _recordType = value;
		}

		/// <summary>
		/// Backing scheduled start date. It can be sent, unlike DateStarted, which is documented as
		/// GET.
		/// </summary>
		private TrimDateTime _scheduledStartDate;
		
		/// <summary>
		/// The WorkflowScheduledStartDate of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowScheduledStartDate")]
        [ApiMember(Name = "WorkflowScheduledStartDate", DataType = "object", IsRequired = (false))]
        public TrimDateTime ScheduledStartDate
		{
			get
			{
				// Keyed by PropertyIds.WorkflowScheduledStartDate.
				_scheduledStartDate = setPropertyValue<TrimDateTime>(_scheduledStartDate, PropertyIds.WorkflowScheduledStartDate);

				return _scheduledStartDate;
			}
			set => _scheduledStartDate = value;
		}

		/// <summary>
		/// Backing supervisor location. EmailSupervisor above is a separate flag.
		/// </summary>
		private LocationRef _supervisor;
		
		/// <summary>
		/// The WorkflowSupervisor of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowSupervisor")]
        [ApiMember(Name = "WorkflowSupervisor", DataType = "object", IsRequired = (false))]
        public LocationRef Supervisor
		{
			get
			{
				// Keyed by PropertyIds.WorkflowSupervisor.
				_supervisor = setPropertyValue<LocationRef>(_supervisor, PropertyIds.WorkflowSupervisor);

				return _supervisor;
			}
			set => _supervisor = value;
		}

		/// <summary>
		/// Backing template reference, documented as GET.
		/// </summary>
		private WorkflowTemplateRef _template;
		
		/// <summary>
		/// The WorkflowTemplate of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowTemplate")]
        [ApiMember(Name = "WorkflowTemplate", DataType = "object", IsRequired = (false), Verb = "GET")]
        public WorkflowTemplateRef Template
		{
			get
			{
				// Keyed by PropertyIds.WorkflowTemplate.
				_template = setPropertyValue<WorkflowTemplateRef>(_template, PropertyIds.WorkflowTemplate);

				return _template;
			}
			set => _template = value;
		}

		/// <summary>
		/// Backing actual cost. It is a decimal like OverheadCost, but documented as GET.
		/// </summary>
		private TrimProperty<decimal> _totalActualCost;
		
		/// <summary>
		/// The WorkflowTotalActualCost of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowTotalActualCost")]
        [ApiMember(Name = "WorkflowTotalActualCost", DataType = "number", IsRequired = (false), Verb = "GET")]
        public TrimProperty<decimal> TotalActualCost
		{
			get
			{
				// Keyed by PropertyIds.WorkflowTotalActualCost.
				_totalActualCost = setPropertyValue<TrimProperty<decimal>>(_totalActualCost, PropertyIds.WorkflowTotalActualCost);

				return _totalActualCost;
			}
			set => _totalActualCost = value;
		}

		/// <summary>
		/// Backing actual duration held as a long. Its unit is not set by this class.
		/// </summary>
		private TrimProperty<long> _totalActualDuration;
		
		/// <summary>
		/// The WorkflowTotalActualDuration of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowTotalActualDuration")]
        [ApiMember(Name = "WorkflowTotalActualDuration", DataType = "integer", IsRequired = (false), Verb = "GET")]
        public TrimProperty<long> TotalActualDuration
		{
			get
			{
				// Keyed by PropertyIds.WorkflowTotalActualDuration.
				_totalActualDuration = setPropertyValue<TrimProperty<long>>(_totalActualDuration, PropertyIds.WorkflowTotalActualDuration);

				return _totalActualDuration;
			}
			set => _totalActualDuration = value;
		}

		/// <summary>
		/// Backing estimated cost, documented as GET.
		/// </summary>
		private TrimProperty<decimal> _totalEstimatedCost;
		
		/// <summary>
		/// The WorkflowTotalEstimatedCost of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowTotalEstimatedCost")]
        [ApiMember(Name = "WorkflowTotalEstimatedCost", DataType = "number", IsRequired = (false), Verb = "GET")]
        public TrimProperty<decimal> TotalEstimatedCost
		{
			get
			{
				// Keyed by PropertyIds.WorkflowTotalEstimatedCost.
				_totalEstimatedCost = setPropertyValue<TrimProperty<decimal>>(_totalEstimatedCost, PropertyIds.WorkflowTotalEstimatedCost);

				return _totalEstimatedCost;
			}
			set => _totalEstimatedCost = value;
		}

		/// <summary>
		/// Backing estimated duration as a long, paired with the actual and remaining durations.
		/// </summary>
		private TrimProperty<long> _totalEstimatedDuration;
		
		/// <summary>
		/// The WorkflowTotalEstimatedDuration of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowTotalEstimatedDuration")]
        [ApiMember(Name = "WorkflowTotalEstimatedDuration", DataType = "integer", IsRequired = (false), Verb = "GET")]
        public TrimProperty<long> TotalEstimatedDuration
		{
			get
			{
				// Keyed by PropertyIds.WorkflowTotalEstimatedDuration.
				_totalEstimatedDuration = setPropertyValue<TrimProperty<long>>(_totalEstimatedDuration, PropertyIds.WorkflowTotalEstimatedDuration);

				return _totalEstimatedDuration;
			}
			set => _totalEstimatedDuration = value;
		}

		/// <summary>
		/// Backing remaining duration as a long, documented as GET.
		/// </summary>
		private TrimProperty<long> _totalRemainingDuration;
		
		/// <summary>
		/// The WorkflowTotalRemainingDuration of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowTotalRemainingDuration")]
        [ApiMember(Name = "WorkflowTotalRemainingDuration", DataType = "integer", IsRequired = (false), Verb = "GET")]
        public TrimProperty<long> TotalRemainingDuration
		{
			get
			{
				// Keyed by PropertyIds.WorkflowTotalRemainingDuration.
				_totalRemainingDuration = setPropertyValue<TrimProperty<long>>(_totalRemainingDuration, PropertyIds.WorkflowTotalRemainingDuration);

				return _totalRemainingDuration;
			}
			set => _totalRemainingDuration = value;
		}
		/// <summary>
		/// Backing priority wrapped around the Priority enum. ApiAllowableValues lists that enum's
		/// names in the metadata, and the member is documented as a string.
		/// </summary>
		private TrimProperty<Priority> _workflowPriority;
		
		/// <summary>
		/// The WorkflowWorkflowPriority of the Workflow 
        /// </summary>
        [DataMember(Name = "WorkflowWorkflowPriority")]
		[ApiAllowableValues("WorkflowWorkflowPriority", typeof(Priority))]
        [ApiMember(Name = "WorkflowWorkflowPriority", DataType = "string", IsRequired = (false))]
        public TrimProperty<Priority> WorkflowPriority
		{
			get
			{
				// Keyed by PropertyIds.WorkflowWorkflowPriority. The doubled "Workflow" in this
				// key matches the DataMember name exactly.
				_workflowPriority = setPropertyValue<TrimProperty<Priority>>(_workflowPriority, PropertyIds.WorkflowWorkflowPriority);

				return _workflowPriority;
			}
			// Last setter. Like every wrapped setter here, it only assigns the field and leaves
			// any helper call to the next read.
			set => _workflowPriority = value;
		}
	}


}
