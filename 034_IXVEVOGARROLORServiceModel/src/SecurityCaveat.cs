using System;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using ServiceStack;
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// POST to this route updates a SecurityCaveat and the reply is a SecurityCaveatsResponse;
	/// BodyParameter = 0 describes the body to the API metadata.
	/// </summary>
	[Route("/SecurityCaveat", "POST")]
	[Api("Update a SecurityCaveat object.", BodyParameter = 0)]
	[DataContract]
	public class SecurityCaveat : TrimMainObject, IReturn<SecurityCaveatsResponse>, ITrimNotes
	{
		/// <summary>
		/// Marked as a main-object action, so it is sent as an action on the caveat rather than as
		/// a property value; leave it null when only setting properties.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="SetActiveDateRange", DataType = "object", IsRequired = false, Verb="POST", Description="")]
		[MainActionRouteAttribute]
		public SetActiveDateRange SetActiveDateRange { get; set; }
		/// <summary>
		/// Tells the base class which object type this request targets; a wrong value would route
		/// the update to another kind of object.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.SecurityCaveat; }

		/// <summary>The date this object becomes active</summary>
		[DataMember(Name="SecurityCaveatActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			// Each getter passes its backing field through setPropertyValue and stores the result,
			// so reading the property may replace a null field with a value the base class
			// resolves by name.
			get { _activeFrom = setPropertyValue(_activeFrom, nameof(ActiveFrom)); return _activeFrom;}
			set { _activeFrom = value; }
		}
		private TrimDateTime _activeFrom;

		/// <summary>The date this object is no longer active</summary>
		[DataMember(Name="SecurityCaveatActiveTo")]
		public TrimDateTime ActiveTo
		{
			get { _activeTo = setPropertyValue(_activeTo, nameof(ActiveTo)); return _activeTo;}
			set { _activeTo = value; }
		}
		private TrimDateTime _activeTo;

		/// <summary>The description of the Active Date Range for this object</summary>
		[DataMember(Name="SecurityCaveatActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get { _activeDescription = setPropertyValue(_activeDescription, nameof(ActiveDescription)); return _activeDescription;}
			set { _activeDescription = value; }
		}
		private TrimStringProperty _activeDescription;

		/// <summary>Flag to indicate if this object is currently active</summary>
		[DataMember(Name="SecurityCaveatIsActive")]
		public TrimProperty<bool> IsActive
		{
			// The active-range properties are looked up by nameof, while the caveat's own fields
			// use PropertyIds; renaming one of these four properties changes the key passed to the
			// base class.
			get { _isActive = setPropertyValue(_isActive, nameof(IsActive)); return _isActive;}
			set { _isActive = value; }
		}
		private TrimProperty<bool> _isActive;

		/// <summary>The caveats <i>security abbreviation</i>. Must be unique within the level namespace.</summary>
		[DataMember(Name="SecurityCaveatAbbreviation")]
		[ApiMember(Name="SecurityCaveatAbbreviation", DataType = "string", IsRequired = true)]
		public TrimStringProperty Abbreviation
		{
			// Abbreviation and Name are both required and must each be unique among caveats, so a
			// duplicate is expected to fail the update.
			get { _abbreviation = setPropertyValue(_abbreviation, PropertyIds.SecurityCaveatAbbreviation); return _abbreviation;}
			set { _abbreviation = value; }
		}
		private TrimStringProperty _abbreviation;

		/// <summary>The caveats <i>security caveat number</i>. The lowest level is 1. The value cannot be less than one nor greater than the maximum number of security caveats allowed for the database.</summary>
		[DataMember(Name="SecurityCaveatCaveatNumber")]
		[ApiMember(Name="SecurityCaveatCaveatNumber", DataType = "integer", IsRequired=false, Verb="GET")]
		public TrimProperty<int> CaveatNumber
		{
			// Documented only for GET: the caveat number is read back, between 1 and the database
			// maximum.
			get { _caveatNumber = setPropertyValue(_caveatNumber, PropertyIds.SecurityCaveatCaveatNumber); return _caveatNumber;}
			set { _caveatNumber = value; }
		}
		private TrimProperty<int> _caveatNumber;

		/// <summary>The caveats <i>security name</i>. Must be unique within the level namespace.</summary>
		[DataMember(Name="SecurityCaveatName")]
		[ApiMember(Name="SecurityCaveatName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get { _name = setPropertyValue(_name, PropertyIds.SecurityCaveatName); return _name;}
			set { _name = value; }
		}
		private TrimStringProperty _name;

		/// <summary>
		/// A plain auto-property with no setPropertyValue call, so it is never resolved lazily; it
		/// only says how Notes below is applied.
		/// </summary>
		[DataMember(Name="NotesUpdateType")]
		[ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
		[ApiMember(Name="NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		/// <summary>This object's <i>notes</i> field. A general use text field usually for saving information about the record.
		/// You can also set the <see cref="NotesUpdateType"/> to control how this property is used.</summary>
		[DataMember(Name="SecurityCaveatNotes")]
		[ApiMember(Name="SecurityCaveatNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get { _notes = setPropertyValue(_notes, PropertyIds.SecurityCaveatNotes); return _notes;}
			set { _notes = value; }
		}
		private TrimStringProperty _notes;
	}
}
