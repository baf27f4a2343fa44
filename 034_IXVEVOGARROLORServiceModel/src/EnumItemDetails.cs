using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Get the Key/Caption pairs for one or more TRIM Base Enumerations
    /// </summary>
    /// <response>
    /// <returns name="EnumItems">The Key/Caption pairs for each enum requested</returns> 
    /// </response>
    [Route("/EnumItem", "GET")]
    [Api(Description="Fetch metadata for one or more Enums, includes a Caption for each item.")]
    public class EnumItemDetails : ISDKObjectRequest, IReturn<EnumItemDetailsResponse>
    {
        /// <summary>
        /// If there is a custom enum value for which no caption has been set then this can be used to leave the custom item out of the result.
        /// </summary>
        [ApiMember(Name="ExcludeUneditedCustomValues", Description="Specify true to filter out any custom enum values that have not been given a Caption.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool ExcludeUneditedCustomValues { get; set; }
        /// <summary>
        /// An array of one or more enumerations for which metadata should be returned
        /// </summary>
        [ApiAllowableValues("Enums", typeof(AllEnumerations))]
        [ApiMember(Name="Enums", Description="The Enums for which to fetch metadata.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET", AllowMultiple=true)]
        public AllEnumerations[] Enums { get; set; }
    }


    /// <summary>
    /// EnumItems is never null after construction, so a request with no Enums gets back an empty
    /// dictionary.
    /// </summary>
    public class EnumItemDetailsResponse : IHasResponseStatus
    {
        public EnumItemDetailsResponse()
        {
            this.EnumItems = new EnumItemDetailDictionary {};
            this.ResponseStatus = new ResponseStatus{};
        }
        public EnumItemDetailDictionary EnumItems { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
