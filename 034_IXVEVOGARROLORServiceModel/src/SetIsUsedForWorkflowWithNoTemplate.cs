/*
 * Void request on a field definition that covers workflows not based on a template. Unlike
 * SetIsUsedForWorkflow it carries no template reference. TrimType is preset to FieldDefinition.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Adds or removes this user field from the list of user fields available for any workflow that is not based on a template")]
    [DataContract]
    public class SetIsUsedForWorkflowWithNoTemplate : BaseMainObjectMethod, IReturnVoid
    {
        public SetIsUsedForWorkflowWithNoTemplate()
        {
        	TrimType = BaseObjectTypes.FieldDefinition;
        }
        
        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        [ApiMember(Name = "SetIsUsedForWorkflowWithNoTemplateTurnUsageOn", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SetIsUsedForWorkflowWithNoTemplateTurnUsageOn")]
        public 	bool 	TurnUsageOn { get; set; }

    }
}
