/*
 * Void request that resumes an action on a record. TrimType is preset to Record. ActionName,
 * optional in the metadata, names the action and is null when omitted.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Resume the nominated action")]
    [DataContract]
    public class ResumeAction : BaseMainObjectMethod, IReturnVoid
    {
        public ResumeAction()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
        [ApiMember(Name = "ResumeActionActionName", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ResumeActionActionName")]
        public 	string 	ActionName { get; set; }

    }
}
