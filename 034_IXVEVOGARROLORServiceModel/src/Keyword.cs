/*
 * Describes the request body for POST /Keyword, declaring KeywordsResponse as the typed response
 * along with the ITrimNotes and ITrimAccessControl interfaces. Its actions add and remove related
 * thesaurus terms alongside the shared label, active-range and ordering actions. Field properties
 * share one pattern: a private backing field that each getter passes with a key to the
 * setPropertyValue helper, then stores back and returns, while setters just assign. Keys are
 * either literal strings matching the property name or PropertyIds members. Each DataMember Name
 * prefixes the property with Keyword, except AccessControlList, AllowedAccessControls and
 * NotesUpdateType.
 */
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
	[Route("/Keyword", "POST")]
	[Api("Update a Keyword object.", BodyParameter = 0)]
	[DataContract]
	public partial class Keyword : TrimMainObject, IReturn<KeywordsResponse>, ITrimNotes, ITrimAccessControl
	{
		#region Actions
		/// <summary>
		/// Each action is an auto-property serialized under its own name. It holds only what the
		/// request body supplied and is never read through setPropertyValue.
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
		/// <summary>
		/// The relationship actions follow the same pattern as the shared set above and differ only
		/// in payload type. Their ApiMember descriptions tie them to related thesaurus terms.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "AddKeywordRelationship", DataType = "object", IsRequired = false, Verb = "POST", Description = "Add a related Thesaurus term.")]
		[MainActionRoute]
		public AddKeywordRelationship AddKeywordRelationship { get; set;}
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "RemoveKeywordRelationship", DataType = "object", IsRequired = false, Verb = "POST", Description = "Remove a related Thesaurus term.")]
		[MainActionRoute]
		public RemoveKeywordRelationship RemoveKeywordRelationship { get; set;}
		#endregion

		/// <summary>
		/// The base class takes its object type from this override. A copy of this class for
		/// another type must change the returned value.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Keyword; }
		#region "ITrimAccessControl Interface"
		/// <summary>
		/// The two members in this region serialize without the Keyword prefix, so their wire names
		/// are AccessControlList and AllowedAccessControls, unlike the other fields.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		[DataMember(Name = "AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			get { _accessControlList = this.setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
			set { _accessControlList = value; }
		}

		/// <summary>
		/// This is a plain string array rather than a Trim wrapper, yet the getter still routes it
		/// through setPropertyValue under the literal key AllowedAccessControls.
		/// </summary>
		private string[] _allowedAccessControls;
		[DataMember(Name = "AllowedAccessControls")]
		public string[] AllowedAccessControls
		{
			get { _allowedAccessControls = this.setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
			set { _allowedAccessControls = value; }
		}
		#endregion "ITrimAccessControl Interface"

		/// <summary>
		/// This is separate from AccessControlList above: a string property serialized as
		/// KeywordAccessControl and read under the key AccessControl.
		/// </summary>
		private TrimStringProperty _accessControl;
		[DataMember(Name = "KeywordAccessControl")]
		public TrimStringProperty AccessControl
		{
			get { _accessControl = this.setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
			set { _accessControl = value; }
		}

		/// <summary>
		/// The active-range fields use literal-string keys and carry no ApiMember attribute, unlike
		/// the fields from HasNotes onward.
		/// </summary>
		private TrimDateTime _activeFrom;
		[DataMember(Name = "KeywordActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			get { _activeFrom = this.setPropertyValue(_activeFrom, "ActiveFrom"); return _activeFrom; }
			set { _activeFrom = value; }
		}

		private TrimDateTime _activeTo;
		[DataMember(Name = "KeywordActiveTo")]
		public TrimDateTime ActiveTo
		{
			get { _activeTo = this.setPropertyValue(_activeTo, "ActiveTo"); return _activeTo; }
			set { _activeTo = value; }
		}

		private TrimStringProperty _activeDescription;
		[DataMember(Name = "KeywordActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get { _activeDescription = this.setPropertyValue(_activeDescription, "ActiveDescription"); return _activeDescription; }
			set { _activeDescription = value; }
		}

		private TrimProperty<bool> _isActive;
		[DataMember(Name = "KeywordIsActive")]
		public TrimProperty<bool> IsActive
		{
			get { _isActive = this.setPropertyValue(_isActive, "IsActive"); return _isActive; }
			set { _isActive = value; }
		}

		/// <summary>
		/// Verb GET on ApiMember lists this field in the API metadata for GET only. The same
		/// applies to HasRelatedKeywords and IsForbidden.
		/// </summary>
		private TrimProperty<bool> _hasNotes;
		[DataMember(Name = "KeywordHasNotes")]
		[ApiMember(Name = "KeywordHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> HasNotes
		{
			// From here on the keys are PropertyIds members such as KeywordHasNotes, whereas the
			// properties above pass literal strings. Both forms go to the same helper.
			get { _hasNotes = this.setPropertyValue(_hasNotes, PropertyIds.KeywordHasNotes); return _hasNotes; }
			set { _hasNotes = value; }
		}

		private TrimProperty<bool> _hasRelatedKeywords;
		[DataMember(Name = "KeywordHasRelatedKeywords")]
		[ApiMember(Name = "KeywordHasRelatedKeywords", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> HasRelatedKeywords
		{
			get { _hasRelatedKeywords = this.setPropertyValue(_hasRelatedKeywords, PropertyIds.KeywordHasRelatedKeywords); return _hasRelatedKeywords; }
			set { _hasRelatedKeywords = value; }
		}

		private TrimStringProperty _identificationNumber;
		[DataMember(Name = "KeywordIdentificationNumber")]
		[ApiMember(Name = "KeywordIdentificationNumber", DataType = "string", IsRequired = false)]
		public TrimStringProperty IdentificationNumber
		{
			get { _identificationNumber = this.setPropertyValue(_identificationNumber, PropertyIds.KeywordIdentificationNumber); return _identificationNumber; }
			set { _identificationNumber = value; }
		}

		/// <summary>
		/// IsAPrimaryTerm, IsNodeLabel and IsPrompt carry no Verb on ApiMember, unlike IsForbidden
		/// between them, so the metadata lists them without that restriction.
		/// </summary>
		private TrimProperty<bool> _isAPrimaryTerm;
		[DataMember(Name = "KeywordIsAPrimaryTerm")]
		[ApiMember(Name = "KeywordIsAPrimaryTerm", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsAPrimaryTerm
		{
			get { _isAPrimaryTerm = this.setPropertyValue(_isAPrimaryTerm, PropertyIds.KeywordIsAPrimaryTerm); return _isAPrimaryTerm; }
			set { _isAPrimaryTerm = value; }
		}

		private TrimProperty<bool> _isForbidden;
		[DataMember(Name = "KeywordIsForbidden")]
		[ApiMember(Name = "KeywordIsForbidden", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsForbidden
		{
			get { _isForbidden = this.setPropertyValue(_isForbidden, PropertyIds.KeywordIsForbidden); return _isForbidden; }
			set { _isForbidden = value; }
		}

		private TrimProperty<bool> _isNodeLabel;
		[DataMember(Name = "KeywordIsNodeLabel")]
		[ApiMember(Name = "KeywordIsNodeLabel", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsNodeLabel
		{
			get { _isNodeLabel = this.setPropertyValue(_isNodeLabel, PropertyIds.KeywordIsNodeLabel); return _isNodeLabel; }
			set { _isNodeLabel = value; }
		}

		private TrimProperty<bool> _isPrompt;
		[DataMember(Name = "KeywordIsPrompt")]
		[ApiMember(Name = "KeywordIsPrompt", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsPrompt
		{
			get { _isPrompt = this.setPropertyValue(_isPrompt, PropertyIds.KeywordIsPrompt); return _isPrompt; }
			set { _isPrompt = value; }
		}

		private TrimStringProperty _name;
		/// <summary>
		/// IsRequired is true here and on no other Keyword field, but only as API metadata. This
		/// class does not enforce it.
		/// </summary>
		[DataMember(Name = "KeywordName")]
		[ApiMember(Name = "KeywordName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get { _name = this.setPropertyValue(_name, PropertyIds.KeywordName); return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// There is no backing field or setPropertyValue call, so the value is exactly what was
		/// assigned, and the wire name is the unprefixed NotesUpdateType.
		/// </summary>
		[DataMember(Name = "NotesUpdateType")]
		[ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
		[ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		private TrimStringProperty _notes;
		[DataMember(Name = "KeywordNotes")]
		[ApiMember(Name = "KeywordNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get { _notes = this.setPropertyValue(_notes, PropertyIds.KeywordNotes); return _notes; }
			set { _notes = value; }
		}

		private TrimStringProperty _source;
		[DataMember(Name = "KeywordSource")]
		[ApiMember(Name = "KeywordSource", DataType = "string", IsRequired = false)]
		public TrimStringProperty Source
		{
			get { _source = this.setPropertyValue(_source, PropertyIds.KeywordSource); return _source; }
			set { _source = value; }
		}
	}
}
