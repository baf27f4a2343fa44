/*
 * Declares the icon contract, where GET /TrimIcon lists icons and GET /TrimIcon/{Id*} binds the
 * rest of the path to Id.
 */
using System.Collections.Generic;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The wildcard in {Id*} lets Id take the remaining path, slashes included, so one id may span
    /// several segments.
    /// </summary>
    [Route("/TrimIcon", "GET")]
    [Route("/TrimIcon/{Id*}", "GET")]
    [Api(Description="List of all icons")]
    public class TrimIconDetails : ISDKObjectRequest, IReturn<TrimIconDetailsResponse>
    {
        /// <summary>
        /// The icon Id
        /// </summary>
        [ApiMember(Name="Id", Description="Icon Id", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string Id { get; set; }
    }


    public class TrimIconDetailsResponse : IHasResponseStatus
    {
        public TrimIconDetailsResponse()
        {
            this.TrimIcons = new TrimIcon[] { };
            this.ResponseStatus = new ResponseStatus{};
        }
        public TrimIcon[] TrimIcons { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
