using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of Space objects.
    /// </summary>
    [Route("/Space", "GET")]
    [Api("Fetch a collection of Spaces filtered using a search string.")]
    public class Spaces : TrimMainObjectSearch, IReturn<SpacesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Spaces()
        {
            // The /Space route has no type segment, so the type is fixed here.
            TrimType = BaseObjectTypes.Space;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of Space objects.
    /// </summary>
    public class SpacesResponse : TrimMainObjectSearchResponse<Space>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SpacesResponse()
        {
            // Keep this type matching the Space item type the response is declared with.
            TrimType = BaseObjectTypes.Space;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of Space objects by uri.
    /// </summary>
    [Route("/Space/{Id*}", "GET")]
    [Api("Fetch a single Space by Uri or Name.")]
    public class SpaceFind : TrimMainObjectByUri, IReturn<SpacesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SpaceFind()
        {
            // The {Id*} wildcard takes the rest of the path, so a Uri or Name may contain slashes.
            TrimType = BaseObjectTypes.Space;
        }
    }
}
