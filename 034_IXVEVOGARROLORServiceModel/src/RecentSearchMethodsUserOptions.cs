using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Recent Searches
    /// </summary>
    [DataContract()]
    [Route("/UserOptions/RecentSearchMethods", Verbs = "POST")]
    [Api("Update RecentSearchMethods", BodyParameter = 0)]
    public class RecentSearchMethodsUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Recent Search Configurations
        /// </summary>
        [DataMember(Name = "RecentSearchMethodsUserOptionsSearchClauses")]
        public ClausesDictionary SearchClauses { get; set; }
    }
}
