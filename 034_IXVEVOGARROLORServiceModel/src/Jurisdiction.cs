/*
 * Describes the request body for POST /Jurisdiction: a data contract whose serialized members are
 * named actions and Jurisdiction fields, with JurisdictionsResponse declared as the response type
 * for typed clients. Each field property wraps a private backing field. Its getter hands the
 * current field and a key to the setPropertyValue helper, stores the result back and returns it,
 * so reads do not simply return the field as set. Setters only assign. The action properties and
 * NotesUpdateType are plain auto-properties that carry exactly what the request supplied.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
	[Route("/Jurisdiction", "POST")]
	[Api("Update a Jurisdiction object.", BodyParameter = 0)]
	[DataContract]
	public partial class Jurisdiction : TrimMainObject, IReturn<JurisdictionsResponse>
	{
		#region Actions
		/// <summary>
		/// Action properties are auto-properties with no setPropertyValue call. With no Name on
		/// DataMember they serialize under the property name, for example SetUserLabel.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
		[MainActionRoute]
		public SetUserLabel SetUserLabel { get; set; }
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
		[MainActionRoute]
		public RemoveUserLabel RemoveUserLabel { get; set; }
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "SetActiveDateRange", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
		[MainActionRoute]
		public SetActiveDateRange SetActiveDateRange { get; set; }
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
		[MainActionRoute]
		public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
		[MainActionRoute]
		public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
		#endregion

		/// <summary>
		/// Gives the base class the object type these requests describe. A copy of this class for
		/// another type must change this value.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Jurisdiction; }
		private List<JurisdictionMember> _childMembers;
		[DataMember(Name = "ChildMembers")]
		public List<JurisdictionMember> ChildMembers
		{
			// The key here is the literal string "ChildMembers", not a PropertyIds member as used
			// by Comments, Description and the fields after them. The returned list replaces the
			// field on every read.
			get { _childMembers = this.setPropertyValue(_childMembers, "ChildMembers"); return _childMembers; }
			set { _childMembers = value; }
		}

		private TrimDateTime _activeFrom;
		/// <summary>
		/// The wire name differs from the property: ActiveFrom serializes as
		/// JurisdictionActiveFrom. Renaming the C# property leaves the contract unchanged, but
		/// editing Name changes what clients must send.
		/// </summary>
		[DataMember(Name = "JurisdictionActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			get { _activeFrom = this.setPropertyValue(_activeFrom, "ActiveFrom"); return _activeFrom; }
			set { _activeFrom = value; }
		}

		private TrimDateTime _activeTo;
		[DataMember(Name = "JurisdictionActiveTo")]
		public TrimDateTime ActiveTo
		{
			get { _activeTo = this.setPropertyValue(_activeTo, "ActiveTo"); return _activeTo; }
			set { _activeTo = value; }
		}

		private TrimStringProperty _activeDescription;
		[DataMember(Name = "JurisdictionActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get { _activeDescription = this.setPropertyValue(_activeDescription, "ActiveDescription"); return _activeDescription; }
			set { _activeDescription = value; }
		}

		private TrimProperty<bool> _isActive;
		[DataMember(Name = "JurisdictionIsActive")]
		public TrimProperty<bool> IsActive
		{
			get { _isActive = this.setPropertyValue(_isActive, "IsActive"); return _isActive; }
			set { _isActive = value; }
		}

		/// <summary>
		/// Unlike the fields around it, this has no backing field and skips setPropertyValue, so
		/// reading it returns whatever was last assigned.
		/// </summary>
		[DataMember(Name = "NotesUpdateType")]
		[ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
		[ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		private TrimStringProperty _comments;
		[DataMember(Name = "JurisdictionComments")]
		[ApiMember(Name = "JurisdictionComments", DataType = "string", IsRequired = false)]
		public TrimStringProperty Comments
		{
			get { _comments = this.setPropertyValue(_comments, PropertyIds.JurisdictionComments); return _comments; }
			set { _comments = value; }
		}

		private TrimStringProperty _description;
		/// <summary>
		/// IsRequired on ApiMember only marks Description and Name as required in the API metadata.
		/// Nothing in this class checks that they are present.
		/// </summary>
		[DataMember(Name = "JurisdictionDescription")]
		[ApiMember(Name = "JurisdictionDescription", DataType = "string", IsRequired = true)]
		public TrimStringProperty Description
		{
			get { _description = this.setPropertyValue(_description, PropertyIds.JurisdictionDescription); return _description; }
			set { _description = value; }
		}

		private TrimProperty<JurisdictionTypes> _jurisdictionType;
		[DataMember(Name = "JurisdictionJurisdictionType")]
		[ApiAllowableValues("JurisdictionJurisdictionType", typeof(JurisdictionTypes))]
		[ApiMember(Name = "JurisdictionJurisdictionType", DataType = "string", IsRequired = false)]
		public TrimProperty<JurisdictionTypes> JurisdictionType
		{
			get { _jurisdictionType = this.setPropertyValue(_jurisdictionType, PropertyIds.JurisdictionJurisdictionType); return _jurisdictionType; }
			set { _jurisdictionType = value; }
		}

		/// <summary>
		/// Members is a string property separate from the ChildMembers list above, and it is read
		/// under PropertyIds.JurisdictionMembers rather than a literal key.
		/// </summary>
		private TrimStringProperty _members;
		[DataMember(Name = "JurisdictionMembers")]
		[ApiMember(Name = "JurisdictionMembers", DataType = "string", IsRequired = false)]
		public TrimStringProperty Members
		{
			get { _members = this.setPropertyValue(_members, PropertyIds.JurisdictionMembers); return _members; }
			set { _members = value; }
		}

		private TrimStringProperty _name;
		[DataMember(Name = "JurisdictionName")]
		[ApiMember(Name = "JurisdictionName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get { _name = this.setPropertyValue(_name, PropertyIds.JurisdictionName); return _name; }
			set { _name = value; }
		}

	}
}
