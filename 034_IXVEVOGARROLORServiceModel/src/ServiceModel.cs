/*
 * Declares ServiceStack request and response types for three Google Drive routes: listing items,
 * uploading and deleting. Each request carries a Route attribute that maps its URL and verbs onto
 * the class, and IReturn<T> ties it to its response type so typed clients know what to
 * deserialize. Every response implements IHasResponseStatus and builds its ResponseStatus in the
 * constructor, so a new response never holds a null status. The ApiMember attributes only describe
 * properties for the service metadata. Request values bind to properties by matching names. The
 * small parameter classes at the end each give one property a prefixed DataMember name.
 */
using ServiceStack;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region RecordAPIServices

    [Route("/GoogleDriveItems", "GET,POST")]
	[ApiAttribute(Description = "None")]
	public partial class GoogleDriveItems
		: ISDKObjectRequest
		, IReturn<GoogleDriveItemsResponse>
	{

		/// <summary>
		///The URL of the Drive Item
		/// </summary>
        [ApiMemberAttribute(Name="Url", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="The URL of the Drive Item")]
		public string Url
		{ get; set; }
		
		/// <summary>
		///User Id for Google Drive
		/// </summary>
        [ApiMemberAttribute(Name="UserId", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="User Id for Google Drive")]
		public string UserId
		{ get; set; }
		
		/// <summary>
		///Folder Id for the Drive Item
		/// </summary>
        [ApiMemberAttribute(Name="FolderId", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="Folder Id for the Drive Item")]
		public string FolderId
		{ get; set; }
		
		/// <summary>
		///When fetching Record Only the parent to allow us to find any checkin places.
		/// </summary>
        [ApiMemberAttribute(Name="ParentId", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="When fetching Record Only the parent to allow us to find any checkin places.")]
		public string ParentId
		{ get; set; }
		
		/// <summary>
		///Id of the item to get.
		/// </summary>
        [ApiMemberAttribute(Name="ItemId", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="Id of the item to get.")]
		public string ItemId
		{ get; set; }
		
		/// <summary>
		///DriveId to use when getting folder children.
		/// </summary>
        [ApiMemberAttribute(Name="DriveId", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="DriveId to use when getting folder children.")]
		public string DriveId
		{ get; set; }
		
        /// <summary>
        /// Search, like every member here, is marked not required. When a request leaves a string
        /// out, it stays null.
        /// </summary>
        [ApiMemberAttribute(Name="Search", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="")]
		public string Search
		{ get; set; }
		
        /// <summary>
        /// The bool flags below stay false unless the request sets them. A missing flag therefore
        /// reads the same as an explicit false.
        /// </summary>
        [ApiMemberAttribute(Name="InTrim", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="")]
		public bool InTrim
		{ get; set; }
		
        [ApiMemberAttribute(Name="RecordOnly", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="")]
		public bool RecordOnly
		{ get; set; }
		
        [ApiMemberAttribute(Name="PlaceOnly", DataType="boolean", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="")]
		public bool PlaceOnly
		{ get; set; }
		
        /// <summary>
        /// NextLink is carried as an opaque string. Nothing in this class builds, parses or checks
        /// it.
        /// </summary>
        [ApiMemberAttribute(Name="NextLink", DataType="string", IsRequired=false, Verb= "GET,POST", ParameterType="query", AllowMultiple=false, Description="")]
		public string NextLink
		{ get; set; }
	}


	public partial class GoogleDriveItemsResponse 
        : IHasResponseStatus
	{
        public GoogleDriveItemsResponse()
        {
			// Creating the status up front lets handlers write error details into it without first
			// checking for null.
			this.ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
	}

	#endregion
	

	#region

    [Route("/GoogleDriveUpload/{Uri}", "GET")]
	[ApiAttribute(Description = "None")]
	public partial class GoogleDriveUpload
		: ISDKObjectRequest
		, IReturn<GoogleDriveUploadResponse>
	{

        /// <summary>
        /// Uri is filled from the {Uri} path segment of the route, so the segment has to parse as a
        /// long. For /GoogleDriveUpload/42, Uri becomes 42.
        /// </summary>
        [ApiMemberAttribute(Name="Uri", DataType="integer", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public long Uri
		{ get; set; }
		
        [ApiMemberAttribute(Name="DatabaseId", DataType="string", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public string DatabaseId
		{ get; set; }
		
        /// <summary>
        /// Redirect and Preview default to false when the query does not supply them.
        /// </summary>
        [ApiMemberAttribute(Name="Redirect", DataType="boolean", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public bool Redirect
		{ get; set; }
		
        [ApiMemberAttribute(Name="Preview", DataType="boolean", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public bool Preview
		{ get; set; }
		
        /// <summary>
        /// FolderId and FolderName are independent strings. Either, both or neither may arrive.
        /// </summary>
        [ApiMemberAttribute(Name="FolderId", DataType="string", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public string FolderId
		{ get; set; }
		
        [ApiMemberAttribute(Name="FolderName", DataType="string", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public string FolderName
		{ get; set; }
		
        /// <summary>
        /// Emails is a single string. This class does not split it into separate addresses.
        /// </summary>
        [ApiMemberAttribute(Name="Emails", DataType="string", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public string Emails
		{ get; set; }
		
        [ApiMemberAttribute(Name="Comments", DataType="string", IsRequired=false, Verb= "GET", ParameterType="query", AllowMultiple=false, Description="")]
		public string Comments
		{ get; set; }
	}


	public partial class GoogleDriveUploadResponse 
        : IHasResponseStatus
	{
        public GoogleDriveUploadResponse()
        {
			// Starting from an empty array lets callers enumerate GoogleDriveUploads even when no
			// entry has been added.
			this.GoogleDriveUploads = new GoogleDriveItems[]{};
			this.ResponseStatus = new ResponseStatus();
        }

        /// <summary>
        /// The entries reuse the GoogleDriveItems request type as their element type, so each
        /// result carries the same fields as a list request.
        /// </summary>
        public GoogleDriveItems[] GoogleDriveUploads { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
	}

	#endregion
	

	#region

    [Route("/GoogleDriveDelete", "POST")]
	[ApiAttribute(Description = "None")]
	public partial class GoogleDriveDelete
		: ISDKObjectRequest
		, IReturn<GoogleDriveDeleteResponse>
	{

        /// <summary>
        /// The delete route has no {Uri} placeholder, so Uri must come from the query string or the
        /// POST body. If it is left unset it is 0.
        /// </summary>
        [ApiMemberAttribute(Name="Uri", DataType="integer", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public long Uri
		{ get; set; }
		
        [ApiMemberAttribute(Name="DriveId", DataType="string", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public string DriveId
		{ get; set; }
		
        [ApiMemberAttribute(Name="FolderId", DataType="string", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public string FolderId
		{ get; set; }
		
        /// <summary>
        /// MakeNewRevision, DiscardAnyChanges and KeepCheckedOut are all plain bools that default
        /// to false. A caller has to set each one explicitly to turn it on.
        /// </summary>
        [ApiMemberAttribute(Name="MakeNewRevision", DataType="boolean", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public bool MakeNewRevision
		{ get; set; }
		
        [ApiMemberAttribute(Name="ReadOnly", DataType="string", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public string ReadOnly
		{ get; set; }
		
        [ApiMemberAttribute(Name="Comments", DataType="string", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public string Comments
		{ get; set; }
		
        [ApiMemberAttribute(Name="DiscardAnyChanges", DataType="boolean", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public bool DiscardAnyChanges
		{ get; set; }
		
        [ApiMemberAttribute(Name="KeepCheckedOut", DataType="boolean", IsRequired=false, Verb= "POST", ParameterType="query", AllowMultiple=false, Description="")]
		public bool KeepCheckedOut
		{ get; set; }
	}


	public partial class GoogleDriveDeleteResponse 
        : IHasResponseStatus
	{
        public GoogleDriveDeleteResponse()
        {
			// The status is created up front here for the same reason as in the other responses,
			// so handlers can fill it in directly.
			this.ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
	}

	#endregion
	

	#region BaseClasses 


    /// <summary>
    /// Each class below wraps one property. Its DataMember name is the class stem, an underscore
    /// and the property name, so FromFileName is named RecordDataEntryForm_FromFileName.
    /// </summary>
    public class RecordDataEntryFormParameters
    {
        [DataMember(Name = "RecordDataEntryForm_FromFileName")]
        public string FromFileName { get; set; }
    }

    public class TextPageParameters
    {
        /// <summary>
        /// Number is an int, so an absent value reads as 0 rather than null.
        /// </summary>
        [DataMember(Name = "TextPage_Number")]
        public int Number { get; set; }
    }

    public class ContentRemovalsParameters
    {
        /// <summary>
        /// AfterThisDate is named ContentRemovals_AfterThisDate for serializers that honour
        /// DataMember names.
        /// </summary>
        [DataMember(Name = "ContentRemovals_AfterThisDate")]
        public TrimDateTime AfterThisDate { get; set; }
    }

    public class CanMakeInactiveParameters
    {
        /// <summary>
        /// NewInactiveDate follows the same pattern and is named CanMakeInactive_NewInactiveDate.
        /// </summary>
        [DataMember(Name = "CanMakeInactive_NewInactiveDate")]
        public TrimDateTime NewInactiveDate { get; set; }
    }

    public class EnabledActionCommandIdsParameters
    {
        /// <summary>
        /// SelectedRecordAction is a long and reads as 0 when it is not supplied.
        /// </summary>
        [DataMember(Name = "EnabledActionCommandIds_SelectedRecordAction")]
        public long SelectedRecordAction { get; set; }
    }



    #endregion
}
