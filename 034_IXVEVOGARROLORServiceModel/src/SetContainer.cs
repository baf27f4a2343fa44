/*
 * Request DTO that moves a record into a container. The constructor presets TrimType to Record,
 * NewContainer names the target container, and SetCurrentLocationToHome controls whether the
 * record is also enclosed.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[MainActionRoute]
	[Api(Description = "Puts this record inside the nominated container. The container record " +
		"must be of a record type with a higher container level than this record. If the " +
		"SetCurrentLocationToHome parameter is true, enclose the record in the container.")]
	[DataContract]
	public class SetContainer : BaseMainObjectMethod
	{

		public SetContainer()
		{
			this.TrimType = BaseObjectTypes.Record;
		}

		/// <summary>
		/// A RecordRef that the metadata advertises as an integer. It stays unset when omitted.
		/// </summary>
		[ApiMember(Name = "SetContainerNewContainer", DataType = "integer",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "SetContainerNewContainer")]
		public RecordRef NewContainer { get; set; }

		/// <summary>
		/// Defaults to false, so according to the route description the record is enclosed only
		/// when the caller sets this flag.
		/// </summary>
		[ApiMember(Name = "SetContainerSetCurrentLocationToHome", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "SetContainerSetCurrentLocationToHome")]
		public bool SetCurrentLocationToHome { get; set; }

	}
	#endregion
}
