using System;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Details of object context menus.
    /// </summary>
    /// <response>
    /// <returns name="ObjectMenus">Object Context Menus</returns> 
    /// </response>
    [Route("/ObjectMenu", "GET")]
    [Api(Description="Complete context menu for an object type.")]
    public class ObjectMenuDetails : ISDKObjectRequest, IReturn<ObjectMenuDetailsResponse>
    {
        /// <summary>
        /// The object type for which to return a menu
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="The object type for which to return a menu.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public BaseObjectTypes TrimType { get; set; }


        /// <summary>
        /// Set this to true to get the WebClient menu for the object type
        /// </summary>
        [ApiMember(Name="WebClientMenu", Description="Specify true to get the Web Client menu details.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool WebClientMenu { get; set; }


        /// <summary>
        /// Set this to true to get the Z(ero)F(ootprint)Client menu for the object type
        /// </summary>
        [ApiMember(Name="ZeroFootprintClientMenu", Description="Specify true to get the Zero Footprint client menu details.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool ZeroFootprintClientMenu { get; set; }
    }


    /// <summary>
    /// The array default means a type with no menu gives [] rather than null.
    /// </summary>
    public class ObjectMenuDetailsResponse : IHasResponseStatus
    {
        public ObjectMenuDetailsResponse()
        {
            this.ObjectMenus = new MenuItem[] { };
            this.ResponseStatus = new ResponseStatus{};
        }
        public MenuItem[] ObjectMenus { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
