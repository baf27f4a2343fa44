using System;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using ServiceStack;
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// POST to this route updates a SecurityLevel and returns a SecurityLevelsResponse.
	/// </summary>
	[Route("/SecurityLevel", "POST")]
	[Api("Update a SecurityLevel object.", BodyParameter = 0)]
	[DataContract]
	public class SecurityLevel : TrimMainObject, IReturn<SecurityLevelsResponse>, ITrimNotes
	{
		/// <summary>
		/// Action property: setting it asks for the active date range to be changed as an action.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="SetActiveDateRange", DataType = "object", IsRequired = false, Verb="POST", Description="")]
		[MainActionRouteAttribute]
		public SetActiveDateRange SetActiveDateRange { get; set; }
		/// <summary>
		/// Tells the base class that this request targets a security level.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.SecurityLevel; }

		/// <summary>The date this object becomes active</summary>
		[DataMember(Name="SecurityLevelActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			// Active-range properties are keyed by nameof, so renaming one changes the lookup key.
			get { _activeFrom = setPropertyValue(_activeFrom, nameof(ActiveFrom)); return _activeFrom;}
			set { _activeFrom = value; }
		}
		private TrimDateTime _activeFrom;

		/// <summary>The date this object is no longer active</summary>
		[DataMember(Name="SecurityLevelActiveTo")]
		public TrimDateTime ActiveTo
		{
			get { _activeTo = setPropertyValue(_activeTo, nameof(ActiveTo)); return _activeTo;}
			set { _activeTo = value; }
		}
		private TrimDateTime _activeTo;

		/// <summary>The description of the Active Date Range for this object</summary>
		[DataMember(Name="SecurityLevelActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get { _activeDescription = setPropertyValue(_activeDescription, nameof(ActiveDescription)); return _activeDescription;}
			set { _activeDescription = value; }
		}
		private TrimStringProperty _activeDescription;

		/// <summary>Flag to indicate if this object is currently active</summary>
		[DataMember(Name="SecurityLevelIsActive")]
		public TrimProperty<bool> IsActive
		{
			get { _isActive = setPropertyValue(_isActive, nameof(IsActive)); return _isActive;}
			set { _isActive = value; }
		}
		private TrimProperty<bool> _isActive;

		/// <summary>The levels <i>security abbreviation</i>. Must be unique within the level namespace.</summary>
		[DataMember(Name="SecurityLevelAbbreviation")]
		[ApiMember(Name="SecurityLevelAbbreviation", DataType = "string", IsRequired = true)]
		public TrimStringProperty Abbreviation
		{
			// Abbreviation and Name are required and must each be unique among levels.
			get { _abbreviation = setPropertyValue(_abbreviation, PropertyIds.SecurityLevelAbbreviation); return _abbreviation;}
			set { _abbreviation = value; }
		}
		private TrimStringProperty _abbreviation;

		/// <summary>The levels <i>security level number</i>. The lowest level is 1. The value cannot be less than one nor greater than the maximum number of security levels allowed for the database.</summary>
		[DataMember(Name="SecurityLevelLevelNumber")]
		[ApiMember(Name="SecurityLevelLevelNumber", DataType = "integer", IsRequired = true)]
		public TrimProperty<int> LevelNumber
		{
			// Required, unlike the caveat number; it must be from 1 up to the database's maximum
			// number of levels.
			get { _levelNumber = setPropertyValue(_levelNumber, PropertyIds.SecurityLevelLevelNumber); return _levelNumber;}
			set { _levelNumber = value; }
		}
		private TrimProperty<int> _levelNumber;

		/// <summary>The levels <i>security name</i>. Must be unique within the level namespace.</summary>
		[DataMember(Name="SecurityLevelName")]
		[ApiMember(Name="SecurityLevelName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get { _name = setPropertyValue(_name, PropertyIds.SecurityLevelName); return _name;}
			set { _name = value; }
		}
		private TrimStringProperty _name;

		/// <summary>
		/// Not lazily resolved; it only controls how Notes is applied.
		/// </summary>
		[DataMember(Name="NotesUpdateType")]
		[ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
		[ApiMember(Name="NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		/// <summary>This object's <i>notes</i> field. A general use text field usually for saving information about the record.
		/// You can also set the <see cref="NotesUpdateType"/> to control how this property is used.</summary>
		[DataMember(Name="SecurityLevelNotes")]
		[ApiMember(Name="SecurityLevelNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get { _notes = setPropertyValue(_notes, PropertyIds.SecurityLevelNotes); return _notes;}
			set { _notes = value; }
		}
		private TrimStringProperty _notes;
	}
}
