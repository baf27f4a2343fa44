namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Adds a free-text query to the standard search request.
    /// </summary>
    public interface ITrimQuerySearch : ITrimSearch
    {
        /// <summary>
        /// the query string parameter for the GET
        /// </summary>
        string q { get; set; }
    }
}
