/*
 * Request DTO for a consignment's log format. The constructor presets TrimType to Consignment, and
 * both parameters are marked required in the metadata.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Sets the consignment log format according the the parameters supplied.")]
    [DataContract]
    public class SetCustomLogFormat : BaseMainObjectMethod
    {
        public SetCustomLogFormat()
        {
        	TrimType = BaseObjectTypes.Consignment;
        }
        
        /// <summary>
        /// A string array documented with DataType "object". IsRequired only documents the field,
        /// so nothing here rejects a missing array, which then stays null.
        /// </summary>
        [ApiMember(Name = "SetCustomLogFormatIncludePropAndFieldIds", DataType = "object", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "SetCustomLogFormatIncludePropAndFieldIds")]
        public	string[]	IncludePropAndFieldIds { get; set; }


        [ApiMember(Name = "SetCustomLogFormatShowApprovalsInLog", DataType = "boolean", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "SetCustomLogFormatShowApprovalsInLog")]
        public 	bool 	ShowApprovalsInLog { get; set; }

    }
}
