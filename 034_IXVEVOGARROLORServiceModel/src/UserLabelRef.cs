using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace IXVEVO.GARROLOR.ServiceModel
{
	//[ UserLabel]
	// TRIM SDK Schema based web service for: UserLabel

	/// <summary>Required to support the User label functionality.</summary>
	[DataContract()]
	public class UserLabelRef
		: TrimMainObjectRef

	{
		/// <summary>
		/// Ties this reference to the UserLabel object type. The base class relies on this value
		/// when it interprets the PropertyIds keys used by the members below.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.UserLabel; }
#region "Reference Member Declaration Section"
		//Access Control List
		private TrimAccessControlList _accessControlList;
		
		/// <summary>
		/// The serialized name AccessControlList is the same here as on the to-do item. Clients can
		/// therefore read the list the same way for both object types.
		/// </summary>
		[DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			// The value returned by setPropertyValue replaces the field before it is returned.
			// This keeps the field and the returned value the same.
			get {
				// The lookup key is the nameof string, so renaming the property also renames the
				// key passed to setPropertyValue.
				_accessControlList = setPropertyValue(_accessControlList, nameof(AccessControlList));
				// Returns the field only after it has been reassigned, so callers never get the
				// value from before the call.
				return _accessControlList; }
			// The setter stores the value as given, with no check. A null that is assigned here is
			// passed on to setPropertyValue on the next read.
			set { _accessControlList = value; } 
		}
		
		/// <summary>
		/// Backing field for the access controls that may be applied to a label. It starts as null.
		/// </summary>
		private string[] _allowedAccessControls;

		/// <summary>
		/// Same serialized name as on the to-do item, so both object types expose the list under
		/// one contract name.
		/// </summary>
		[DataMember(Name="AllowedAccessControls")]
		public string[] AllowedAccessControls
		{
			// Reads always go through setPropertyValue and are stored back into the field, in the
			// same pattern as the rest of the class.
			get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, nameof(AllowedAccessControls)); return _allowedAccessControls; }
			// Assignment only replaces the field. Any resolution of the value happens on the next
			// get.
			set { _allowedAccessControls = value; } 
		}

		
		//
		// Reference properties
		//
		private TrimStringProperty _accessControl;
		///	<summary>The access control expressed as a string value.</summary>
		[DataMember(Name = "UserLabelAccessControl")]
		public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue(_accessControl, nameof(AccessControl)); return _accessControl; } set { _accessControl = value; } }

		// Doc: Indicates that other users can attach this user label to records.
		private TrimProperty<bool> _attachable;
		///	<summary>Indicates that other users can attach this user label to records.</summary>
		[DataMember(Name = "UserLabelAttachable")]
		[ApiMember(Name = "UserLabelAttachable", DataType = "boolean", IsRequired = false, Verb = "GET" )]
		public TrimProperty<bool> Attachable { get { _attachable = setPropertyValue(_attachable, PropertyIds.UserLabelAttachable); return _attachable; } set { _attachable = value; } }

		// Doc: Date and time this User label was created.
		private TrimDateTime _dateCreated;
		///	<summary>Date and time this User label was created.</summary>
		[DataMember(Name = "UserLabelDateCreated")]
		[ApiMember(Name = "UserLabelDateCreated", DataType = "object", IsRequired = false, Verb = "GET" )]
		public TrimDateTime DateCreated { get { _dateCreated = setPropertyValue(_dateCreated, PropertyIds.UserLabelDateCreated); return _dateCreated; } set { _dateCreated = value; } }

		// Doc: Indicates that other users can detach this user label from records.
		private TrimProperty<bool> _detachable;
		///	<summary>Indicates that other users can detach this user label from records.</summary>
		[DataMember(Name = "UserLabelDetachable")]
		[ApiMember(Name = "UserLabelDetachable", DataType = "boolean", IsRequired = false, Verb = "GET" )]
		public TrimProperty<bool> Detachable { get { _detachable = setPropertyValue(_detachable, PropertyIds.UserLabelDetachable); return _detachable; } set { _detachable = value; } }

		// Doc: Full name.
		private TrimStringProperty _fullName;
		///	<summary>Full name.</summary>
		[DataMember(Name = "UserLabelFullName")]
		[ApiMember(Name = "UserLabelFullName", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimStringProperty FullName { get { _fullName = setPropertyValue(_fullName, PropertyIds.UserLabelFullName); return _fullName; } set { _fullName = value; } }

		// Doc: true, if this label has child labels
		private TrimProperty<bool> _hasChildLabels;
		///	<summary>true, if this label has child labels</summary>
		[DataMember(Name = "UserLabelHasChildLabels")]
		[ApiMember(Name = "UserLabelHasChildLabels", DataType = "boolean", IsRequired = false, Verb = "GET" )]
		public TrimProperty<bool> HasChildLabels { get { _hasChildLabels = setPropertyValue(_hasChildLabels, PropertyIds.UserLabelHasChildLabels); return _hasChildLabels; } set { _hasChildLabels = value; } }

		// Doc: The icon selected for this user label.
		private TrimProperty<Icons> _iconId;
		///	<summary>The icon selected for this user label.</summary>
		[DataMember(Name = "UserLabelIconId")]
		[ApiAllowableValues("UserLabelIconId", typeof(Icons))]
		[ApiMember(Name = "UserLabelIconId", DataType = "string", IsRequired = false)]
		public TrimProperty<Icons> IconId { get { _iconId = setPropertyValue(_iconId, PropertyIds.UserLabelIconId); return _iconId; } set { _iconId = value; } }

		// Doc: Specifies whether the label is Personal, Public or Shared.
		private TrimProperty<UserLabelType> _labelType;
		///	<summary>Specifies whether the label is Personal, Public or Shared.</summary>
		[DataMember(Name = "UserLabelLabelType")]
		[ApiAllowableValues("UserLabelLabelType", typeof(UserLabelType))]
		[ApiMember(Name = "UserLabelLabelType", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimProperty<UserLabelType> LabelType { get { _labelType = setPropertyValue(_labelType, PropertyIds.UserLabelLabelType); return _labelType; } set { _labelType = value; } }

		// Doc: The name of this user label.
		private TrimStringProperty _name;
		///	<summary>The name of this user label.</summary>
		[DataMember(Name = "UserLabelName")]
		[ApiMember(Name = "UserLabelName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name { get { _name = setPropertyValue(_name, PropertyIds.UserLabelName); return _name; } set { _name = value; } }

		// Doc: Notes.
		private TrimStringProperty _notes;
		///	<summary>Notes.</summary>
		[DataMember(Name = "UserLabelNotes")]
		[ApiMember(Name = "UserLabelNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes { get { _notes = setPropertyValue(_notes, PropertyIds.UserLabelNotes); return _notes; } set { _notes = value; } }

		// Doc: Short name of user that owns this Cabinet.
		private TrimStringObject _owner;
		///	<summary>Short name of user that owns this Cabinet.</summary>
		[DataMember(Name = "UserLabelOwner")]
		[ApiMember(Name = "UserLabelOwner", DataType = "string", IsRequired = true)]
		public TrimStringObject Owner { get { _owner = setPropertyValue(_owner, PropertyIds.UserLabelOwner); return _owner; } set { _owner = value; } }

		// Doc: The parent label in a hierarchy of user labels.
		private TrimStringObject _parentLabel;
		///	<summary>The parent label in a hierarchy of user labels.</summary>
		[DataMember(Name = "UserLabelParentLabel")]
		[ApiMember(Name = "UserLabelParentLabel", DataType = "string", IsRequired = false)]
		public TrimStringObject ParentLabel { get { _parentLabel = setPropertyValue(_parentLabel, PropertyIds.UserLabelParentLabel); return _parentLabel; } set { _parentLabel = value; } }

#endregion

	}

}
