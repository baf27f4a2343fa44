using System.Net;
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// This has the same two route placeholders as SetUserLabel, and only the final Remove segment
    /// tells them apart. No verb is set, so any HTTP method matches.
    /// </summary>
    [DataContract]
    [Route("/UserLabel/{UserLabelURI}/{MainId}/Remove")]
    [ApiResponse(HttpStatusCode.NoContent, "OK - No response body")]
    public class RemoveUserLabel : PUTBaseData<TrimMainObject>
    {
        /// <summary>
        /// The URI of the UserLabel to remove the main object from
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
