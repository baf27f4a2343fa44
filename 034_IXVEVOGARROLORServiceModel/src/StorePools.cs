using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch a collection of StorePools.
    /// </summary>
    [Route("/StorePool", "GET")]
    [Api("Fetch a collection of StorePools filtered using a search string.")]
    public class StorePools : TrimMainObjectSearch, IReturn<StorePoolsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StorePools()
        {
            // The /StorePool route carries no type segment, so the constructor fixes the type for
            // every request.
            TrimType = BaseObjectTypes.StorePool;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of StorePools.
    /// </summary>
    public class StorePoolsResponse : TrimMainObjectSearchResponse<StorePool>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StorePoolsResponse()
        {
            // Keep this type matching the StorePool item type the response is declared with.
            TrimType = BaseObjectTypes.StorePool;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of StorePool objects by uri.
    /// </summary>
    [Route("/StorePool/{Id*}", "GET")]
    [Api("Fetch a single StorePool by Uri or Name.")]
    public class StorePoolFind : TrimMainObjectByUri, IReturn<StorePoolsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StorePoolFind()
        {
            // The {Id*} wildcard takes the rest of the path, so a Uri or Name may contain slashes.
            TrimType = BaseObjectTypes.StorePool;
        }
    }

}
