/*
 * Defines the PATCH request that changes a main object's position within favorites, routed by
 * MainId and answered with 204 No Content.
 */
using System.Net;
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only MainId is declared here, filled from the {MainId} route segment; the rest of the
    /// request comes from the PATCHValueBaseData base.
    /// </summary>
    [DataContract]
    [Route("/Favorites/{MainId}/Position", "PATCH")]
    [ApiResponse(HttpStatusCode.NoContent, "OK - No response body")]
    public class ChangePositionWithinFavorites : PATCHValueBaseData<TrimMainObject>
    {

        /// <summary>
        /// Marker only used in the route
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "string", Description = "This is a marker for the /someId.", IsRequired = true, Verb = "PUT")]
        public string MainId { get; set; }
    }

}
