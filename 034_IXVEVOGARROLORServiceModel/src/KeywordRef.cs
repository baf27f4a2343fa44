using System.Runtime.Serialization;
using ServiceStack;
using System.Collections.Generic;
 
namespace IXVEVO.GARROLOR.ServiceModel {
	/// <summary>
	/// The DataMember names, not the C# property names, are the keys seen by service clients.
	/// Renaming a property leaves the wire format unchanged, but editing a Name breaks existing
	/// callers.
	/// </summary>
	[DataContract]
	public class KeywordRef: TrimMainObjectRef {
		
		private TrimAccessControlList _accessControlList;
		///<summary>Access Control List placeholder, for polymorphism. Records Manager has several similar entities with access control lists.</summary>
		[DataMember(Name = "AccessControlList")]
		public TrimAccessControlList AccessControlList { 
			get{
				// The getter always overwrites the field with whatever setPropertyValue returns. A
				// value assigned through the setter is handed to setPropertyValue on the next read
				// rather than returned as-is.
				_accessControlList = setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");
 				return _accessControlList;}
			set{ _accessControlList = value;}
		}
		
		private string[] _allowedAccessControls;
		///<summary>List of Allowed Access Controls.</summary>
		[DataMember(Name = "AllowedAccessControls")]
		public string[] AllowedAccessControls { 
			get{
				// The lookup key here is a string literal, not a PropertyIds member. A typo in it
				// would not be caught at compile time, so keep it matching the property name.
				_allowedAccessControls = setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls");
 				return _allowedAccessControls;}
			set{ _allowedAccessControls = value;}
		}
		
		
		private TrimStringProperty _accessControl;
		///<summary>Who or which group has access to this Keyword.</summary>
		[DataMember(Name = "KeywordAccessControl")]
		public TrimStringProperty AccessControl {
			get {
				_accessControl = setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
				return _accessControl;
			}
			set { _accessControl = value; }
		}
		private TrimDateTime _activeFrom;
		///<summary>Keyword is not active before but is after this Date.</summary>
		[DataMember(Name = "KeywordActiveFrom")]
		public TrimDateTime ActiveFrom {
			get {
				// The active period properties (ActiveFrom, ActiveTo, ActiveDescription, IsActive)
				// use literal keys shared with LocationAddressRef. That lets one key name resolve
				// for either entity type.
				_activeFrom = setPropertyValue<TrimDateTime>(_activeFrom, "ActiveFrom");
				return _activeFrom;
			}
			set { _activeFrom = value; }
		}
		private TrimDateTime _activeTo;
		///<summary>Keyword is not active after but is before this Date.</summary>
		[DataMember(Name = "KeywordActiveTo")]
		public TrimDateTime ActiveTo {
			get {
				_activeTo = setPropertyValue<TrimDateTime>(_activeTo, "ActiveTo");
				return _activeTo;
			}
			set { _activeTo = value; }
		}
		private TrimStringProperty _activeDescription;
		///<summary>Brief Description of the active period of this keyword.</summary>
		[DataMember(Name = "KeywordActiveDescription")]
		public TrimStringProperty ActiveDescription {
			get {
				_activeDescription = setPropertyValue<TrimStringProperty>(_activeDescription, "ActiveDescription");
				return _activeDescription;
			}
			set { _activeDescription = value; }
		}
		private TrimProperty<bool> _isActive;
		///<summary>Is this Keyword active now.</summary>
		[DataMember(Name = "KeywordIsActive")]
		public TrimProperty<bool> IsActive {
			get {
				_isActive = setPropertyValue<TrimProperty<bool>>(_isActive, "IsActive");
				return _isActive;
			}
			set { _isActive = value; }
		}
		private TrimProperty<bool> _hasNotes;
		///<summary>Has this Keyword notes.</summary>
		[DataMember(Name = "KeywordHasNotes")]
		[ApiMember(Name = "KeywordHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> HasNotes {
			get {
				// From here on the keys come from PropertyIds, so a renamed or removed id shows up
				// as a build error instead of a silent mismatch.
				_hasNotes = setPropertyValue<TrimProperty<bool>>(_hasNotes, PropertyIds.KeywordHasNotes);
				return _hasNotes;
			}
			set { _hasNotes = value; }
		}
		private TrimProperty<bool> _hasRelatedKeywords;
		///<summary>Does this Keyword have Related Keywords.</summary>
		[DataMember(Name = "KeywordHasRelatedKeywords")]
		[ApiMember(Name = "KeywordHasRelatedKeywords", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> HasRelatedKeywords {
			get {
				_hasRelatedKeywords = setPropertyValue<TrimProperty<bool>>(_hasRelatedKeywords, PropertyIds.KeywordHasRelatedKeywords);
				return _hasRelatedKeywords;
			}
			set { _hasRelatedKeywords = value; }
		}
		private TrimStringProperty _identificationNumber;
		///<summary>An ID number to allow special access without supplying user credentials.The numerical ID number used to identify the keyword. If autoassign is on, then this value will always be -1 for new keywords.</summary>
		[DataMember(Name = "KeywordIdentificationNumber")]
		[ApiMember(Name = "KeywordIdentificationNumber", DataType = "string", IsRequired = false)]
		public TrimStringProperty IdentificationNumber {
			get {
				_identificationNumber = setPropertyValue<TrimStringProperty>(_identificationNumber, PropertyIds.KeywordIdentificationNumber);
				return _identificationNumber;
			}
			set { _identificationNumber = value; }
		}
		private TrimProperty<bool> _isAPrimaryTerm;
		///<summary>Is this the preferred label (which in most cases is praparated according to ESA2003 rules) from the thesaurus.  Primary Term means that it is a Preferred Term whereas the non-primary term is a Synonym.</summary>
		[DataMember(Name = "KeywordIsAPrimaryTerm")]
		[ApiMember(Name = "KeywordIsAPrimaryTerm", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsAPrimaryTerm {
			get {
				_isAPrimaryTerm = setPropertyValue<TrimProperty<bool>>(_isAPrimaryTerm, PropertyIds.KeywordIsAPrimaryTerm);
				return _isAPrimaryTerm;
			}
			set { _isAPrimaryTerm = value; }
		}
		private TrimProperty<bool> _isForbidden;
		///<summary>Is this Keyword forbidden for use anywhere.  A Forbidden Term is one that should never be used, i.e. a term that is forbidden to use - usually a term that has been misspelt.</summary>
		[DataMember(Name = "KeywordIsForbidden")]
		[ApiMember(Name = "KeywordIsForbidden", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsForbidden {
			get {
				_isForbidden = setPropertyValue<TrimProperty<bool>>(_isForbidden, PropertyIds.KeywordIsForbidden);
				return _isForbidden;
			}
			set { _isForbidden = value; }
		}
		private TrimProperty<bool> _isNodeLabel;
		///<summary>Is this a node label (which in general does not form part of a keyword search, but builds the chain of hierarchy to supplement the keyword).</summary>
		[DataMember(Name = "KeywordIsNodeLabel")]
		[ApiMember(Name = "KeywordIsNodeLabel", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsNodeLabel {
			get {
				_isNodeLabel = setPropertyValue<TrimProperty<bool>>(_isNodeLabel, PropertyIds.KeywordIsNodeLabel);
				return _isNodeLabel;
			}
			set { _isNodeLabel = value; }
		}
		private TrimProperty<bool> _isPrompt;
		///<summary>Is this Keyword an propmt keyword compliant with the AS ISO 15489 standard.</summary>
		[DataMember(Name = "KeywordIsPrompt")]
		[ApiMember(Name = "KeywordIsPrompt", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsPrompt {
			get {
				_isPrompt = setPropertyValue<TrimProperty<bool>>(_isPrompt, PropertyIds.KeywordIsPrompt);
				return _isPrompt;
			}
			set { _isPrompt = value; }
		}
		private TrimStringProperty _name;
		///<summary>The name of the Keyword.</summary>
		[DataMember(Name = "KeywordName")]
		[ApiMember(Name = "KeywordName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name {
			get {
				_name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.KeywordName);
				return _name;
			}
			set { _name = value; }
		}
		private TrimStringProperty _notes;
		///<summary>Notes for this Keyword.</summary>
		[DataMember(Name = "KeywordNotes")]
		[ApiMember(Name = "KeywordNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes {
			get {
				_notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.KeywordNotes);
				return _notes;
			}
			set { _notes = value; }
		}
		private TrimStringProperty _source;
		///<summary>Source/list name for this Keyword.</summary>
		[DataMember(Name = "KeywordSource")]
		[ApiMember(Name = "KeywordSource", DataType = "string", IsRequired = false)]
		public TrimStringProperty Source {
			get {
				_source = setPropertyValue<TrimStringProperty>(_source, PropertyIds.KeywordSource);
				return _source;
			}
			set { _source = value; }
		}
		
		/// <summary>
		/// The base class uses this tag to tell which kind of object this reference is. Returning
		/// the wrong value would mislabel every keyword handled through TrimMainObjectRef.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Keyword;}
	}

}
