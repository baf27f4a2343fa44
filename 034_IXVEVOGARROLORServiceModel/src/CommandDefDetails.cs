using System.Collections.Generic;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Details of available Command Definitions by CommandId or object type
    /// </summary>
    /// <response>
    /// <returns name="CommandDefs">Available Command Definitions</returns> 
    /// </response>
    [Route("/CommandDef", "GET")]
    [Api(Description="List of CommandDef objects by CommandId or object type.")]
    public class CommandDefDetails : ISDKObjectRequest, IReturn<CommandDefDetailsResponse>
    {
        /// <summary>
        /// The object type for which to return a list of CommandDef objects
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="The object type for which to return a list of command definitions.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public BaseObjectTypes TrimType { get; set; }


        /// <summary>
        /// Optionally return a set of CommandDef objects for the specified set of CommandIds
        /// </summary>
        [ApiMember(Name="CommandIds", Description="Filter the CommandDefs by CommandId", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public CommandIds[] CommandIds { get; set; }
    }


    /// <summary>
    /// Both the TrimType and the CommandIds filter may be sent; the contract itself says nothing
    /// about how the two combine.
    /// </summary>
    public class CommandDefDetailsResponse : IHasResponseStatus
    {
        public CommandDefDetailsResponse()
        {
            this.CommandDefs = new CommandDef[] { };
            this.ResponseStatus = new ResponseStatus{};
        }
        public CommandDef[] CommandDefs { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
