/*
 * Defines the request body POSTed to ServiceStack to create or change an external workflow. It
 * links the workflow to records through RecordRef members and to its type through
 * ExternalWorkflowTypeRef, and carries dates, flags and free text. Each member except
 * NotesUpdateType reads through the inherited setPropertyValue with an ExternalWorkflow-prefixed
 * PropertyIds key and stores the result back in its backing field. Setters store values directly.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response classes

    /// <summary>
    /// Only POST on /ExternalWorkflow is routed, and typed clients read the reply as
    /// ExternalWorkflowsResponse.
    /// </summary>
    [ApiAttribute("Update a ExternalWorkflow object.", BodyParameter = 0 )]
    [DataContract, Route("/ExternalWorkflow", "POST")]
    public class ExternalWorkflow : TrimMainObject, IReturn<ExternalWorkflowsResponse>
    {
        /// <summary>
        /// The base class receives BaseObjectTypes.ExternalWorkflow, which matches the PropertyIds
        /// prefix used by every getter below.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ExternalWorkflow;




        /// <summary>
        /// Case and InitiatingRecord are both RecordRef values under different keys, so each
        /// reference is fetched and stored on its own.
        /// </summary>
        private RecordRef _case; [DataMember( Name = "ExternalWorkflowCase" )] [ApiMember(Name="ExternalWorkflowCase", DataType="object", IsRequired=false)] public RecordRef Case { get { _case = setPropertyValue( _case, PropertyIds.ExternalWorkflowCase ); return _case; } set { _case = value; } }
        /// <summary>
        /// This auto-property bypasses setPropertyValue, and no Notes member sits beside it.
        /// Comments is the only free-text member, and this class declares no ITrimNotes.
        /// </summary>
        [DataMember( Name = "NotesUpdateType" )][ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))][ApiMember(Name="NotesUpdateType", DataType="string", IsRequired=false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }
        private TrimStringProperty _comments; [DataMember( Name = "ExternalWorkflowComments" )] [ApiMember(Name="ExternalWorkflowComments", DataType="string", IsRequired=false)] public TrimStringProperty Comments { get { _comments = setPropertyValue( _comments, PropertyIds.ExternalWorkflowComments ); return _comments; } set { _comments = value; } }
        /// <summary>
        /// DateComplete and DateDue carry no Verb tag, unlike the GET-tagged IsActive, IsComplete
        /// and IsOverdue flags below.
        /// </summary>
        private TrimDateTime _dateComplete; [DataMember( Name = "ExternalWorkflowDateComplete" )] [ApiMember(Name="ExternalWorkflowDateComplete", DataType="object", IsRequired=false)] public TrimDateTime DateComplete { get { _dateComplete = setPropertyValue( _dateComplete, PropertyIds.ExternalWorkflowDateComplete ); return _dateComplete; } set { _dateComplete = value; } }
        private TrimDateTime _dateDue; [DataMember( Name = "ExternalWorkflowDateDue" )] [ApiMember(Name="ExternalWorkflowDateDue", DataType="object", IsRequired=false)] public TrimDateTime DateDue { get { _dateDue = setPropertyValue( _dateDue, PropertyIds.ExternalWorkflowDateDue ); return _dateDue; } set { _dateDue = value; } }
        private RecordRef _initiatingRecord; [DataMember( Name = "ExternalWorkflowInitiatingRecord" )] [ApiMember(Name="ExternalWorkflowInitiatingRecord", DataType="object", IsRequired=false)] public RecordRef InitiatingRecord { get { _initiatingRecord = setPropertyValue( _initiatingRecord, PropertyIds.ExternalWorkflowInitiatingRecord ); return _initiatingRecord; } set { _initiatingRecord = value; } }
        private TrimProperty<bool> _isActive; [DataMember( Name = "ExternalWorkflowIsActive" )] [ApiMember(Name="ExternalWorkflowIsActive", DataType="boolean", IsRequired=false, Verb="GET")] public TrimProperty<bool> IsActive { get { _isActive = setPropertyValue( _isActive, PropertyIds.ExternalWorkflowIsActive ); return _isActive; } set { _isActive = value; } }
        private TrimProperty<bool> _isComplete; [DataMember( Name = "ExternalWorkflowIsComplete" )] [ApiMember(Name="ExternalWorkflowIsComplete", DataType="boolean", IsRequired=false, Verb="GET")] public TrimProperty<bool> IsComplete { get { _isComplete = setPropertyValue( _isComplete, PropertyIds.ExternalWorkflowIsComplete ); return _isComplete; } set { _isComplete = value; } }
        private TrimProperty<bool> _isOverdue; [DataMember( Name = "ExternalWorkflowIsOverdue" )] [ApiMember(Name="ExternalWorkflowIsOverdue", DataType="boolean", IsRequired=false, Verb="GET")] public TrimProperty<bool> IsOverdue { get { _isOverdue = setPropertyValue( _isOverdue, PropertyIds.ExternalWorkflowIsOverdue ); return _isOverdue; } set { _isOverdue = value; } }
        /// <summary>
        /// SlipId and WorkflowType are the two members marked IsRequired=true. That marking only
        /// feeds the API documentation.
        /// </summary>
        private TrimStringProperty _slipId; [DataMember( Name = "ExternalWorkflowSlipId" )] [ApiMember(Name="ExternalWorkflowSlipId", DataType="string", IsRequired=true)] public TrimStringProperty SlipId { get { _slipId = setPropertyValue( _slipId, PropertyIds.ExternalWorkflowSlipId ); return _slipId; } set { _slipId = value; } }
        private TrimStringProperty _status; [DataMember( Name = "ExternalWorkflowStatus" )] [ApiMember(Name="ExternalWorkflowStatus", DataType="string", IsRequired=false)] public TrimStringProperty Status { get { _status = setPropertyValue( _status, PropertyIds.ExternalWorkflowStatus ); return _status; } set { _status = value; } }
        /// <summary>
        /// WorkflowType is documented as an object because ExternalWorkflowTypeRef is a reference
        /// type rather than a scalar wrapper.
        /// </summary>
        private ExternalWorkflowTypeRef _workflowType; [DataMember( Name = "ExternalWorkflowWorkflowType" )] [ApiMember(Name="ExternalWorkflowWorkflowType", DataType="object", IsRequired=true)] public ExternalWorkflowTypeRef WorkflowType { get { _workflowType = setPropertyValue( _workflowType, PropertyIds.ExternalWorkflowWorkflowType ); return _workflowType; } set { _workflowType = value; } }

        /// <summary>
        /// The constructor sets nothing, so all backing fields start at their defaults.
        /// </summary>
        public ExternalWorkflow() { }
    }

    #endregion

}
