using System.Net;
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Adds the main object named by MainId to the user label. The route names no verb, so
    /// ServiceStack matches it for any HTTP method.
    /// </summary>
    [DataContract]
    [Route("/UserLabel/{UserLabelURI}/{MainId}/Add")]
    [ApiResponse(HttpStatusCode.NoContent, "OK - No response body")]
    public class SetUserLabel : PUTBaseData<TrimMainObject>
    {
        /// <summary>
        /// The URI of the UserLabel to Add the main object to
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
