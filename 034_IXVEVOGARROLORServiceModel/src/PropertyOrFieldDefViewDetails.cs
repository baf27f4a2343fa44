using System.Collections.Generic;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Details of available Property Definitions
    /// </summary>
    /// <response>
    /// <returns name="ViewList">Available Properties and User Defined Fields</returns> 
    /// </response>
    [Route("/PropertyDefView", "GET,POST")]
    [Api(Description="A list of Property and user defined field definitions available by object type.")]
    public class PropertyOrFieldDefViewDetails : BasePropertyOrFieldDefDetails, IReturn<PropertyOrFieldDefViewDetailsResponse>
    {
        /// <summary>
        /// Like PropertyDef, but this route also accepts POST and adds fields for changing a saved
        /// view.
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="The object type for which to return a list of property and field definitions.", ParameterType="query", DataType="string", IsRequired=true, Verb="GET,POST")]
        public BaseObjectTypes TrimType { get; set; }


        /// <summary>
        /// Optionally specify an ObjectId for which to return properties and fields, this will limit the fields to
        /// those that are appropriate for the object (see IsAvailableFor method on the Field object)
        /// </summary>
        [ApiMember(Name="ForObject", Description="The object for which to return a list of property and field definitions.", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET,POST")]
        public long ForObject { get; set; }


        /// <summary>
        /// The child object type for which to return a list of properties and fields
        /// </summary>
        [ApiAllowableValues("ChildObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name="ChildObjectType", Description="The child object type for which to return a list of property and field definitions.", ParameterType="query", DataType="string", IsRequired=true, Verb="GET,POST")]
        public BaseObjectTypes ChildObjectType { get; set; }


        /// <summary>
        /// Optionally specify a ChildObjectId for which to return properties and fields, this will limit the fields to
        /// those that are appropriate for the child object (see IsAvailableFor method on the Field object)
        /// </summary>
        [ApiMember(Name="ForChildObject", Description="", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET,POST")]
        public long? ForChildObject { get; set; }


        /// <summary>
        /// OldView and NewView are free strings, and the contract does not check their format or
        /// that they differ.
        /// </summary>
        [ApiMember(Name="OldView", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
        public string OldView { get; set; }


        [ApiMember(Name="NewView", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
        public string NewView { get; set; }

        /// <summary>
        /// IsDelete and IsFav default to false, so a request that leaves them out is neither a
        /// delete nor a favourite.
        /// </summary>
        [ApiMember(Name="IsDelete", Description="", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET,POST")]
        public bool IsDelete { get; set; } = false;

        [ApiMember(Name="IsFav", Description="", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET,POST")]
        public bool IsFav { get; set; } = false;
    }


    /// <summary>
    /// ViewList starts empty, so a request that matches no views returns an empty list.
    /// </summary>
    public class PropertyOrFieldDefViewDetailsResponse : IHasResponseStatus
    {
        public PropertyOrFieldDefViewDetailsResponse()
        {
            this.ViewList = new List<string>{};
            this.ResponseStatus = new ResponseStatus{};
        }
        public List<string> ViewList { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
