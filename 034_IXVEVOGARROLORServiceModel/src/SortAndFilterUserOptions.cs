using System.Runtime.Serialization;

using ServiceStack;

using IXVEVO.GARROLOR.Service;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update for user options for SortAndFilter
    /// </summary>
    [DataContract]
    [Api("Update SortAndFilter")]
    [Route("/UserOptions/SortAndFilter", "POST")]
    public class SortAndFilterUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
	}
}
