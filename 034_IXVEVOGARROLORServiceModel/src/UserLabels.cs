using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of UserLabel objects.
    /// </summary>
    [Route("/UserLabel", "GET")]
    [Api("Fetch a collection of UserLabels filtered using a search string.")]
    public class UserLabels : TrimMainObjectSearch, IReturn<UserLabelsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserLabels()
        {
            // The /UserLabel route carries no type segment, so the constructor fixes the type for
            // every request.
            TrimType = BaseObjectTypes.UserLabel;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of UserLabel objects.
    /// </summary>
    public class UserLabelsResponse : TrimMainObjectSearchResponse<UserLabel>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserLabelsResponse()
        {
            // Keep this type matching the UserLabel item type the response is declared with.
            TrimType = BaseObjectTypes.UserLabel;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of UserLabel objects by uri.
    /// </summary>
    [Route("/UserLabel/{Id*}", "GET")]
    [Api("Fetch a single UserLabel by Uri or Name.")]
    public class UserLabelFind : TrimMainObjectByUri, IReturn<UserLabelsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserLabelFind()
        {
            // The {Id*} wildcard takes the rest of the path, so a Uri or Name may contain slashes.
            TrimType = BaseObjectTypes.UserLabel;
        }
    }
}
