using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of WorkingCopy objects.
    /// </summary>
    [Route("/WorkingCopy", "GET")]
    [Api("Fetch a collection of WorkingCopys filtered using a search string.")]
    public class WorkingCopys : TrimMainObjectSearch, IReturn<WorkingCopysResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkingCopys()
        {
            // The /WorkingCopy route has no type segment, so the constructor fixes the type for
            // every request made from this class.
            TrimType = BaseObjectTypes.WorkingCopy;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of WorkingCopy objects.
    /// </summary>
    public class WorkingCopysResponse : TrimMainObjectSearchResponse<WorkingCopy>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkingCopysResponse()
        {
            // Keep this type matching the WorkingCopy item type the response is declared with.
            TrimType = BaseObjectTypes.WorkingCopy;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of WorkingCopy objects by uri.
    /// </summary>
    [Route("/WorkingCopy/{Id*}", "GET")]
    [Api("Fetch a single WorkingCopy by Uri or Name.")]
    public class WorkingCopyFind : TrimMainObjectByUri, IReturn<WorkingCopysResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkingCopyFind()
        {
            // The {Id*} wildcard takes the rest of the path; a single match still comes back in
            // the collection response.
            TrimType = BaseObjectTypes.WorkingCopy;
        }
    }
}
