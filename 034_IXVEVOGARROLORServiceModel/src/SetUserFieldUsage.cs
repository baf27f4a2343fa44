/*
 * Void request on a workflow template. TrimType is preset to WorkflowTemplate, and the caller
 * names one field definition plus a flag saying whether the template uses it.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Update the list of fields that can be uses with workflows based on this template.")]
    [DataContract]
    public class SetUserFieldUsage : BaseMainObjectMethod, IReturnVoid
    {
        public SetUserFieldUsage()
        {
        	TrimType = BaseObjectTypes.WorkflowTemplate;
        }
        
        /// <summary>
        /// A FieldDefinitionRef that the metadata advertises as an integer. It stays unset when
        /// omitted.
        /// </summary>
        [ApiMember(Name = "SetUserFieldUsageUserFieldToAddorRemove", DataType = "integer", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SetUserFieldUsageUserFieldToAddorRemove")]
        public FieldDefinitionRef    UserFieldToAddorRemove { get; set; }



        /// <summary>
        /// False when omitted.
        /// </summary>
        [ApiMember(Name = "SetUserFieldUsageUsesThisField", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SetUserFieldUsageUsesThisField")]
        public 	bool 	UsesThisField { get; set; }

    }
}
