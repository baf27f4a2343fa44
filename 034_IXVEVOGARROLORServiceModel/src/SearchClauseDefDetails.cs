using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Details of available search clause/search column definitions
    /// </summary>
    /// <response>
    /// <returns name="SearchClauseDefs">Available Search Clause Definitions</returns> 
    /// </response>
    [Route("/SearchClauseDef", "GET")]
    [Api(Description="Multiple lists of search clause definitions available by object type.")]
    public class SearchClauseDefDetails : ISDKObjectRequest, IReturn<SearchClauseDefDetailsResponse>
    {
        /// <summary>
        /// The object type for which to return a list of search clauses
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="The object type for which to return a list of search clause definitions.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public BaseObjectTypes TrimType { get; set; }
    }


    /// <summary>
    /// The empty array default keeps the result non-null when the TrimType has no clause
    /// definitions.
    /// </summary>
    public class SearchClauseDefDetailsResponse : IHasResponseStatus
    {
        public SearchClauseDefDetailsResponse()
        {
            this.SearchClauseDefs = new SearchClauseDef[] { };
            this.ResponseStatus = new ResponseStatus{};
        }
        public SearchClauseDef[] SearchClauseDefs { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
