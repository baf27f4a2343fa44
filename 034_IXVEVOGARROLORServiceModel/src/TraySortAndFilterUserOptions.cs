using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Default tray sorting and filters
    /// </summary>
    [DataContract()]
    [Route("/UserOptions/TraySortAndFilter", Verbs = "POST")]
    [Api("Update TraySortAndFilter", BodyParameter = 0)]
    public class TraySortAndFilterUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Default sort for favorites, by object type
        /// </summary>
        [DataMember(Name = "TraySortAndFilterUserOptionsDefaultFavoritesSort")]
        public BaseObjectTypeStringDictionary DefaultFavoritesSort { get; set; }

        /// <summary>
        /// Default sort for records, by tray type
        /// </summary>
        [DataMember(Name = "TraySortAndFilterUserOptionsDefaultRecordSort")]
        public TrayTypeStringDictionary DefaultRecordSort { get; set; }
    }
}
