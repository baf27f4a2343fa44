using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Favorite Searches
    /// </summary>
    [DataContract()]
    [Route("/UserOptions/FavoriteSearchMethods", Verbs = "POST")]
    [Api("Update FavoriteSearchMethods", BodyParameter = 0)]
    public class FavoriteSearchMethodsUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Favorite Search Configurations
        /// </summary>
        [DataMember(Name = "FavoriteSearchMethodsUserOptionsSearchClauses")]
        public ClausesDictionary SearchClauses { get; set; }
    }
}
