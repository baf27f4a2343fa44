using System.Runtime.Serialization;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace IXVEVO.GARROLOR.ServiceModel
{
	//[ ActivityAuthorization]
	// TRIM SDK Schema based web service for: ActivityAuthorization

	/// <summary>Required to support the Activity authorization functionality.</summary>
	[DataContract()]
	public class ActivityAuthorizationRef
		: TrimChildObject

	{
		/// <summary>
		/// Marks this child object as an activity authorization. Both PropertyIds keys in this
		/// class are prefixed ActivityAuthorization to match this type.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityAuthorization; }
#region "Reference Member Declaration Section"

		// Doc: User that has authorized the Activity.
		private TrimStringObject _authorizedBy;
		///	<summary>User that has authorized the Activity.</summary>
		[DataMember(Name = "ActivityAuthorizationAuthorizedBy")]
		[ApiMember(Name = "ActivityAuthorizationAuthorizedBy", DataType = "string", IsRequired = true, Verb = "GET" )]
		public TrimStringObject AuthorizedBy { get { _authorizedBy = setPropertyValue(_authorizedBy, PropertyIds.ActivityAuthorizationAuthorizedBy); return _authorizedBy; } set { _authorizedBy = value; } }

		// Doc: Date that the Activity was authorized.
		private TrimDateTime _authorizedOn;
		///	<summary>Date that the Activity was authorized.</summary>
		[DataMember(Name = "ActivityAuthorizationAuthorizedOn")]
		[ApiMember(Name = "ActivityAuthorizationAuthorizedOn", DataType = "object", IsRequired = false, Verb = "GET" )]
		public TrimDateTime AuthorizedOn { get { _authorizedOn = setPropertyValue(_authorizedOn, PropertyIds.ActivityAuthorizationAuthorizedOn); return _authorizedOn; } set { _authorizedOn = value; } }

#endregion

	}

}
