using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch collection of TodoItem objects.
    /// </summary>
    [Route("/TodoItem", "GET")]
    [Api("Fetch a collection of TodoItems filtered using a search string.")]
    public class TodoItems : TrimMainObjectSearch, IReturn<TodoItemsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TodoItems()
        {
            TrimType = BaseObjectTypes.TodoItem;
        }
    }

    /// <summary>
    /// Represents the result of a request to fetch a collection of TodoItem objects.
    /// </summary>
    public class TodoItemsResponse : TrimMainObjectSearchResponse<TodoItem>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TodoItemsResponse()
        {
            TrimType = BaseObjectTypes.TodoItem;
        }
    }

    /// <summary>
    /// Represents a call to fetch collection of TodoItem objects by uri.
    /// </summary>
    [Route("/TodoItem/{Id*}", "GET")]
    [Api("Fetch a single TodoItem by Uri or Name.")]
    public class TodoItemFind : TrimMainObjectByUri, IReturn<TodoItemsResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TodoItemFind()
        {
            // The {Id*} wildcard takes the rest of the path; a single match still comes back in
            // the collection response.
            TrimType = BaseObjectTypes.TodoItem;
        }
    }
}
