using System;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Get the attributes of a folder
    /// </summary>
    /// <response>
    /// <returns name="DriveItem">The drive item object</returns> 
    /// </response>
    [Route("/DriveItem", "GET")]
    [Api(Description="None")]
    public class DriveItem : BaseDriveItem, IReturn<DriveItemResponse>
    {
        /// <summary>
        /// The unique identifier of the drive item as a string, temp ids start with 'Temp-',
        /// Permanent ids represent the Uri property of the RecordV8
        /// </summary>
        [ApiMember(Name="Id", Description="The drive item", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string Id { get; set; }


        /// <summary>
        /// The drive item name, may differ from record title, due to custom reformatting
        /// </summary>
        [ApiMember(Name="Name", Description="The drive item", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string Name { get; set; }


        /// <summary>
        /// The drive item lastModifiedDateTime, represented as UTC time
        /// </summary>
        [ApiMember(Name="LastModifiedDateTime", Description="The drive item lastModifiedDateTime", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string LastModifiedDateTime { get; set; }


        /// <summary>
        /// Declared as string to the API docs but bound to the DriveItemType enum, so clients send
        /// the enum member name.
        /// </summary>
        [ApiMember(Name="DriveItemType", Description="The drive item type", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public DriveItemType DriveItemType { get; set; }


        /// <summary>
        /// Documented as a string although the property is a bool; a non-boolean query value will
        /// not bind.
        /// </summary>
        [ApiMember(Name="UpToDate", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public bool UpToDate { get; set; }


        /// <summary>
        /// This is the length of the stream needed on the GET request
        /// </summary>
        [ApiMember(Name="Size", Description="", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET")]
        public long Size { get; set; }


        /// <summary>
        /// Number of children, this is always zero for items
        /// </summary>
        [ApiMember(Name="ChildCount", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public int ChildCount { get; set; }


        /// <summary>
        /// An array of record Uris; DataType here says string, but each value must parse as a long.
        /// </summary>
        [ApiMember(Name="Uris", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public long[] Uris { get; set; }


        /// <summary>
        /// This is a representation of the content  and  metadata for the item, when this changes it usually means the
        /// content has changed in which case the user will need to checkout the item
        /// </summary>
        [ApiMember(Name="CTag", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string CTag { get; set; }


        /// <summary>
        /// The three CheckinPlace properties are bound by name like the other query members; left
        /// unset, each takes the enum's default value.
        /// </summary>
        [ApiMember(Name="FilesPlace", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public CheckinPlace FilesPlace { get; set; }


        [ApiMember(Name="UsersPlace", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public CheckinPlace UsersPlace { get; set; }


        [ApiMember(Name="PostsPlace", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public CheckinPlace PostsPlace { get; set; }


        /// <summary>
        /// We can add the record to the DriveItem response
        /// </summary>
        [ApiMember(Name="Record", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public Record Record { get; set; }


        /// <summary>
        /// We can add the folder, for a child, to the DriveItem response
        /// </summary>
        [ApiMember(Name="Folder", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public DriveItem Folder { get; set; }

        /// <summary>
        /// WebUrl and WebDavUrl are plain strings, and nothing in this contract checks that they
        /// are well-formed.
        /// </summary>
        [ApiMember(Name="WebUrl", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string WebUrl { get; set; }


        [ApiMember(Name="WebDavUrl", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string WebDavUrl { get; set; }

        [ApiMember(Name="UserHasAccess", Description="", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
        public bool UserHasAccess { get; set; }

        [ApiMember(Name="DriveId", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string DriveId { get; set; }

        [ApiMember(Name="ParentId", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string ParentId { get; set; }

        /// <summary>
        /// Graph specific property used when we pass document open requests to
        /// Office 365...(Word, Excel and PowerPoint).
        /// </summary>
        [ApiMember(Name="OfficeApp", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public string OfficeApp { get; set; }


        /// <summary>
        /// The last user (drive) to modify this item. 
        /// </summary>
        [ApiMember(Name="LastModifiedBy", Description="The last user to modify this item", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
        public DriveUser LastModifiedBy { get; set; }
    }


    /// <summary>
    /// The constructor creates ResponseStatus up front so callers can read or fill it without a
    /// null check.
    /// </summary>
    public class DriveItemResponse : IHasResponseStatus
    {
        public DriveItemResponse()
        {
            this.ResponseStatus = new ResponseStatus{};
        }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
