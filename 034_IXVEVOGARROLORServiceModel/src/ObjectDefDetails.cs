using System;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Get the Object Definitions for one or more TRIM objects
    /// </summary>
    /// <response>
    /// <returns name="ObjectDefs">The Object Definitions</returns> 
    /// </response>
    [Route("/ObjectDef", "GET")]
    [Api(Description="Returns an array of Object Definitions, each one containing metadata about one of the Main Objects (e.g. Record, Location) or Child Objects (e.g. RecordRendition, RecordRevision)")]
    public class ObjectDefDetails : ISDKObjectRequest, IReturn<ObjectDefDetailsResponse>
    {
        /// <summary>
        /// Specify the subset of objects for which we return Object Definitions
        /// </summary>
        [ApiAllowableValues("ObjectType", typeof(TrimObjectType))]
        [ApiMember(Name="ObjectType", Description="All objects (Main and Child), just main objects, searchable objects only (those that make sense in a search menu) or those objects supported by the HPRM WebClient.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public TrimObjectType? ObjectType { get; set; }


        /// <summary>
        /// If we only want one object, specify the TRIM Object Type here.
        /// </summary>
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        [ApiMember(Name="TrimType", Description="If only one object type is required the object type for which to return a an ObjectDef.", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public BaseObjectTypes TrimType { get; set; }


        /// <summary>
        /// Set this to true to get details for the simple form
        /// </summary>
        [ApiMember(Name="SimpleForm", Description="There are objects for which there is a simplified and advanced form (e.g. Checkin Style) send true to get the simple form.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool SimpleForm { get; set; }


        /// <summary>
        /// Set this to false to exclude data entry form definitions
        /// </summary>
        [ApiMember(Name="IncludeDataEntryForms", Description="Should the data entry form definitions be returned as part of the ObjectDef.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool IncludeDataEntryForms { get; set; }


        /// <summary>
        /// Set this to false to exclude default search form definitions
        /// </summary>
        [ApiMember(Name="IncludeDefaultSearchForms", Description="Should the default search form definitions be returned as part of the ObjectDef.", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool IncludeDefaultSearchForms { get; set; }
    }


    /// <summary>
    /// ObjectDefs starts as an empty array, so serialisers emit [] rather than null when nothing
    /// matches.
    /// </summary>
    public class ObjectDefDetailsResponse : IHasResponseStatus
    {
        /// <summary>
        /// ObjectType is nullable, which lets the service tell "not sent" apart from the enum's
        /// first value; TrimType has no such distinction.
        /// </summary>
        public ObjectDefDetailsResponse()
        {
            this.ObjectDefs = new ObjectDef[] { };
            this.ResponseStatus = new ResponseStatus{};
        }
        public ObjectDef[] ObjectDefs { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
