using System.Runtime.Serialization;

using ServiceStack;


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
