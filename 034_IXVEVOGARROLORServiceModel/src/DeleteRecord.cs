/*
 * Request DTO for deleting a record by Uri or name. The constructor presets TrimType to Record,
 * and two optional fields decide what happens to the record's contents.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[Api(Description = "Delete a Record.")]
	[DataContract]
	[MainActionRoute("Delete")]
	public class DeleteRecord : IMainObjectActionRequest, IReturnVoid
	{
		public DeleteRecord() { this.TrimType = BaseObjectTypes.Record; }

		/// <summary>
		/// A posted TrimType replaces the Record default.
		/// </summary>
		[DataMember(Name = "TrimType")]
		public BaseObjectTypes TrimType { get; set; }
		/// <summary>
		/// _mainObect is not a DataMember, so it exists only on the server side and is null until
		/// setMainObject runs.
		/// </summary>
		public void setMainObject(Object record) { _mainObect = record; }
		public Object getMainObject() { return this._mainObect; }
		private Object _mainObect;

		[ApiMember(Name = "Id", DataType = "string", IsRequired = true, Verb = "POST",
			Description = "Uri or name of the Record.")]
		[DataMember(Name = "Id")]
		public string Id { get; set; }

		/// <summary>
		/// The metadata advertises an integer, although the property is a LocationRef.
		/// </summary>
		[ApiMember(Name = "DeleteRecordNewHomeForContents", DataType = "integer", IsRequired = false,
			Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteRecordNewHomeForContents")]
		public LocationRef NewHomeForContents { get; set; }

		/// <summary>
		/// Left false when omitted.
		/// </summary>
		[ApiMember(Name = "DeleteRecordDeleteContents", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteRecordDeleteContents")]
		public bool DeleteContents { get; set; }
	}
	#endregion DTOs
}
