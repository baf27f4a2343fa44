/*
 * Request DTO on a user label. The constructor presets TrimType to UserLabel, forObjectType picks
 * which object type's items are set, and objectUriList gives the complete list those items should
 * match.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[MainActionRoute]
	[Api(Description = "Allows you to set the list of items attached to this label (for the "
		+ "specified object type) to correspond to array passed in. You should only use "
		+ "this function for main object types that implement the ITrimLabels interface.")]
	[DataContract]
	public class SetItemsAs : BaseMainObjectMethod
	{
		public SetItemsAs()
		{
			this.TrimType = BaseObjectTypes.UserLabel;
		}

		/// <summary>
		/// Required, and posted as a BaseObjectTypes name. This differs from TrimType, which names
		/// the label itself rather than the items attached to it.
		/// </summary>
		[ApiMember(Name = "SetItemsAsforObjectType", DataType = "string",
			IsRequired = true, Verb = "POST", Description = "")]
		[ApiAllowableValues("SetItemsAsforObjectType", typeof(BaseObjectTypes))]
		[DataMember(Name = "SetItemsAsforObjectType")]
		public BaseObjectTypes forObjectType { get; set; }

		/// <summary>
		/// Numeric uris documented as DataType "object". The array is null when omitted.
		/// </summary>
		[ApiMember(Name = "SetItemsAsobjectUriList", DataType = "object",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "SetItemsAsobjectUriList")]
		public long[] objectUriList { get; set; }

	}
	#endregion
}
