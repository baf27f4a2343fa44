/*
 * Void request that suspends a named action on a record. The constructor presets TrimType to
 * Record.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Suspend the nominated action")]
    [DataContract]
    public class SuspendAction : BaseMainObjectMethod, IReturnVoid
    {
        public SuspendAction()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
        /// <summary>
        /// Null when omitted. The wire name is "SuspendActionActionName".
        /// </summary>
        [ApiMember(Name = "SuspendActionActionName", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SuspendActionActionName")]
        public 	string 	ActionName { get; set; }


        /// <summary>
        /// Typed as TrimDateTime and documented in the metadata as an object rather than as a date
        /// string.
        /// </summary>
        [ApiMember(Name = "SuspendActionSuspendUntil", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SuspendActionSuspendUntil")]
        public	TrimDateTime	SuspendUntil { get; set; }

    }
}
