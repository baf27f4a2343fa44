using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of WorkflowTemplate objects.
    /// </summary>
    [Route("/WorkflowTemplate", "GET")]
    [Api("Fetch a collection of WorkflowTemplates filtered using a search string.")]
    public class WorkflowTemplates : TrimMainObjectSearch, IReturn<WorkflowTemplatesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkflowTemplates()
        {
            // The /WorkflowTemplate route has no type segment, so the constructor fixes the type
            // for every request made from this class.
            TrimType = BaseObjectTypes.WorkflowTemplate;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of WorkflowTemplate objects.
    /// </summary>
    public class WorkflowTemplatesResponse : TrimMainObjectSearchResponse<WorkflowTemplate>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkflowTemplatesResponse()
        {
            // Keep this type matching the WorkflowTemplate item type the response is declared
            // with.
            TrimType = BaseObjectTypes.WorkflowTemplate;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of WorkflowTemplate objects by uri.
    /// </summary>
    [Route("/WorkflowTemplate/{Id*}", "GET")]
    [Api("Fetch a single WorkflowTemplate by Uri or Name.")]
    public class WorkflowTemplateFind : TrimMainObjectByUri, IReturn<WorkflowTemplatesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkflowTemplateFind()
        {
            // The {Id*} wildcard takes the rest of the path, so a Uri or Name may contain slashes.
            TrimType = BaseObjectTypes.WorkflowTemplate;
        }
    }
}
