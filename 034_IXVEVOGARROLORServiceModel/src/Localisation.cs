/*
 * Declares the contract for an endpoint at /Localisation, reachable by GET or POST, that takes a
 * regular expression and returns the matching localised strings in a dictionary.
 */
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <response>
    /// <returns name="Messages">Localised Messages</returns> 
    /// </response>
    [Route("/Localisation", "GET,POST")]
    [Api(Description="Fetch Localised Strings for one or more of the items identified in MessageIds.")]
    public class Localisation : ISDKObjectRequest, IReturn<LocalisationResponse>
    {
        /// <summary>
        /// IsRequired only marks the field as required in the API metadata, so a request without a
        /// pattern still arrives with this set to null.
        /// </summary>
        [ApiMember(Name="MatchMessages", Description="A regular expression identifying which localised strings to fetch. Example ^web_.* to fetch all MessageIds starting with 'web_'. ", ParameterType="query", DataType="string", IsRequired=true, Verb="GET,POST")]
        public string MatchMessages { get; set; }
    }


    public class LocalisationResponse : IHasResponseStatus
    {
        /// <summary>
        /// Both members start non-null, so a service can add messages or set status without null
        /// checks.
        /// </summary>
        public LocalisationResponse()
        {
            this.Messages = new MessagesDictionary();
            this.ResponseStatus = new ResponseStatus{};
        }
        public MessagesDictionary Messages { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
