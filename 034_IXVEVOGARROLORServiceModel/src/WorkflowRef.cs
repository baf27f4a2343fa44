using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// A TRIM Workflow Ref object.
	/// </summary>
	[DataContract]
	public class WorkflowRef : TrimMainObjectRef
	{
		/// <summary>
		/// get the BaseObjectTypes of this object
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			// Every WorkflowRef reports Workflow here, whatever its property values hold.
			return BaseObjectTypes.Workflow;
		}
		/// <summary>
		/// 	<para>Access Control</para>
		/// </summary>
		private TrimAccessControlList _accessControlList;
		/// <summary>
		/// 	<para>Access Control</para>
		/// </summary>
		[DataMember(Name = "AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			get
			{
				// The lookup key here is a literal string, not a PropertyIds member, so the
				// compiler will not catch a misspelt key. Each read passes the current field to
				// setPropertyValue and stores what comes back, so reading this property can change
				// the field.
				_accessControlList= setPropertyValue<TrimAccessControlList>( _accessControlList, "AccessControlList");
				return _accessControlList;
			}
			set 
			{
				_accessControlList = value;
			}
		}
		/// <summary>
		/// 	<para>Access Control</para>
		/// </summary>
		private string[] _allowedAccessControls;
		/// <summary>
		/// 	<para>Access Control</para>
		/// </summary>
		[DataMember(Name = "AllowedAccessControls")]
		public string[] AllowedAccessControls
		{
			get
			{
				// The key is a literal string, as in AccessControlList, and is not checked at
				// compile time. The field is overwritten with the result of every read.
				_allowedAccessControls= setPropertyValue<string[]>( _allowedAccessControls, "AllowedAccessControls");
				return _allowedAccessControls;
			}
			set 
			{
				_allowedAccessControls = value;
			}
		}
		/// <summary>
		/// 	<para>Access Control</para>
		/// </summary>
		private TrimStringProperty _accessControl;
		/// <summary>
		/// 	<para>Access Control</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowAccessControl")]
		public TrimStringProperty AccessControl
		{
			get
			{
				// The C# name is AccessControl but the wire name is "WorkflowAccessControl", so
				// renaming this property does not change the serialized field. Its key is a
				// literal string, not a PropertyIds member.
				_accessControl= setPropertyValue<TrimStringProperty>( _accessControl, "AccessControl");
				return _accessControl;
			}
			set 
			{
				_accessControl= value;
			}
		}
		/// <summary>
		/// 	<para>Auto Start</para>
		/// </summary>
		private TrimProperty<bool> _autoStartActivities;
		/// <summary>
		/// 	<para>Auto Start</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowAutoStartActivities")]
		[ApiMember(Name="WorkflowAutoStartActivities", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> AutoStartActivities
		{
			get
			{
				// The getter writes the backing field as well as reading it. A serializer walking
				// this object therefore runs setPropertyValue for each member it reads.
				_autoStartActivities= setPropertyValue<TrimProperty<bool>>( _autoStartActivities, PropertyIds.WorkflowAutoStartActivities);
				return _autoStartActivities;
			}
			set 
			{
				// The setter only stores the value. The next get still hands it to
				// setPropertyValue, so what a caller reads back depends on that call.
				_autoStartActivities= value;
			}
		}
		/// <summary>
		/// 	<para>Creator</para>
		/// </summary>
		private TrimStringObject _creator;
		/// <summary>
		/// 	<para>Creator</para>
		/// </summary>
		[DataMember(Name = "WorkflowCreator")]
		[ApiMember(Name="WorkflowCreator", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Creator
		{
			get
			{
				// Verb="GET" on this member's documentation marks it as returned by reads; it is
				// not listed for other verbs.
				_creator= setPropertyValue<TrimStringObject>( _creator, PropertyIds.WorkflowCreator);
				return _creator;
			}
			set 
			{
				_creator= value;
			}
		}
		/// <summary>
		/// 	<para>Current Activity Assignees</para>
		/// </summary>
		private TrimStringProperty _currentActivityAssignees;
		/// <summary>
		/// 	<para>Current Activity Assignees</para>
		///		<para>If not active no value</para>
		/// </summary>
		[DataMember(Name = "WorkflowCurrentActivityAssignees")]
		[ApiMember(Name="WorkflowCurrentActivityAssignees", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty CurrentActivityAssignees
		{
			get
			{
				_currentActivityAssignees= setPropertyValue<TrimStringProperty>( _currentActivityAssignees, PropertyIds.WorkflowCurrentActivityAssignees);
				return _currentActivityAssignees;
			}
			set 
			{
				_currentActivityAssignees= value;
			}
		}
		/// <summary>
		/// 	<para>Customer</para>
		/// </summary>
		private TrimStringObject _customer;
		/// <summary>
		/// 	<para>Customer</para>
		/// </summary>
		[DataMember(Name = "WorkflowCustomer")]
		[ApiMember(Name="WorkflowCustomer", DataType="string", IsRequired=false)]
		public TrimStringObject Customer
		{
			get
			{
				_customer= setPropertyValue<TrimStringObject>( _customer, PropertyIds.WorkflowCustomer);
				return _customer;
			}
			set 
			{
				_customer= value;
			}
		}
		/// <summary>
		/// 	<para>Date Completed</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _dateCompleted;
		/// <summary>
		/// 	<para>Date Completed</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowDateCompleted")]
		[ApiMember(Name="WorkflowDateCompleted", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DateCompleted
		{
			get
			{
				_dateCompleted= setPropertyValue<TrimDateTime>( _dateCompleted, PropertyIds.WorkflowDateCompleted);
				return _dateCompleted;
			}
			set 
			{
				_dateCompleted= value;
			}
		}
		/// <summary>
		/// 	<para>Date Due</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _dateDue;
		/// <summary>
		/// 	<para>Date Due</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowDateDue")]
		[ApiMember(Name="WorkflowDateDue", DataType="object", IsRequired=false)]
		public TrimDateTime DateDue
		{
			get
			{
				_dateDue= setPropertyValue<TrimDateTime>( _dateDue, PropertyIds.WorkflowDateDue);
				return _dateDue;
			}
			set 
			{
				_dateDue= value;
			}
		}
		/// <summary>
		/// 	<para>Date Registered</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _dateRegistered;
		/// <summary>
		/// 	<para>Date Registered</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowDateRegistered")]
		[ApiMember(Name="WorkflowDateRegistered", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DateRegistered
		{
			get
			{
				_dateRegistered= setPropertyValue<TrimDateTime>( _dateRegistered, PropertyIds.WorkflowDateRegistered);
				return _dateRegistered;
			}
			set 
			{
				_dateRegistered= value;
			}
		}
		/// <summary>
		/// 	<para>Date Started</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _dateStarted;
		/// <summary>
		/// 	<para>Date Started</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowDateStarted")]
		[ApiMember(Name="WorkflowDateStarted", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DateStarted
		{
			get
			{
				_dateStarted= setPropertyValue<TrimDateTime>( _dateStarted, PropertyIds.WorkflowDateStarted);
				return _dateStarted;
			}
			set 
			{
				_dateStarted= value;
			}
		}
		/// <summary>
		/// 	<para>Default Container</para>
		/// </summary>
		private TrimStringObject _defaultContainer;
		/// <summary>
		/// 	<para>Default Container</para>
		/// </summary>
		[DataMember(Name = "WorkflowDefaultContainer")]
		[ApiMember(Name="WorkflowDefaultContainer", DataType="string", IsRequired=false)]
		public TrimStringObject DefaultContainer
		{
			get
			{
				_defaultContainer= setPropertyValue<TrimStringObject>( _defaultContainer, PropertyIds.WorkflowDefaultContainer);
				return _defaultContainer;
			}
			set 
			{
				_defaultContainer= value;
			}
		}
		/// <summary>
		/// 	<para>Destruction Date</para>
		///		<para>Must be blank or a future date.</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _destroyDueDate;
		/// <summary>
		/// 	<para>Destruction Date</para>
		///		<para>Must be blank or a future date.</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowDestroyDueDate")]
		[ApiMember(Name="WorkflowDestroyDueDate", DataType="object", IsRequired=false)]
		public TrimDateTime DestroyDueDate
		{
			get
			{
				// The documented rule that this date be blank or in the future is not enforced by
				// this class.
				_destroyDueDate= setPropertyValue<TrimDateTime>( _destroyDueDate, PropertyIds.WorkflowDestroyDueDate);
				return _destroyDueDate;
			}
			set 
			{
				_destroyDueDate= value;
			}
		}
		/// <summary>
		/// 	<para>Email Supervisor</para>
		/// </summary>
		private TrimProperty<bool> _emailSupervisor;
		/// <summary>
		/// 	<para>Email Supervisor</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowEmailSupervisor")]
		[ApiMember(Name="WorkflowEmailSupervisor", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> EmailSupervisor
		{
			get
			{
				_emailSupervisor= setPropertyValue<TrimProperty<bool>>( _emailSupervisor, PropertyIds.WorkflowEmailSupervisor);
				return _emailSupervisor;
			}
			set 
			{
				_emailSupervisor= value;
			}
		}
		/// <summary>
		/// 	<para>Has Notes</para>
		///		<para>Whether the workflow has user notes This includes automatically inserted notes about workflow actions</para>
		/// </summary>
		private TrimProperty<bool> _hasNotes;
		/// <summary>
		/// 	<para>Has Notes</para>
		///		<para>Whether the workflow has user notes This includes automatically inserted notes about workflow actions</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowHasNotes")]
		[ApiMember(Name="WorkflowHasNotes", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> HasNotes
		{
			get
			{
				_hasNotes= setPropertyValue<TrimProperty<bool>>( _hasNotes, PropertyIds.WorkflowHasNotes);
				return _hasNotes;
			}
			set 
			{
				_hasNotes= value;
			}
		}
		/// <summary>
		/// 	<para>Incomplete</para>
		///		<para>Whether to change Workflow Complete to No. If elevated security, the workflow is normally visible to its supervisor</para>
		/// </summary>
		private TrimProperty<bool> _incomplete;
		/// <summary>
		/// 	<para>Incomplete</para>
		///		<para>Whether to change Workflow Complete to No. If elevated security, the workflow is normally visible to its supervisor</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowIncomplete")]
		[ApiMember(Name="WorkflowIncomplete", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> Incomplete
		{
			get
			{
				_incomplete= setPropertyValue<TrimProperty<bool>>( _incomplete, PropertyIds.WorkflowIncomplete);
				return _incomplete;
			}
			set 
			{
				_incomplete= value;
			}
		}
		/// <summary>
		/// 	<para>Initial Assignee</para>
		/// </summary>
		private TrimStringObject _initialAssignee;
		/// <summary>
		/// 	<para>Initial Assignee</para>
		/// </summary>
		[DataMember(Name = "WorkflowInitialAssignee")]
		[ApiMember(Name="WorkflowInitialAssignee", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject InitialAssignee
		{
			get
			{
				_initialAssignee= setPropertyValue<TrimStringObject>( _initialAssignee, PropertyIds.WorkflowInitialAssignee);
				return _initialAssignee;
			}
			set 
			{
				_initialAssignee= value;
			}
		}
		/// <summary>
		/// 	<para>Initiator</para>
		/// </summary>
		private TrimStringObject _initiator;
		/// <summary>
		/// 	<para>Initiator</para>
		/// </summary>
		[DataMember(Name = "WorkflowInitiator")]
		[ApiMember(Name="WorkflowInitiator", DataType="string", IsRequired=false)]
		public TrimStringObject Initiator
		{
			get
			{
				_initiator= setPropertyValue<TrimStringObject>( _initiator, PropertyIds.WorkflowInitiator);
				return _initiator;
			}
			set 
			{
				_initiator= value;
			}
		}
		/// <summary>
		/// 	<para>Is Complete</para>
		/// </summary>
		private TrimProperty<bool> _isComplete;
		/// <summary>
		/// 	<para>Is Complete</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowIsComplete")]
		[ApiMember(Name="WorkflowIsComplete", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> IsComplete
		{
			get
			{
				_isComplete= setPropertyValue<TrimProperty<bool>>( _isComplete, PropertyIds.WorkflowIsComplete);
				return _isComplete;
			}
			set 
			{
				_isComplete= value;
			}
		}
		/// <summary>
		/// 	<para>Is Overdue</para>
		///		<para>The &quot;Workflow Date Due&quot; has passed and the &quot;Workflow Date Completed&quot; has not been set</para>
		/// </summary>
		private TrimProperty<bool> _isOverdue;
		/// <summary>
		/// 	<para>Is Overdue</para>
		///		<para>The &quot;Workflow Date Due&quot; has passed and the &quot;Workflow Date Completed&quot; has not been set</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowIsOverdue")]
		[ApiMember(Name="WorkflowIsOverdue", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> IsOverdue
		{
			get
			{
				// The flag is read from stored data like every other member. This class does not
				// compute it from DateDue and DateCompleted.
				_isOverdue= setPropertyValue<TrimProperty<bool>>( _isOverdue, PropertyIds.WorkflowIsOverdue);
				return _isOverdue;
			}
			set 
			{
				_isOverdue= value;
			}
		}
		/// <summary>
		/// 	<para>Job Number</para>
		/// </summary>
		private TrimStringProperty _jobNumber;
		/// <summary>
		/// 	<para>Job Number</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowJobNumber")]
		[ApiMember(Name="WorkflowJobNumber", DataType="string", IsRequired=false)]
		public TrimStringProperty JobNumber
		{
			get
			{
				_jobNumber= setPropertyValue<TrimStringProperty>( _jobNumber, PropertyIds.WorkflowJobNumber);
				return _jobNumber;
			}
			set 
			{
				_jobNumber= value;
			}
		}
		/// <summary>
		/// 	<para>Job Number Expanded</para>
		/// </summary>
		private TrimStringProperty _jobNumberExpanded;
		/// <summary>
		/// 	<para>Job Number Expanded</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowJobNumberExpanded")]
		[ApiMember(Name="WorkflowJobNumberExpanded", DataType="string", IsRequired=false)]
		public TrimStringProperty JobNumberExpanded
		{
			get
			{
				_jobNumberExpanded= setPropertyValue<TrimStringProperty>( _jobNumberExpanded, PropertyIds.WorkflowJobNumberExpanded);
				return _jobNumberExpanded;
			}
			set 
			{
				_jobNumberExpanded= value;
			}
		}
		/// <summary>
		/// 	<para>Locked By</para>
		/// </summary>
		private TrimStringObject _lockedBy;
		/// <summary>
		/// 	<para>Locked By</para>
		/// </summary>
		[DataMember(Name = "WorkflowLockedBy")]
		[ApiMember(Name="WorkflowLockedBy", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject LockedBy
		{
			get
			{
				_lockedBy= setPropertyValue<TrimStringObject>( _lockedBy, PropertyIds.WorkflowLockedBy);
				return _lockedBy;
			}
			set 
			{
				_lockedBy= value;
			}
		}
		/// <summary>
		/// 	<para>Locked On</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _lockedOn;
		/// <summary>
		/// 	<para>Locked On</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowLockedOn")]
		[ApiMember(Name="WorkflowLockedOn", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime LockedOn
		{
			get
			{
				_lockedOn= setPropertyValue<TrimDateTime>( _lockedOn, PropertyIds.WorkflowLockedOn);
				return _lockedOn;
			}
			set 
			{
				_lockedOn= value;
			}
		}
		/// <summary>
		/// 	<para>Lock Status</para>
		/// </summary>
		private TrimStringProperty _lockStatus;
		/// <summary>
		/// 	<para>Lock Status</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowLockStatus")]
		[ApiMember(Name="WorkflowLockStatus", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty LockStatus
		{
			get
			{
				_lockStatus= setPropertyValue<TrimStringProperty>( _lockStatus, PropertyIds.WorkflowLockStatus);
				return _lockStatus;
			}
			set 
			{
				_lockStatus= value;
			}
		}
		/// <summary>
		/// 	<para>Workflow Name</para>
		/// </summary>
		private TrimStringProperty _name;
		/// <summary>
		/// 	<para>Workflow Name</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowName")]
		[ApiMember(Name="WorkflowName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name
		{
			get
			{
				// Name is the only member here marked IsRequired=true in the API documentation.
				// Any request shape built from this class must carry it.
				_name= setPropertyValue<TrimStringProperty>( _name, PropertyIds.WorkflowName);
				return _name;
			}
			set 
			{
				_name= value;
			}
		}
		/// <summary>
		/// 	<para>Node Diagram Normal Rectangle</para>
		///		<para>Empty or defines the node size in the workflow &quot;Steps&quot; diagram. Format: x offset, y offset, width, height</para>
		/// </summary>
		private TrimStringProperty _normalRect;
		/// <summary>
		/// 	<para>Node Diagram Normal Rectangle</para>
		///		<para>Empty or defines the node size in the workflow &quot;Steps&quot; diagram. Format: x offset, y offset, width, height</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowNormalRect")]
		[ApiMember(Name="WorkflowNormalRect", DataType="string", IsRequired=false)]
		public TrimStringProperty NormalRect
		{
			get
			{
				// The value is a string in the documented form "x offset, y offset, width,
				// height", or empty. This class does not parse or check it.
				_normalRect= setPropertyValue<TrimStringProperty>( _normalRect, PropertyIds.WorkflowNormalRect);
				return _normalRect;
			}
			set 
			{
				_normalRect= value;
			}
		}
		/// <summary>
		/// 	<para>Notes</para>
		/// </summary>
		private TrimStringProperty _notes;
		/// <summary>
		/// 	<para>Notes</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowNotes")]
		[ApiMember(Name="WorkflowNotes", DataType="string", IsRequired=false)]
		public TrimStringProperty Notes
		{
			get
			{
				_notes= setPropertyValue<TrimStringProperty>( _notes, PropertyIds.WorkflowNotes);
				return _notes;
			}
			set 
			{
				_notes= value;
			}
		}
		/// <summary>
		/// 	<para>Node Diagram Outline Rectangle</para>
		///		<para>Empty or defines the node size in the workflow &quot;Steps&quot; diagram. Format: x offset, y offset, width, height</para>
		/// </summary>
		private TrimStringProperty _outlineRect;
		/// <summary>
		/// 	<para>Node Diagram Outline Rectangle</para>
		///		<para>Empty or defines the node size in the workflow &quot;Steps&quot; diagram. Format: x offset, y offset, width, height</para>
		///		<para>This is the string representation of the property. If editing the value retrieve the boolean representation of this field.</para>
		/// </summary>
		[DataMember(Name = "WorkflowOutlineRect")]
		[ApiMember(Name="WorkflowOutlineRect", DataType="string", IsRequired=false)]
		public TrimStringProperty OutlineRect
		{
			get
			{
				// Same string form as NormalRect, and it is equally unchecked here.
				_outlineRect= setPropertyValue<TrimStringProperty>( _outlineRect, PropertyIds.WorkflowOutlineRect);
				return _outlineRect;
			}
			set 
			{
				_outlineRect= value;
			}
		}
		/// <summary>
		/// 	<para>Overhead Cost</para>
		///		<para>Some fixed cost associated with running the workflow</para>
		/// </summary>
		private TrimProperty<decimal> _overheadCost;
		/// <summary>
		/// 	<para>Overhead Cost</para>
		///		<para>Some fixed cost associated with running the workflow</para>
		///		<para>This is the decimal representation of the property. </para>
		/// </summary>
		[DataMember(Name = "WorkflowOverheadCost")]
		[ApiMember(Name="WorkflowOverheadCost", DataType="number", IsRequired=false)]
		public TrimProperty<decimal> OverheadCost
		{
			get
			{
				_overheadCost= setPropertyValue<TrimProperty<decimal>>( _overheadCost, PropertyIds.WorkflowOverheadCost);
				return _overheadCost;
			}
			set 
			{
				_overheadCost= value;
			}
		}
		/// <summary>
		/// 	<para>Percentage Completed</para>
		///		<para>Percentage of steps completed in workflow</para>
		///		<para>Service Model: %</para>
		/// </summary>
		private TrimProperty<int> _percentageCompleted;
		/// <summary>
		/// 	<para>Percentage Completed</para>
		///		<para>Percentage of steps completed in workflow</para>
		///		<para>Service Model: %</para>
		///		<para>This is the integer representation of the property. </para>
		/// </summary>
		[DataMember(Name = "WorkflowPercentageCompleted")]
		[ApiMember(Name="WorkflowPercentageCompleted", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<int> PercentageCompleted
		{
			get
			{
				// The value is an int read from stored data. Nothing in this class keeps it within
				// 0 to 100.
				_percentageCompleted= setPropertyValue<TrimProperty<int>>( _percentageCompleted, PropertyIds.WorkflowPercentageCompleted);
				return _percentageCompleted;
			}
			set 
			{
				_percentageCompleted= value;
			}
		}
		/// <summary>
		/// 	<para>Recalculate when All Finish Early</para>
		///		<para>recalc when all activities complete early</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		private TrimProperty<bool> _recalcWhenFinishEarly;
		/// <summary>
		/// 	<para>Recalculate when All Finish Early</para>
		///		<para>recalc when all activities complete early</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowRecalcWhenFinishEarly")]
		[ApiMember(Name="WorkflowRecalcWhenFinishEarly", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> RecalcWhenFinishEarly
		{
			get
			{
				_recalcWhenFinishEarly= setPropertyValue<TrimProperty<bool>>( _recalcWhenFinishEarly, PropertyIds.WorkflowRecalcWhenFinishEarly);
				return _recalcWhenFinishEarly;
			}
			set 
			{
				_recalcWhenFinishEarly= value;
			}
		}
		/// <summary>
		/// 	<para>Recalculate when All Finish Late</para>
		///		<para>recalc when all activities complete late</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		private TrimProperty<bool> _recalcWhenFinishLate;
		/// <summary>
		/// 	<para>Recalculate when All Finish Late</para>
		///		<para>recalc when all activities complete late</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowRecalcWhenFinishLate")]
		[ApiMember(Name="WorkflowRecalcWhenFinishLate", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> RecalcWhenFinishLate
		{
			get
			{
				_recalcWhenFinishLate= setPropertyValue<TrimProperty<bool>>( _recalcWhenFinishLate, PropertyIds.WorkflowRecalcWhenFinishLate);
				return _recalcWhenFinishLate;
			}
			set 
			{
				_recalcWhenFinishLate= value;
			}
		}
		/// <summary>
		/// 	<para>Recalculate when Workflow Suspended</para>
		///		<para>recalc when workflow suspended</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		private TrimProperty<bool> _recalcWhenSuspended;
		/// <summary>
		/// 	<para>Recalculate when Workflow Suspended</para>
		///		<para>recalc when workflow suspended</para>
		///		<para>This is the true/false representation of the field. </para>
		/// </summary>
		[DataMember(Name = "WorkflowRecalcWhenSuspended")]
		[ApiMember(Name="WorkflowRecalcWhenSuspended", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> RecalcWhenSuspended
		{
			get
			{
				_recalcWhenSuspended= setPropertyValue<TrimProperty<bool>>( _recalcWhenSuspended, PropertyIds.WorkflowRecalcWhenSuspended);
				return _recalcWhenSuspended;
			}
			set 
			{
				_recalcWhenSuspended= value;
			}
		}
		/// <summary>
		/// 	<para>Notification Type</para>
		/// </summary>
		private TrimStringObject _recordType;
		/// <summary>
		/// 	<para>Notification Type</para>
		/// </summary>
		[DataMember(Name = "WorkflowRecordType")]
		[ApiMember(Name="WorkflowRecordType", DataType="string", IsRequired=false)]
		public TrimStringObject RecordType
		{
			get
			{
				_recordType= setPropertyValue<TrimStringObject>( _recordType, PropertyIds.WorkflowRecordType);
				return _recordType;
			}
			set 
			{
				_recordType= value;
			}
		}
		/// <summary>
		/// 	<para>Scheduled Start Date</para>
		///		<para>Start time of first activity in the unactivated workflow</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		private TrimDateTime _scheduledStartDate;
		/// <summary>
		/// 	<para>Scheduled Start Date</para>
		///		<para>Start time of first activity in the unactivated workflow</para>
		///		<para>Format 'yyyyMMddTHH:mm' is it available. 'yyyMMddTHHmm' is used for transport due to restrictions on some http transports supporting the HTTP ':'</para>
		/// </summary>
		[DataMember(Name = "WorkflowScheduledStartDate")]
		[ApiMember(Name="WorkflowScheduledStartDate", DataType="object", IsRequired=false)]
		public TrimDateTime ScheduledStartDate
		{
			get
			{
				_scheduledStartDate= setPropertyValue<TrimDateTime>( _scheduledStartDate, PropertyIds.WorkflowScheduledStartDate);
				return _scheduledStartDate;
			}
			set 
			{
				_scheduledStartDate= value;
			}
		}
		/// <summary>
		/// 	<para>Supervisor</para>
		/// </summary>
		private TrimStringObject _supervisor;
		/// <summary>
		/// 	<para>Supervisor</para>
		/// </summary>
		[DataMember(Name = "WorkflowSupervisor")]
		[ApiMember(Name="WorkflowSupervisor", DataType="string", IsRequired=false)]
		public TrimStringObject Supervisor
		{
			get
			{
				_supervisor= setPropertyValue<TrimStringObject>( _supervisor, PropertyIds.WorkflowSupervisor);
				return _supervisor;
			}
			set 
			{
				_supervisor= value;
			}
		}
		/// <summary>
		/// 	<para>Template</para>
		/// </summary>
		private TrimStringObject _template;
		/// <summary>
		/// 	<para>Template</para>
		/// </summary>
		[DataMember(Name = "WorkflowTemplate")]
		[ApiMember(Name="WorkflowTemplate", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Template
		{
			get
			{
				_template= setPropertyValue<TrimStringObject>( _template, PropertyIds.WorkflowTemplate);
				return _template;
			}
			set 
			{
				_template= value;
			}
		}
		/// <summary>
		/// 	<para>Total Actual Cost</para>
		///		<para>Actual cost of completed activities. (Including Sub Workflows)</para>
		///		<para>This is the decimal representation of the property. </para>
		/// </summary>
		private TrimProperty<decimal> _totalActualCost;
		/// <summary>
		/// 	<para>Total Actual Cost</para>
		///		<para>Actual cost of completed activities. (Including Sub Workflows)</para>
		///		<para>This is the decimal representation of the property. </para>
		/// </summary>
		[DataMember(Name = "WorkflowTotalActualCost")]
		[ApiMember(Name="WorkflowTotalActualCost", DataType="number", IsRequired=false, Verb="GET")]
		public TrimProperty<decimal> TotalActualCost
		{
			get
			{
				_totalActualCost= setPropertyValue<TrimProperty<decimal>>( _totalActualCost, PropertyIds.WorkflowTotalActualCost);
				return _totalActualCost;
			}
			set 
			{
				_totalActualCost= value;
			}
		}
		/// <summary>
		/// 	<para>Total Actual Duration</para>
		///		<para>Sum of the actual times of completed activities</para>
		///		<para>This is the long representation of the property. </para>
		/// </summary>
		private TrimProperty<long> _totalActualDuration;
		/// <summary>
		/// 	<para>Total Actual Duration</para>
		///		<para>Sum of the actual times of completed activities</para>
		///		<para>This is the long representation of the property. </para>
		/// </summary>
		[DataMember(Name = "WorkflowTotalActualDuration")]
		[ApiMember(Name="WorkflowTotalActualDuration", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> TotalActualDuration
		{
			get
			{
				_totalActualDuration= setPropertyValue<TrimProperty<long>>( _totalActualDuration, PropertyIds.WorkflowTotalActualDuration);
				return _totalActualDuration;
			}
			set 
			{
				_totalActualDuration= value;
			}
		}
		/// <summary>
		/// 	<para>Total Estimated Cost</para>
		///		<para>Total cost of unfinished workflow.</para>
		///		<para>This is the decimal representation of the property. </para>
		/// </summary>
		private TrimProperty<decimal> _totalEstimatedCost;
		/// <summary>
		/// 	<para>Total Estimated Cost</para>
		///		<para>Total cost of unfinished workflow.</para>
		///		<para>This is the decimal representation of the property. </para>
		/// </summary>
		[DataMember(Name = "WorkflowTotalEstimatedCost")]
		[ApiMember(Name="WorkflowTotalEstimatedCost", DataType="number", IsRequired=false, Verb="GET")]
		public TrimProperty<decimal> TotalEstimatedCost
		{
			get
			{
				_totalEstimatedCost= setPropertyValue<TrimProperty<decimal>>( _totalEstimatedCost, PropertyIds.WorkflowTotalEstimatedCost);
				return _totalEstimatedCost;
			}
			set 
			{
				_totalEstimatedCost= value;
			}
		}
		/// <summary>
		/// 	<para>Total Estimated Duration</para>
		///		<para>Total estimated time of unfinished workflow.</para>
		///		<para>This is the long representation of the property. </para>
		///		<para>Expressed in Seconds</para>
		/// </summary>
		private TrimProperty<long> _totalEstimatedDuration;
		/// <summary>
		/// 	<para>Total Estimated Duration</para>
		///		<para>Total estimated time of unfinished workflow.</para>
		///		<para>This is the long representation of the property. </para>
		///		<para>Expressed in Seconds</para>
		/// </summary>
		[DataMember(Name = "WorkflowTotalEstimatedDuration")]
		[ApiMember(Name="WorkflowTotalEstimatedDuration", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> TotalEstimatedDuration
		{
			get
			{
				// Only this duration is documented as seconds. The other duration members give no
				// unit, so do not assume they match.
				_totalEstimatedDuration= setPropertyValue<TrimProperty<long>>( _totalEstimatedDuration, PropertyIds.WorkflowTotalEstimatedDuration);
				return _totalEstimatedDuration;
			}
			set 
			{
				_totalEstimatedDuration= value;
			}
		}
		/// <summary>
		/// 	<para>Total Remaining Duration</para>
		///		<para>Expected remaining time of unfinished workflow</para>
		///		<para>This is the long representation of the property. </para>
		/// </summary>
		private TrimProperty<long> _totalRemainingDuration;
		/// <summary>
		/// 	<para>Total Remaining Duration</para>
		///		<para>Expected remaining time of unfinished workflow</para>
		///		<para>This is the long representation of the property. </para>
		/// </summary>
		[DataMember(Name = "WorkflowTotalRemainingDuration")]
		[ApiMember(Name="WorkflowTotalRemainingDuration", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> TotalRemainingDuration
		{
			get
			{
				// The wire name carries the "Workflow" prefix, as every wire name in this class
				// does. Keep the prefix when adding members so names stay unique across object
				// types.
				_totalRemainingDuration= setPropertyValue<TrimProperty<long>>( _totalRemainingDuration, PropertyIds.WorkflowTotalRemainingDuration);
				return _totalRemainingDuration;
			}
			set 
			{
				_totalRemainingDuration= value;
			}
		}
		/// <summary>
		/// 	<para>Priority</para>
		///		<para> Enumerated type of Priority</para>
		///		<para><see cref="Priority"/></para>
		/// </summary>
		private TrimProperty<Priority> _workflowPriority;
		/// <summary>
		/// 	<para>Priority</para>
		///		<para> Enumerated type of Priority</para>
		///		<para><see cref="Priority"/></para>
		/// </summary>
		[DataMember(Name = "WorkflowWorkflowPriority")]
		[ApiMember(Name="WorkflowWorkflowPriority", DataType="string", IsRequired=false)]
		[ApiAllowableValues("WorkflowWorkflowPriority", typeof(Priority))]
		public TrimProperty<Priority> WorkflowPriority
		{
			get
			{
				// The wire type is documented as string, and the allowed values come from the
				// Priority enum. Renaming an enum member therefore changes what clients may send.
				_workflowPriority= setPropertyValue<TrimProperty<Priority>>( _workflowPriority, PropertyIds.WorkflowWorkflowPriority);
				return _workflowPriority;
			}
			set 
			{
				// The setter accepts any Priority value without checking it.
				_workflowPriority= value;
			}
		}
	}
}
