using System;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using ServiceStack;
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// POST to this route updates a SecurityGuide and returns a SecurityGuidesResponse; unlike
	/// caveats and levels, a guide can also be created as a copy of another.
	/// </summary>
	[Route("/SecurityGuide", "POST")]
	[Api("Update a SecurityGuide object.", BodyParameter = 0)]
	[DataContract]
	public class SecurityGuide : TrimMainObject, IReturn<SecurityGuidesResponse>, INewCopy, ITrimNotes
	{
		/// <summary>
		/// Action property: a date range set here is carried out as an action, apart from the plain
		/// property values.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="SetActiveDateRange", DataType = "object", IsRequired = false, Verb="POST", Description="")]
		[MainActionRouteAttribute]
		public SetActiveDateRange SetActiveDateRange { get; set; }
		/// <summary>
		/// Tells the base class that this request targets a security guide.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.SecurityGuide; }

		/// <summary>This object's <i>new type</i>. No special handling is required when creating a basic new object.
		/// Code can create a <i>copy</i> of an existing object by specifying the existing objects reference number
		/// in the <see cref="INewCopy.NewCopySource" /> property and setting the <see cref="INewCopy.NewType"/>
		/// to <see cref="NewType">NewType.Copy</see>.
		/// </summary>
		[DataMember(Name="SecurityGuideNewType")]
		[ApiAllowableValues("SecurityGuideNewType", new string[]{"Default","Copy"})]
		[ApiMember(Name="SecurityGuideNewType", DataType = "string", IsRequired = false, Verb="POST", Description="Leave as Default unless creating a New Copy.")]
		public Nullable<NewType> NewType { get; set ; }

		/// <summary>The date this object becomes active</summary>
		[DataMember(Name="SecurityGuideActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			// Active-range properties are keyed by nameof rather than PropertyIds, so renaming
			// them changes the lookup key.
			get { _activeFrom = setPropertyValue(_activeFrom, nameof(ActiveFrom)); return _activeFrom;}
			set { _activeFrom = value; }
		}
		private TrimDateTime _activeFrom;

		/// <summary>The date this object is no longer active</summary>
		[DataMember(Name="SecurityGuideActiveTo")]
		public TrimDateTime ActiveTo
		{
			get { _activeTo = setPropertyValue(_activeTo, nameof(ActiveTo)); return _activeTo;}
			set { _activeTo = value; }
		}
		private TrimDateTime _activeTo;

		/// <summary>The description of the Active Date Range for this object</summary>
		[DataMember(Name="SecurityGuideActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get { _activeDescription = setPropertyValue(_activeDescription, nameof(ActiveDescription)); return _activeDescription;}
			set { _activeDescription = value; }
		}
		private TrimStringProperty _activeDescription;

		/// <summary>Flag to indicate if this object is currently active</summary>
		[DataMember(Name="SecurityGuideIsActive")]
		public TrimProperty<bool> IsActive
		{
			get { _isActive = setPropertyValue(_isActive, nameof(IsActive)); return _isActive;}
			set { _isActive = value; }
		}
		private TrimProperty<bool> _isActive;

		/// <summary>When <see cref="TypeOfDeclassification"/> is Declassify, contains a description of how many
		/// years after the event the record is to be declassified. This is just calculated from the Event Date
		///</summary>
		[DataMember(Name="SecurityGuideDeclassify")]
		[ApiMember(Name="SecurityGuideDeclassify", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty Declassify
		{
			// Documented for GET only, as the years text is worked out from the event date and the
			// year count; for example, DeclassifyYears 10 gives text for ten years after the
			// event.
			get { _declassify = setPropertyValue(_declassify, PropertyIds.SecurityGuideDeclassify); return _declassify;}
			set { _declassify = value; }
		}
		private TrimStringProperty _declassify;

		/// <summary>When <see cref="TypeOfDeclassification"/> is to be declassified on a date</summary>
		[DataMember(Name="SecurityGuideDeclassifyDate")]
		[ApiMember(Name="SecurityGuideDeclassifyDate", DataType = "object", IsRequired=false)]
		public TrimDateTime DeclassifyDate
		{
			// Used only when TypeOfDeclassification is by date; the event and year fields apply to
			// the event-based kinds.
			get { _declassifyDate = setPropertyValue(_declassifyDate, PropertyIds.SecurityGuideDeclassifyDate); return _declassifyDate;}
			set { _declassifyDate = value; }
		}
		private TrimDateTime _declassifyDate;

		/// <summary>When the <see cref="TypeOfDeclassification"/> is based off an Event, This is the description of the event.</summary>
		[DataMember(Name="SecurityGuideDeclassifyEvent")]
		[ApiMember(Name="SecurityGuideDeclassifyEvent", DataType = "string", IsRequired = false)]
		public TrimStringProperty DeclassifyEvent
		{
			get { _declassifyEvent = setPropertyValue(_declassifyEvent, PropertyIds.SecurityGuideDeclassifyEvent); return _declassifyEvent;}
			set { _declassifyEvent = value; }
		}
		private TrimStringProperty _declassifyEvent;

		/// <summary>A description of any exemption rules that apply to declassification.</summary>
		[DataMember(Name="SecurityGuideDeclassifyExemption")]
		[ApiMember(Name="SecurityGuideDeclassifyExemption", DataType = "string", IsRequired = false)]
		public TrimStringProperty DeclassifyExemption
		{
			get { _declassifyExemption = setPropertyValue(_declassifyExemption, PropertyIds.SecurityGuideDeclassifyExemption); return _declassifyExemption;}
			set { _declassifyExemption = value; }
		}
		private TrimStringProperty _declassifyExemption;

		/// <summary>When <see cref="TypeOfDeclassification"/> is to declassify the record a number of years after the event.
		/// This is the year value.</summary>
		[DataMember(Name="SecurityGuideDeclassifyYears")]
		[ApiMember(Name="SecurityGuideDeclassifyYears", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> DeclassifyYears
		{
			// The year count paired with DeclassifyEvent; the Declassify text is built from it.
			get { _declassifyYears = setPropertyValue(_declassifyYears, PropertyIds.SecurityGuideDeclassifyYears); return _declassifyYears;}
			set { _declassifyYears = value; }
		}
		private TrimProperty<int> _declassifyYears;

		/// <summary>This object's <i>description</i>.</summary>
		[DataMember(Name="SecurityGuideDescription")]
		[ApiMember(Name="SecurityGuideDescription", DataType = "string", IsRequired = true)]
		public TrimStringProperty Description
		{
			// Description and EntryReference are the two fields the API marks as required for a
			// guide.
			get { _description = setPropertyValue(_description, PropertyIds.SecurityGuideDescription); return _description;}
			set { _description = value; }
		}
		private TrimStringProperty _description;

		/// <summary>The security guides <i>entry reference</i></summary>
		[DataMember(Name="SecurityGuideEntryReference")]
		[ApiMember(Name="SecurityGuideEntryReference", DataType = "string", IsRequired = true)]
		public TrimStringProperty EntryReference
		{
			get { _entryReference = setPropertyValue(_entryReference, PropertyIds.SecurityGuideEntryReference); return _entryReference;}
			set { _entryReference = value; }
		}
		private TrimStringProperty _entryReference;

		/// <summary>
		/// Not lazily resolved; it only controls how Notes is applied.
		/// </summary>
		[DataMember(Name="NotesUpdateType")]
		[ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
		[ApiMember(Name="NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		/// <summary>This object's <i>notes</i> field. A general use text field usually for saving information about the record.
		/// You can also set the <see cref="NotesUpdateType"/> to control how this property is used.</summary>
		[DataMember(Name="SecurityGuideNotes")]
		[ApiMember(Name="SecurityGuideNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get { _notes = setPropertyValue(_notes, PropertyIds.SecurityGuideNotes); return _notes;}
			set { _notes = value; }
		}
		private TrimStringProperty _notes;

		/// <summary>The security guides <i>reason</i></summary>
		[DataMember(Name="SecurityGuideReason")]
		[ApiMember(Name="SecurityGuideReason", DataType = "string", IsRequired = false)]
		public TrimStringProperty Reason
		{
			get { _reason = setPropertyValue(_reason, PropertyIds.SecurityGuideReason); return _reason;}
			set { _reason = value; }
		}
		private TrimStringProperty _reason;

		/// <summary>The set of security levels and/or caveats that apply to this security guide.</summary>
		[DataMember(Name="SecurityGuideSecurityString")]
		[ApiMember(Name="SecurityGuideSecurityString", DataType = "string", IsRequired = false)]
		public TrimStringProperty SecurityString
		{
			get { _securityString = setPropertyValue(_securityString, PropertyIds.SecurityGuideSecurityString); return _securityString;}
			set { _securityString = value; }
		}
		private TrimStringProperty _securityString;

		/// <summary>Describes the type of declassification that applies to a security guide. This determines the additional fields that apply.</summary>
		[DataMember(Name="SecurityGuideTypeOfDeclassification")]
		[ApiAllowableValues("SecurityGuideTypeOfDeclassification", typeof(DeclassifyType))]
		[ApiMember(Name="SecurityGuideTypeOfDeclassification", DataType = "string", IsRequired = false)]
		public TrimProperty<DeclassifyType> TypeOfDeclassification
		{
			// This value decides which of the Declassify, DeclassifyDate, DeclassifyEvent and
			// DeclassifyYears fields apply.
			get { _typeOfDeclassification = setPropertyValue(_typeOfDeclassification, PropertyIds.SecurityGuideTypeOfDeclassification); return _typeOfDeclassification;}
			set { _typeOfDeclassification = value; }
		}
		private TrimProperty<DeclassifyType> _typeOfDeclassification;
		/// <summary>
		/// Keyed by nameof, with no PropertyIds entry and no ApiMember, so it is serialised but not
		/// shown in the API metadata.
		/// </summary>
		[DataMember(Name="SecurityProfile")]
		public TrimSecurityProfile SecurityProfile
		{
			get { _securityProfile = setPropertyValue(_securityProfile, nameof(SecurityProfile)); return _securityProfile;}
			set { _securityProfile = value; }
		}
		private TrimSecurityProfile _securityProfile;
	}
}
