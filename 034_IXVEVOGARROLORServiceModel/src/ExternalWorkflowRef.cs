namespace IXVEVO.GARROLOR.ServiceModel {
	#region Using Directives
	using System;
	using System.Linq;
	using System.Runtime;
	using System.Runtime.Serialization;
	using ServiceStack;
	using NetStd = IXVEVO.GARROLOR.ServiceModel;
	#endregion

	/// <summary>
	/// The external workflow object is used to query workflow as it is defined in Content Manager. To complete 
	/// work associated with an external workflow task, external workflow tasks are used. 
	/// Note: This object inherits from the TrimMainObjRef base class, in addition to the listed properties.
	/// </summary>
	[DataContract]
	public class ExternalWorkflowRef  : TrimMainObjectRef {

		#region Members

		/// <summary>
		/// Fields start null and are loaded on first get through setPropertyValue, as in the other
		/// reference types.
		/// </summary>
		TrimStringObject _case;
		TrimStringProperty _comments;
		TrimDateTime _dateComplete;
		TrimDateTime _dateDue;
		TrimStringObject _initiatingRecord;
		TrimProperty<bool> _isActive;
		TrimProperty<bool> _isComplete;
		TrimProperty<bool> _isOverdue;
		TrimStringProperty _slipId;
		TrimStringProperty _status;
		TrimStringObject _workflowType;

		#endregion
		
		#region Properties

		/// <summary>
		/// This type tag must stay ExternalWorkflow so the base class resolves the reference to a
		/// workflow and not to a task.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { 
			return BaseObjectTypes.ExternalWorkflow; 
		}
		

		/// <summary>
		/// Get/Set the case associated with the workflow 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The case associated with the workflow </returns> 
		[DataMember(Name = "ExternalWorkflowCase")] 
		[ApiMember(Name = "ExternalWorkflowCase", DataType = "string", IsRequired = false)]
		public TrimStringObject Case {
			get {
				_case = setPropertyValue<TrimStringObject>(_case, PropertyIds.ExternalWorkflowCase);
				return _case;
			}
			set { _case = value; }
		}
 	

		/// <summary>
		/// Get/Set the comments associated with the workflow 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The comments associated with the workflow </returns> 
		[DataMember(Name = "ExternalWorkflowComments")] 
		[ApiMember(Name = "ExternalWorkflowComments", DataType = "string", IsRequired = false)]
		public TrimStringProperty Comments {
			get {
				_comments = setPropertyValue<TrimStringProperty>(_comments, PropertyIds.ExternalWorkflowComments);
				return _comments;
			}
			set { _comments = value; }
		}
 	

		/// <summary>
		/// Get/Set the date the workflow is complete 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The date the workflow is complete </returns> 
		[DataMember(Name = "ExternalWorkflowDateComplete")] 
		[ApiMember(Name = "ExternalWorkflowDateComplete", DataType = "object", IsRequired = false)]
		public TrimDateTime DateComplete {
			get {
				_dateComplete = setPropertyValue<TrimDateTime>(_dateComplete, PropertyIds.ExternalWorkflowDateComplete);
				return _dateComplete;
			}
			set { _dateComplete = value; }
		}
 	

		/// <summary>
		/// Get/Set the date the workflow is due 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The date the workflow is due </returns> 
		[DataMember(Name = "ExternalWorkflowDateDue")] 
		[ApiMember(Name = "ExternalWorkflowDateDue", DataType = "object", IsRequired = false)]
		public TrimDateTime DateDue {
			get {
				_dateDue = setPropertyValue<TrimDateTime>(_dateDue, PropertyIds.ExternalWorkflowDateDue);
				return _dateDue;
			}
			set { _dateDue = value; }
		}
 	

		/// <summary>
		/// Get/Set the record initiating the workflow 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The record initiating the workflow </returns> 
		[DataMember(Name = "ExternalWorkflowInitiatingRecord")] 
		[ApiMember(Name = "ExternalWorkflowInitiatingRecord", DataType = "string", IsRequired = false)]
		public TrimStringObject InitiatingRecord {
			get {
				_initiatingRecord = setPropertyValue<TrimStringObject>(_initiatingRecord, PropertyIds.ExternalWorkflowInitiatingRecord);
				return _initiatingRecord;
			}
			set { _initiatingRecord = value; }
		}
 	

		/// <summary>
		/// Get whether work the workflow is active 
		/// </summary>
		/// <returns> Whether work the workflow is active </returns> 
		[DataMember(Name = "ExternalWorkflowIsActive")] 
		[ApiMember(Name = "ExternalWorkflowIsActive", DataType = "boolean", IsRequired = false, Verb="GET")]
		public TrimProperty<bool> IsActive {
			get {
				_isActive = setPropertyValue<TrimProperty<bool>>(_isActive, PropertyIds.ExternalWorkflowIsActive);
				return _isActive;
			}
			set { _isActive = value; }
		}
 	

		/// <summary>
		/// Get whether the workflow is complete 
		/// </summary>
		/// <returns> Whether the workflow is complete </returns> 
		[DataMember(Name = "ExternalWorkflowIsComplete")] 
		[ApiMember(Name = "ExternalWorkflowIsComplete", DataType = "boolean", IsRequired = false, Verb="GET")]
		public TrimProperty<bool> IsComplete {
			get {
				_isComplete = setPropertyValue<TrimProperty<bool>>(_isComplete, PropertyIds.ExternalWorkflowIsComplete);
				return _isComplete;
			}
			set { _isComplete = value; }
		}
 	

		/// <summary>
		/// Get whether the workflow is overdue 
		/// </summary>
		/// <returns> Whether the workflow is overdue </returns> 
		[DataMember(Name = "ExternalWorkflowIsOverdue")] 
		[ApiMember(Name = "ExternalWorkflowIsOverdue", DataType = "boolean", IsRequired = false, Verb="GET")]
		public TrimProperty<bool> IsOverdue {
			get {
				_isOverdue = setPropertyValue<TrimProperty<bool>>(_isOverdue, PropertyIds.ExternalWorkflowIsOverdue);
				return _isOverdue;
			}
			set { _isOverdue = value; }
		}
 	

		/// <summary>
		/// Get/Set the workflow's slip Id (unique within a workflowtype) 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The workflow's slip Id (unique within a workflowtype) </returns> 
		[DataMember(Name = "ExternalWorkflowSlipId")] 
		[ApiMember(Name = "ExternalWorkflowSlipId", DataType = "string", IsRequired = true)]
		public TrimStringProperty SlipId {
			get {
				_slipId = setPropertyValue<TrimStringProperty>(_slipId, PropertyIds.ExternalWorkflowSlipId);
				return _slipId;
			}
			set { _slipId = value; }
		}
 	

		/// <summary>
		/// Get/Set the status 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The status </returns> 
		[DataMember(Name = "ExternalWorkflowStatus")] 
		[ApiMember(Name = "ExternalWorkflowStatus", DataType = "string", IsRequired = false)]
		public TrimStringProperty Status {
			get {
				_status = setPropertyValue<TrimStringProperty>(_status, PropertyIds.ExternalWorkflowStatus);
				return _status;
			}
			set { _status = value; }
		}
 	

		/// <summary>
		/// Get/Set the Workflow Type 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The Workflow Type </returns> 
		[DataMember(Name = "ExternalWorkflowWorkflowType")] 
		[ApiMember(Name = "ExternalWorkflowWorkflowType", DataType = "string", IsRequired = true)]
		public TrimStringObject WorkflowType {
			get {
				_workflowType = setPropertyValue<TrimStringObject>(_workflowType, PropertyIds.ExternalWorkflowWorkflowType);
				return _workflowType;
			}
			set { _workflowType = value; }
		}
 	
		#endregion

		#region Constructors

		#endregion
 	}
}
