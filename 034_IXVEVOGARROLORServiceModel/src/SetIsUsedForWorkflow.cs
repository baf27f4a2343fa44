/*
 * Void request on a field definition. The constructor presets TrimType to FieldDefinition,
 * TemplateForUsage picks the workflow template, and TurnUsageOn chooses whether the field is added
 * to or removed from it.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Adds or removes this user field from the list of user fields for the nominated Workflow Template")]
    [DataContract]
    public class SetIsUsedForWorkflow : BaseMainObjectMethod, IReturnVoid
    {
        public SetIsUsedForWorkflow()
        {
        	TrimType = BaseObjectTypes.FieldDefinition;
        }
        
        /// <summary>
        /// A WorkflowTemplateRef that the metadata advertises as an integer. It stays unset when
        /// omitted.
        /// </summary>
        [ApiMember(Name = "SetIsUsedForWorkflowTemplateForUsage", DataType = "integer", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SetIsUsedForWorkflowTemplateForUsage")]
        public WorkflowTemplateRef    TemplateForUsage { get; set; }



        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        [ApiMember(Name = "SetIsUsedForWorkflowTurnUsageOn", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SetIsUsedForWorkflowTurnUsageOn")]
        public 	bool 	TurnUsageOn { get; set; }

    }
}
