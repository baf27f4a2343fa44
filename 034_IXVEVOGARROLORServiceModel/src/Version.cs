/*
 * Declares GET /Version, with an empty request and a response carrying a numeric version, a
 * software version string and a status.
 */
using System;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/Version", "GET")]
    [Api(Description="Get the Content Manager Version.")]
    public class Version : IReturn<VersionResponse>
    {
    }


    public class VersionResponse : IHasResponseStatus
    {
        public VersionResponse()
        {
            this.ResponseStatus = new ResponseStatus{};
        }

        public int Version { get; set; }
        
        public string SoftwareVersion { get; set; }
        
        public ResponseStatus ResponseStatus { get; set; }
    }

}
