/*
 * Generic delete request. Unlike the typed delete DTOs it has no constructor, so the object type
 * comes only from a posted TrimType. Without one, TrimType keeps the enum's default value.
 */
using System;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs
	/// <summary>
	/// Delete a TrimType.
	/// </summary>
	[Api(Description = "Delete an object.")]
	[DataContract]
	[MainActionRoute("Delete")]
	public class DeleteMainObject : IMainObjectActionRequest, IReturnVoid
	{
		[DataMember(Name = "TrimType")]
		public BaseObjectTypes TrimType { get; set; }
		public void setMainObject(Object record) { _mainObect = record; }
		public Object getMainObject() { return this._mainObect; }
		private Object _mainObect;

		[ApiMember(Name = "Id", DataType = "string", IsRequired = true, Verb = "POST",
			Description = "Uri or name of the object.")]
		[DataMember(Name = "Id")]
		public string Id { get; set; }
	}
	#endregion
}
