using System;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/ApplicationSettings", "GET")]
    [Api(Description="Get the Content Manager TrimApplication.")]
    public class ApplicationSettings : IReturn<ApplicationSettingsResponse>
    {
    }


    /// <summary>
    /// Timezones and SupportedLanguages have no defaults and may be null in the response.
    /// </summary>
    public class ApplicationSettingsResponse : IHasResponseStatus
    {
        public ApplicationSettingsResponse()
        {
            this.ResponseStatus = new ResponseStatus{};
        }

        /// <summary>
        ///  A collection of timezones for the application
        /// </summary>
        public string[] Timezones { get; set; }

        /// <summary>
        ///  The language pack defaults for the application
        /// </summary>
        public Language[] SupportedLanguages { get; set; }

        public int Version { get; set; }
        
        public string SoftwareVersion { get; set; }
        
        public ResponseStatus ResponseStatus { get; set; }
    }

}
