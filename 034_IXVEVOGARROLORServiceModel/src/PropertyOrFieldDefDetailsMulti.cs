/*
 * Declares the /PropertyDefs GET contract, which fetches property and field definitions for
 * several object types in one call and can also return user option property definitions. The
 * request lists its object types in TrimType. The response holds its results in two dictionaries
 * plus a status, and the constructor creates all three, so none is null unless a service replaces
 * it.
 */
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <response>
    /// <returns name="PropertiesAndFields">Property and Field definitions for all requested object types</returns> 
    /// </response>
    [Route("/PropertyDefs", "GET")]
    [Api(Description="Multiple lists of Property and user defined field definitions available by object type.")]
    public class PropertyOrFieldDefDetailsMulti : BasePropertyOrFieldDefDetails, IReturn<PropertyOrFieldDefDetailsMultiResponse>
    {
        /// <summary>
        /// Takes an array, unlike the single-type PropertyDef request, and is marked as
        /// multi-valued in the API metadata so the query can repeat the type.
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="One or more TRIM Base object types.", ParameterType="query", DataType="string", IsRequired=true, Verb="GET", AllowMultiple=true)]
        public BaseObjectTypes[] TrimType { get; set; }


        /// <summary>
        /// Specify true to include a complete list of user options property definitions
        /// </summary>
        [ApiMember(Name="IncludeUserOptions", Description="True to also include all property definitions for User Options.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool IncludeUserOptions { get; set; }
    }


    public class PropertyOrFieldDefDetailsMultiResponse : IHasResponseStatus
    {
        public PropertyOrFieldDefDetailsMultiResponse()
        {
            this.PropertiesAndFields = new PropertiesDictionary();
            // Created empty even when IncludeUserOptions is false, so it is an empty dictionary
            // rather than null unless a service fills it.
            this.UserOptionsProperties = new UserOptionPropertiesDictionary();
            this.ResponseStatus = new ResponseStatus{};
        }
        public PropertiesDictionary PropertiesAndFields { get; set; }
        public UserOptionPropertiesDictionary UserOptionsProperties { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
