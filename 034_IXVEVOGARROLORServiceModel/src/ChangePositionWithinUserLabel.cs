using System.Net;
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Moves the main object within a user label. Searches by that label return this order unless
    /// another sort is given. Only PATCH reaches this route, unlike the Add and Remove routes.
    /// </summary>
    [DataContract] 
    [Route("/UserLabel/{UserLabelURI}/{MainId}/Position", "PATCH")]
    [ApiResponse(HttpStatusCode.NoContent, "OK - No response body")]
    public class ChangePositionWithinUserLabel : PATCHValueBaseData<TrimMainObject>
    {
        /// <summary>
        /// The URI of The UserLabel URI to Add the main object to
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "long", Description = "This is the URI of the UserLabel.", IsRequired = true, Verb = "PUT")]
        public int UserLabelURI { get; set; }


        /// <summary>
        /// Marker only used in the route
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "string", Description = "This is a marker for the /someId.", IsRequired = true, Verb = "PUT")]
        public string MainId { get; set; }
    }
}
