/*
 * Defines the request body POSTed to ServiceStack to create or change a task inside an external
 * workflow. The task points to its parent through an ExternalWorkflowRef and to an assignee
 * through a LocationRef. Each getter passes its backing field and an ExternalWorkflowTask-prefixed
 * PropertyIds key to the inherited setPropertyValue and keeps what comes back. Setters store
 * values directly.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response classes

    /// <summary>
    /// Only POST on /ExternalWorkflowTask is routed, and typed clients read the reply as
    /// ExternalWorkflowTasksResponse.
    /// </summary>
    [ApiAttribute("Update a ExternalWorkflowTask object.", BodyParameter = 0 )]
    [DataContract, Route("/ExternalWorkflowTask", "POST")]
    public class ExternalWorkflowTask : TrimMainObject, IReturn<ExternalWorkflowTasksResponse>
    {
        /// <summary>
        /// The override gives the base class the task object type that matches the key prefix used
        /// by every getter.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ExternalWorkflowTask;




        /// <summary>
        /// Five members are marked IsRequired=true: Assignee, DateDue, TaskId, TaskName and
        /// Workflow. The flag affects documentation only.
        /// </summary>
        private LocationRef _assignee; [DataMember( Name = "ExternalWorkflowTaskAssignee" )] [ApiMember(Name="ExternalWorkflowTaskAssignee", DataType="object", IsRequired=true)] public LocationRef Assignee { get { _assignee = setPropertyValue( _assignee, PropertyIds.ExternalWorkflowTaskAssignee ); return _assignee; } set { _assignee = value; } }
        /// <summary>
        /// Case is tagged for GET here, whereas ExternalWorkflow's Case member carries no Verb tag.
        /// </summary>
        private RecordRef _case; [DataMember( Name = "ExternalWorkflowTaskCase" )] [ApiMember(Name="ExternalWorkflowTaskCase", DataType="object", IsRequired=false, Verb="GET")] public RecordRef Case { get { _case = setPropertyValue( _case, PropertyIds.ExternalWorkflowTaskCase ); return _case; } set { _case = value; } }
        /// <summary>
        /// DateDue is required here, while the DateDue member on ExternalWorkflow is optional.
        /// </summary>
        private TrimDateTime _dateDue; [DataMember( Name = "ExternalWorkflowTaskDateDue" )] [ApiMember(Name="ExternalWorkflowTaskDateDue", DataType="object", IsRequired=true)] public TrimDateTime DateDue { get { _dateDue = setPropertyValue( _dateDue, PropertyIds.ExternalWorkflowTaskDateDue ); return _dateDue; } set { _dateDue = value; } }
        private TrimStringProperty _description; [DataMember( Name = "ExternalWorkflowTaskDescription" )] [ApiMember(Name="ExternalWorkflowTaskDescription", DataType="string", IsRequired=false, Verb="GET")] public TrimStringProperty Description { get { _description = setPropertyValue( _description, PropertyIds.ExternalWorkflowTaskDescription ); return _description; } set { _description = value; } }
        private TrimProperty<bool> _isOverdue; [DataMember( Name = "ExternalWorkflowTaskIsOverdue" )] [ApiMember(Name="ExternalWorkflowTaskIsOverdue", DataType="boolean", IsRequired=false, Verb="GET")] public TrimProperty<bool> IsOverdue { get { _isOverdue = setPropertyValue( _isOverdue, PropertyIds.ExternalWorkflowTaskIsOverdue ); return _isOverdue; } set { _isOverdue = value; } }
        private TrimStringProperty _taskId; [DataMember( Name = "ExternalWorkflowTaskTaskId" )] [ApiMember(Name="ExternalWorkflowTaskTaskId", DataType="string", IsRequired=true)] public TrimStringProperty TaskId { get { _taskId = setPropertyValue( _taskId, PropertyIds.ExternalWorkflowTaskTaskId ); return _taskId; } set { _taskId = value; } }
        private TrimStringProperty _taskName; [DataMember( Name = "ExternalWorkflowTaskTaskName" )] [ApiMember(Name="ExternalWorkflowTaskTaskName", DataType="string", IsRequired=true)] public TrimStringProperty TaskName { get { _taskName = setPropertyValue( _taskName, PropertyIds.ExternalWorkflowTaskTaskName ); return _taskName; } set { _taskName = value; } }
        /// <summary>
        /// Workflow holds the reference to the parent ExternalWorkflow.
        /// </summary>
        private ExternalWorkflowRef _workflow; [DataMember( Name = "ExternalWorkflowTaskWorkflow" )] [ApiMember(Name="ExternalWorkflowTaskWorkflow", DataType="object", IsRequired=true)] public ExternalWorkflowRef Workflow { get { _workflow = setPropertyValue( _workflow, PropertyIds.ExternalWorkflowTaskWorkflow ); return _workflow; } set { _workflow = value; } }

        /// <summary>
        /// The constructor assigns nothing, so fields keep their defaults until they are set or
        /// deserialized.
        /// </summary>
        public ExternalWorkflowTask() { }
    }

    #endregion

}
