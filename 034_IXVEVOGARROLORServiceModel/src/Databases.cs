using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a call to fetch the database information.
    /// </summary>
    [Api("Fetch the Database properties.")]
    [Route("/Database", "GET")]
    public class Databases : TrimMainObjectSearch, IReturn<DatabasesResponse>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Databases()
        {
            // The /Database route takes no type segment or search string, so the constructor fixes
            // the type for every request.
            TrimType = BaseObjectTypes.Database;
        }
    }

    /// <summary>
    /// Respond to a Database request.
    /// </summary>
    public class DatabasesResponse : TrimMainObjectSearchResponse<Database>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DatabasesResponse() : base() 
        {
        }
    }
}
