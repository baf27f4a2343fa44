using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Details of available Property Definitions
    /// </summary>
    /// <response>
    /// <returns name="PropertiesAndFields">Available Properties and User Defined Fields</returns> 
    /// </response>
    [Route("/PropertyDef", "GET")]
    [Api(Description="A list of Property and user defined field definitions available by object type.")]
    public class PropertyOrFieldDefDetails : BasePropertyOrFieldDefDetails, IReturn<PropertyOrFieldDefDetailsResponse>
    {
        /// <summary>
        /// The object type for which to return a list of properties and fields
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="The object type for which to return a list of property and field definitions.", ParameterType="query", DataType="string", IsRequired=true, Verb="GET")]
        public BaseObjectTypes TrimType { get; set; }


        /// <summary>
        /// Optionally specify an ObjectId for which to return properties and fields, this will limit the fields to
        /// those that are appropriate for the object (see IsAvailableFor method on the Field object)
        /// </summary>
        [ApiMember(Name="ForObject", Description="The object for which to return a list of property and field definitions.", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET")]
        public long ForObject { get; set; }


        /// <summary>
        /// The child object type for which to return a list of properties and fields
        /// </summary>
        [ApiAllowableValues("ChildObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name="ChildObjectType", Description="The child object type for which to return a list of property and field definitions.", ParameterType="query", DataType="string", IsRequired=true, Verb="GET")]
        public BaseObjectTypes ChildObjectType { get; set; }


        /// <summary>
        /// Optionally specify a ChildObjectId for which to return properties and fields, this will limit the fields to
        /// those that are appropriate for the child object (see IsAvailableFor method on the Field object)
        /// </summary>
        [ApiMember(Name="ForChildObject", Description="", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET")]
        public long? ForChildObject { get; set; }
    }


    /// <summary>
    /// PropertiesAndFields is created in the constructor, so an empty result serialises as an empty
    /// list.
    /// </summary>
    public class PropertyOrFieldDefDetailsResponse : IHasResponseStatus
    {
        public PropertyOrFieldDefDetailsResponse()
        {
            this.PropertiesAndFields = new PropertyOrFieldDefList();
            this.ResponseStatus = new ResponseStatus{};
        }
        public PropertyOrFieldDefList PropertiesAndFields { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
