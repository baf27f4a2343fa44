/*
 * Defines two DTOs. JurisdictionMemberRef derives from TrimChildObject and exposes one GET-tagged
 * Jurisdiction reference. JurisdictionRef is a main object reporting BaseObjectTypes.Jurisdiction.
 * In JurisdictionRef, the Active members pass plain string keys and have no ApiMember, while the
 * rest use PropertyIds.Jurisdiction keys. Both classes follow the shared pattern: each getter
 * stores setPropertyValue's result in its field and returns it.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Unlike the other classes in these files, this one derives from TrimChildObject rather than
	/// TrimMainObjectRef, while still overriding getTrimType.
	/// </summary>
	[DataContract]
	public class JurisdictionMemberRef : TrimChildObject
	{
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.JurisdictionMember;
		}

		/// <summary>
		/// The class's only property; it reads through the JurisdictionMemberJurisdiction key on
		/// every get.
		/// </summary>
		private TrimStringObject _jurisdiction;
		[DataMember(Name="JurisdictionMemberJurisdiction")]
		[ApiMember(Name="JurisdictionMemberJurisdiction", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Jurisdiction
		{
			get
			{
				_jurisdiction = this.setPropertyValue(_jurisdiction, PropertyIds.JurisdictionMemberJurisdiction);
				return _jurisdiction;
			}
			set
			{
				_jurisdiction = value;
			}
		}
	}

	[DataContract]
	public class JurisdictionRef : TrimMainObjectRef
	{
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.Jurisdiction;
		}

		/// <summary>
		/// Uses the same literal key "ActiveFrom" as HoldRef; only the prefixed wire name
		/// "JurisdictionActiveFrom" tells them apart in output.
		/// </summary>
		private TrimDateTime _activeFrom;
		[DataMember(Name="JurisdictionActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			get
			{
				_activeFrom = this.setPropertyValue(_activeFrom, "ActiveFrom");
				return _activeFrom;
			}
			set
			{
				_activeFrom = value;
			}
		}

		private TrimDateTime _activeTo;
		[DataMember(Name="JurisdictionActiveTo")]
		public TrimDateTime ActiveTo
		{
			get
			{
				_activeTo = this.setPropertyValue(_activeTo, "ActiveTo");
				return _activeTo;
			}
			set
			{
				_activeTo = value;
			}
		}

		private TrimStringProperty _activeDescription;
		[DataMember(Name="JurisdictionActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get
			{
				_activeDescription = this.setPropertyValue(_activeDescription, "ActiveDescription");
				return _activeDescription;
			}
			set
			{
				_activeDescription = value;
			}
		}

		/// <summary>
		/// IsActive, like the other Active members here, has no ApiMember, so it is serialized but
		/// not documented.
		/// </summary>
		private TrimProperty<bool> _isActive;
		[DataMember(Name="JurisdictionIsActive")]
		public TrimProperty<bool> IsActive
		{
			get
			{
				_isActive = this.setPropertyValue(_isActive, "IsActive");
				return _isActive;
			}
			set
			{
				_isActive = value;
			}
		}

		private TrimStringProperty _comments;
		[DataMember(Name="JurisdictionComments")]
		[ApiMember(Name="JurisdictionComments", DataType="string", IsRequired=false)]
		public TrimStringProperty Comments
		{
			get
			{
				_comments = this.setPropertyValue(_comments, PropertyIds.JurisdictionComments);
				return _comments;
			}
			set
			{
				_comments = value;
			}
		}

		private TrimStringProperty _description;
		[DataMember(Name="JurisdictionDescription")]
		[ApiMember(Name="JurisdictionDescription", DataType="string", IsRequired=true)]
		public TrimStringProperty Description
		{
			get
			{
				_description = this.setPropertyValue(_description, PropertyIds.JurisdictionDescription);
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// The documented allowed values are the names of the JurisdictionTypes enum, so changes to
		/// that enum change this metadata.
		/// </summary>
		private TrimProperty<JurisdictionTypes> _jurisdictionType;
		[DataMember(Name="JurisdictionJurisdictionType")]
		[ApiMember(Name="JurisdictionJurisdictionType", DataType="string", IsRequired=false)]
		[ApiAllowableValues("JurisdictionJurisdictionType", typeof(JurisdictionTypes))]
		public TrimProperty<JurisdictionTypes> JurisdictionType
		{
			get
			{
				_jurisdictionType = this.setPropertyValue(_jurisdictionType, PropertyIds.JurisdictionJurisdictionType);
				return _jurisdictionType;
			}
			set
			{
				_jurisdictionType = value;
			}
		}

		/// <summary>
		/// Members is a single string wrapper; nothing in this file ties it to
		/// JurisdictionMemberRef or parses it into a list.
		/// </summary>
		private TrimStringProperty _members;
		[DataMember(Name="JurisdictionMembers")]
		[ApiMember(Name="JurisdictionMembers", DataType="string", IsRequired=false)]
		public TrimStringProperty Members
		{
			get
			{
				_members = this.setPropertyValue(_members, PropertyIds.JurisdictionMembers);
				return _members;
			}
			set
			{
				_members = value;
			}
		}

		/// <summary>
		/// Name and Description are the two members marked IsRequired=true in this class.
		/// </summary>
		private TrimStringProperty _name;
		[DataMember(Name="JurisdictionName")]
		[ApiMember(Name="JurisdictionName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name
		{
			get
			{
				_name = this.setPropertyValue(_name, PropertyIds.JurisdictionName);
				return _name;
			}
			set
			{
				_name = value;
			}
		}
	}
}
