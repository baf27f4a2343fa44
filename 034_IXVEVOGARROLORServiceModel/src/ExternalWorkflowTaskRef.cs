namespace IXVEVO.GARROLOR.ServiceModel {
	#region Using Directives
	using System.Linq;
	using System.Runtime;
	using System.Runtime.Serialization;
	using ServiceStack;
	using NetStd = IXVEVO.GARROLOR.ServiceModel;
	#endregion

	/// <summary>
	/// The external workflow task object is used to query for workflow tasks that have been assigned to a user 
	/// or group. Users can then modify and complete the task. An external workflow task gives them a way to 
	/// view new tasks and review the current status of work that has been released. They are also used to code 
	/// and close workflow tasks as they are completed by the user. 
	/// Note: This object inherits from the TrimMainObjRef base class, in addition to the listed properties.
	/// </summary>
	[DataContract]
	public class ExternalWorkflowTaskRef  : TrimMainObjectRef {

		#region Members

		/// <summary>
		/// Each field is filled on the first get through setPropertyValue, so a field read directly
		/// can still be null.
		/// </summary>
		TrimStringObject _assignee;
		TrimStringObject _case;
		TrimDateTime _dateDue;
		TrimStringProperty _description;
		TrimProperty<bool> _isOverdue;
		TrimStringProperty _taskId;
		TrimStringProperty _taskName;
		TrimStringObject _workflow;

		#endregion
		
		#region Properties

		/// <summary>
		/// The ExternalWorkflowTask tag sets this type apart from ExternalWorkflow, which shares
		/// the Case and DateDue property names but uses its own property identifiers.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { 
			return BaseObjectTypes.ExternalWorkflowTask; 
		}
		

		/// <summary>
		/// Get/Set the assignee of the task, this can be either be a user or a group 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The assignee of the task, this can be either be a user or a group </returns> 
		[DataMember(Name = "ExternalWorkflowTaskAssignee")] 
		[ApiMember(Name = "ExternalWorkflowTaskAssignee", DataType = "string", IsRequired = true)]
		public TrimStringObject Assignee {
			get {
				_assignee = setPropertyValue<TrimStringObject>(_assignee, PropertyIds.ExternalWorkflowTaskAssignee);
				return _assignee;
			}
			set { _assignee = value; }
		}
 	

		/// <summary>
		/// Get the case the task is associated with 
		/// </summary>
		/// <returns> The case the task is associated with </returns> 
		[DataMember(Name = "ExternalWorkflowTaskCase")] 
		[ApiMember(Name = "ExternalWorkflowTaskCase", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringObject Case {
			get {
				_case = setPropertyValue<TrimStringObject>(_case, PropertyIds.ExternalWorkflowTaskCase);
				return _case;
			}
			set { _case = value; }
		}
 	

		/// <summary>
		/// Get/Set the date the task is due 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The date the task is due </returns> 
		[DataMember(Name = "ExternalWorkflowTaskDateDue")] 
		[ApiMember(Name = "ExternalWorkflowTaskDateDue", DataType = "object", IsRequired = true)]
		public TrimDateTime DateDue {
			get {
				_dateDue = setPropertyValue<TrimDateTime>(_dateDue, PropertyIds.ExternalWorkflowTaskDateDue);
				return _dateDue;
			}
			set { _dateDue = value; }
		}
 	

		/// <summary>
		/// Get the task description 
		/// </summary>
		/// <returns> The task description </returns> 
		[DataMember(Name = "ExternalWorkflowTaskDescription")] 
		[ApiMember(Name = "ExternalWorkflowTaskDescription", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty Description {
			get {
				_description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ExternalWorkflowTaskDescription);
				return _description;
			}
			set { _description = value; }
		}
 	

		/// <summary>
		/// Get whether the task is overdue 
		/// </summary>
		/// <returns> Whether the task is overdue </returns> 
		[DataMember(Name = "ExternalWorkflowTaskIsOverdue")] 
		[ApiMember(Name = "ExternalWorkflowTaskIsOverdue", DataType = "boolean", IsRequired = false, Verb="GET")]
		public TrimProperty<bool> IsOverdue {
			get {
				_isOverdue = setPropertyValue<TrimProperty<bool>>(_isOverdue, PropertyIds.ExternalWorkflowTaskIsOverdue);
				return _isOverdue;
			}
			set { _isOverdue = value; }
		}
 	

		/// <summary>
		/// Get/Set the slip ID 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The slip ID </returns> 
		[DataMember(Name = "ExternalWorkflowTaskTaskId")] 
		[ApiMember(Name = "ExternalWorkflowTaskTaskId", DataType = "string", IsRequired = true)]
		public TrimStringProperty TaskId {
			get {
				_taskId = setPropertyValue<TrimStringProperty>(_taskId, PropertyIds.ExternalWorkflowTaskTaskId);
				return _taskId;
			}
			set { _taskId = value; }
		}
 	

		/// <summary>
		/// Get/Set the stage name 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The stage name </returns> 
		[DataMember(Name = "ExternalWorkflowTaskTaskName")] 
		[ApiMember(Name = "ExternalWorkflowTaskTaskName", DataType = "string", IsRequired = true)]
		public TrimStringProperty TaskName {
			get {
				_taskName = setPropertyValue<TrimStringProperty>(_taskName, PropertyIds.ExternalWorkflowTaskTaskName);
				return _taskName;
			}
			set { _taskName = value; }
		}
 	

		/// <summary>
		/// Get/Set the workflow the task is associated with 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The workflow the task is associated with </returns> 
		[DataMember(Name = "ExternalWorkflowTaskWorkflow")] 
		[ApiMember(Name = "ExternalWorkflowTaskWorkflow", DataType = "string", IsRequired = true)]
		public TrimStringObject Workflow {
			get {
				_workflow = setPropertyValue<TrimStringObject>(_workflow, PropertyIds.ExternalWorkflowTaskWorkflow);
				return _workflow;
			}
			set { _workflow = value; }
		}
 	
		#endregion

		#region Constructors

		#endregion
 	}
}
