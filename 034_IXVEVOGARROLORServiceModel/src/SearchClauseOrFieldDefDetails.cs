using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Details of available search clause/search column definitions
    /// </summary>
    /// <response>
    /// <returns name="SearchClauseOrFieldDefs">Available Search Clause and Field Definitions</returns> 
    /// </response>
    [Route("/SearchClauseOrFieldDef", "GET")]
    [Api(Description="Multiple lists of search clause and field definitions available by object type.")]
    public class SearchClauseOrFieldDefDetails : ISDKObjectRequest, IReturn<SearchClauseOrFieldDefDetailsResponse>
    {
        /// <summary>
        /// The object type for which to return a list of search clauses and fields
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="The object type for which to return a list of search clause and field definitions.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public BaseObjectTypes TrimType { get; set; }
    }


    /// <summary>
    /// Same empty-array default as SearchClauseDefDetailsResponse, so clients can iterate without a
    /// null check.
    /// </summary>
    public class SearchClauseOrFieldDefDetailsResponse : IHasResponseStatus
    {
        public SearchClauseOrFieldDefDetailsResponse()
        {
            this.SearchClauseOrFieldDefs = new SearchClauseOrFieldDef[] { };
            this.ResponseStatus = new ResponseStatus{};
        }
        public SearchClauseOrFieldDef[] SearchClauseOrFieldDefs { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
