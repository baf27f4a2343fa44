/*
 * Request DTO for deleting a user label by Uri or name. The constructor presets TrimType to
 * UserLabel, and the main-object slot is kept out of serialization.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs


	[Api(Description = "Delete a User Label.")]
	[DataContract]
	[MainActionRoute("Delete")]
	public class DeleteUserLabel : IMainObjectActionRequest, IReturnVoid
	{
		public DeleteUserLabel() { this.TrimType = BaseObjectTypes.UserLabel; }

		[DataMember(Name = "TrimType")]
		public BaseObjectTypes TrimType { get; set; }
		/// <summary>
		/// Holds whatever setMainObject last stored, and is null before that.
		/// </summary>
		public void setMainObject(Object record) { _mainObect = record; }
		public Object getMainObject() { return this._mainObect; }
		private Object _mainObect;


		[ApiMember(Name = "Id", DataType = "string", IsRequired = true, Verb = "POST",
			Description = "Uri or name of the User Label.")]
		[DataMember(Name = "Id")]
		public string Id { get; set; }

		/// <summary>
		/// An omitted value arrives as false. The wire name is "DeleteUserLabelDeleteLowerLevels".
		/// </summary>
		[ApiMember(Name = "DeleteUserLabelDeleteLowerLevels", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "")]
		[DataMember(Name = "DeleteUserLabelDeleteLowerLevels")]
		public bool DeleteLowerLevels { get; set; }
	}
	#endregion DTOs
}
