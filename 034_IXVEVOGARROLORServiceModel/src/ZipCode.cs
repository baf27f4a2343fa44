using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of ZipCode objects.
    /// </summary>
    [Route("/ZipCode", "GET")]
    [Api("Fetch a collection of ZipCodes filtered using a search string.")]
    public class ZipCodes : TrimMainObjectSearch, IReturn<ZipCodesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ZipCodes()
        {
            // The /ZipCode route has no type segment, so the type is fixed here for every request.
            TrimType = BaseObjectTypes.ZipCode;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of ZipCode objects.
    /// </summary>
    public class ZipCodesResponse : TrimMainObjectSearchResponse<ZipCode>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ZipCodesResponse()
        {
            // Keep this type matching the ZipCode item type the response is declared with.
            TrimType = BaseObjectTypes.ZipCode;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of ZipCode objects by uri.
    /// </summary>
    [Route("/ZipCode/{Id*}", "GET")]
    [Api("Fetch a single ZipCode by Uri or Name.")]
    public class ZipCodeFind : TrimMainObjectByUri, IReturn<ZipCodesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ZipCodeFind()
        {
            // The {Id*} wildcard takes the rest of the path, so a Uri or Name may contain slashes.
            TrimType = BaseObjectTypes.ZipCode;
        }
    }
}
