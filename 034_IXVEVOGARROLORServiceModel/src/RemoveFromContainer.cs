/*
 * Request DTO for taking a record out of its container. The constructor presets TrimType to
 * Record.
 */
using System.Linq;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[MainActionRoute]
	[Api(Description = "Remove this record from it's current container and set it's home Location.")]
	[DataContract]
	public class RemoveFromContainer : BaseMainObjectMethod
	{

		public RemoveFromContainer()
		{
			this.TrimType = BaseObjectTypes.Record;
		}

		/// <summary>
		/// The metadata shows an integer, although the property is a LocationRef. It stays unset
		/// when not posted.
		/// </summary>
		[ApiMember(Name = "RemoveFromContainerNewHomeLocation", DataType = "integer",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "RemoveFromContainerNewHomeLocation")]
		public LocationRef NewHomeLocation { get; set; }

	}
	#endregion
}
