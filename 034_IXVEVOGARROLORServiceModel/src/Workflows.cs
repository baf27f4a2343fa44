using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of Workflow objects.
    /// </summary>
    [Route("/Workflow", "GET")]
    [Api("Fetch a collection of Workflows filtered using a search string.")]
    public class Workflows : TrimMainObjectSearch, IReturn<WorkflowsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Workflows()
        {
            // The /Workflow route has no type segment, so the type is fixed here for every
            // request.
            TrimType = BaseObjectTypes.Workflow;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of Workflow objects.
    /// </summary>
    public class WorkflowsResponse : TrimMainObjectSearchResponse<Workflow>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkflowsResponse()
        {
            // Keep this type matching the Workflow item type the response is declared with.
            TrimType = BaseObjectTypes.Workflow;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of Workflow objects by uri.
    /// </summary>
    [Route("/Workflow/{Id*}", "GET")]
    [Api("Fetch a single Workflow by Uri or Name.")]
    public class WorkflowFind : TrimMainObjectByUri, IReturn<WorkflowsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkflowFind()
        {
            // The {Id*} wildcard takes the rest of the path; a single match still comes back in
            // the collection response.
            TrimType = BaseObjectTypes.Workflow;
        }
    }
}
