/*
 * Request DTO for deleting a Location. It implements IMainObjectActionRequest directly instead of
 * deriving from BaseMainObjectMethod, so it declares its own TrimType and main-object slot. The
 * constructor presets TrimType to Location, and the optional fields choose a replacement location
 * and whether requests, access controls, email addresses and associations are removed or copied to
 * it.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[Api(Description = "Delete a Location.")]
	[DataContract]
	[MainActionRoute("Delete")]
	public class DeleteLocation : IMainObjectActionRequest, IReturnVoid
	{
		public DeleteLocation() { this.TrimType = BaseObjectTypes.Location; }

		/// <summary>
		/// Serialized as "TrimType", so a value posted in the request replaces the Location default
		/// set by the constructor.
		/// </summary>
		[DataMember(Name = "TrimType")]
		public BaseObjectTypes TrimType { get; set; }
		/// <summary>
		/// setMainObject and getMainObject share _mainObect, which has no DataMember and so never
		/// appears on the wire. It stays null until setMainObject is called.
		/// </summary>
		public void setMainObject(Object record) { _mainObect = record; }
		public Object getMainObject() { return this._mainObect; }
		private Object _mainObect;


		[ApiMember(Name = "Id", DataType = "string", IsRequired = true, Verb = "POST",
			Description = "Uri or name of the Location.")]
		[DataMember(Name = "Id")]
		public string Id { get; set; }

		/// <summary>
		/// The metadata advertises an integer, although the property is a LocationRef.
		/// </summary>
		[ApiMember(Name = "DeleteLocationReplaceLocationWith", DataType = "integer",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteLocationReplaceLocationWith")]
		public LocationRef ReplaceLocationWith { get; set; }

		/// <summary>
		/// Each of these boolean flags reads as false when omitted.
		/// </summary>
		[ApiMember(Name = "DeleteLocationRemoveAnyRequests", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteLocationRemoveAnyRequests")]
		public bool RemoveAnyRequests { get; set; }

		[ApiMember(Name = "DeleteLocationRemoveAnyAccessControls", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteLocationRemoveAnyAccessControls")]
		public bool RemoveAnyAccessControls { get; set; }

		[ApiMember(Name = "DeleteLocationCopyEmailAddressesToReplacement", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteLocationCopyEmailAddressesToReplacement")]
		public bool CopyEmailAddressesToReplacement { get; set; }

		[ApiMember(Name = "DeleteLocationCopyAssociationsToReplacement", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteLocationCopyAssociationsToReplacement")]
		public bool CopyAssociationsToReplacement { get; set; }
	}
	#endregion DTOs
}
