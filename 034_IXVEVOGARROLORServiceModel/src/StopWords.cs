using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of StopWord objects.
    /// </summary>
    [Route("/StopWord", "GET")]
    [Api("Fetch a collection of StopWords filtered using a search string.")]
    public class StopWords : TrimMainObjectSearch, IReturn<StopWordsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StopWords()
        {
            // The /StopWord route has no type segment, so the type is fixed here for every
            // request.
            TrimType = BaseObjectTypes.StopWord;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of StopWord objects.
    /// </summary>
    public class StopWordsResponse : TrimMainObjectSearchResponse<StopWord>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StopWordsResponse()
        {
            // Keep this type matching the StopWord item type the response is declared with.
            TrimType = BaseObjectTypes.StopWord;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of StopWord objects by uri.
    /// </summary>
    [Route("/StopWord/{Id*}", "GET")]
    [Api("Fetch a single StopWord by Uri or Name.")]
    public class StopWordFind : TrimMainObjectByUri, IReturn<StopWordsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StopWordFind()
        {
            // The {Id*} wildcard takes the rest of the path; a single match still comes back in
            // the collection response.
            TrimType = BaseObjectTypes.StopWord;
        }
    }
}
