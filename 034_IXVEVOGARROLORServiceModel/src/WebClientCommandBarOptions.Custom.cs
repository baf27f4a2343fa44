/*
 * Request for POST /UserOptions/WebClientCommandBar with no settings of its own, only the two
 * inherited global-setting flags.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Api("Update WebClientCommandBar", BodyParameter = GenerateBodyParameter.Always)]
    [DataContract]
    [Route("/UserOptions/WebClientCommandBar", "POST")]
    public class WebClientCommandBarUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        
    }
}
