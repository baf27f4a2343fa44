/*
 * Void request against a consignment. The constructor presets TrimType to Consignment.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Allows external system to send an acknowledgment that they are happy to proceed with disposal.")]
    [DataContract]
    public class SendAcknowledgment : BaseMainObjectMethod, IReturnVoid
    {
        public SendAcknowledgment()
        {
        	TrimType = BaseObjectTypes.Consignment;
        }
        
        /// <summary>
        /// Documented as a string limited to the XdmsSystem names, so clients post the enum member
        /// name under "SendAcknowledgmentAck".
        /// </summary>
        [ApiMember(Name = "SendAcknowledgmentAck", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [ApiAllowableValues("SendAcknowledgmentAck", typeof(XdmsSystem))]
        [DataMember(Name = "SendAcknowledgmentAck")]
        public XdmsSystem    Ack { get; set; }

    }
}
