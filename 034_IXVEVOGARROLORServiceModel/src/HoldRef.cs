/*
 * Models a hold as a service DTO that reads properties through the inherited setPropertyValue and
 * reports BaseObjectTypes.Hold from getTrimType. The first six members pass plain string keys such
 * as "ActiveFrom" and carry no ApiMember, so they are serialized but left out of ServiceStack's
 * member metadata. The rest use PropertyIds.Hold keys and do have ApiMember entries. As in the
 * other classes, each getter stores setPropertyValue's result in its field before returning it,
 * and each setter only assigns.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[DataContract]
	public class HoldRef : TrimMainObjectRef
	{
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.Hold;
		}

		/// <summary>
		/// Here the wire name and the lookup key are the same string, "AccessControlList", unlike
		/// AccessControl below.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		[DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList
		{
			get
			{
				_accessControlList = this.setPropertyValue(_accessControlList, "AccessControlList");
				return _accessControlList;
			}
			set
			{
				_accessControlList = value;
			}
		}

		/// <summary>
		/// A plain String[] rather than a wrapper type, yet its getter still routes it through
		/// setPropertyValue with the "AllowedAccessControls" key.
		/// </summary>
		private String[] _allowedAccessControls;
		[DataMember(Name="AllowedAccessControls")]
		public String[] AllowedAccessControls
		{
			get
			{
				_allowedAccessControls = this.setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
				return _allowedAccessControls;
			}
			set
			{
				_allowedAccessControls = value;
			}
		}

		/// <summary>
		/// The wire name "HoldAccessControl" and the lookup key "AccessControl" differ, so renaming
		/// either one affects a different side: clients or the base-class lookup.
		/// </summary>
		private TrimStringProperty _accessControl;
		[DataMember(Name="HoldAccessControl")]
		public TrimStringProperty AccessControl
		{
			get
			{
				_accessControl = this.setPropertyValue(_accessControl, "AccessControl");
				return _accessControl;
			}
			set
			{
				_accessControl = value;
			}
		}

		/// <summary>
		/// ActiveFrom, ActiveTo, ActiveDescription and IsActive have DataMember but no ApiMember,
		/// so they are serialized but do not appear as documented API members.
		/// </summary>
		private TrimDateTime _activeFrom;
		[DataMember(Name="HoldActiveFrom")]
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
		[DataMember(Name="HoldActiveTo")]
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
		[DataMember(Name="HoldActiveDescription")]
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

		private TrimProperty<bool> _isActive;
		[DataMember(Name="HoldIsActive")]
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

		/// <summary>
		/// From here on, keys come from PropertyIds; these ApiMember entries set no Verb, except
		/// CanViewDetails, which names GET.
		/// </summary>
		private TrimProperty<bool> _affectsDispositionOnly;
		[DataMember(Name="HoldAffectsDispositionOnly")]
		[ApiMember(Name="HoldAffectsDispositionOnly", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> AffectsDispositionOnly
		{
			get
			{
				_affectsDispositionOnly = this.setPropertyValue(_affectsDispositionOnly, PropertyIds.HoldAffectsDispositionOnly);
				return _affectsDispositionOnly;
			}
			set
			{
				_affectsDispositionOnly = value;
			}
		}

		/// <summary>
		/// CanViewDetails is the only GET-tagged member in HoldRef.
		/// </summary>
		private TrimProperty<bool> _canViewDetails;
		[DataMember(Name="HoldCanViewDetails")]
		[ApiMember(Name="HoldCanViewDetails", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> CanViewDetails
		{
			get
			{
				_canViewDetails = this.setPropertyValue(_canViewDetails, PropertyIds.HoldCanViewDetails);
				return _canViewDetails;
			}
			set
			{
				_canViewDetails = value;
			}
		}

		private TrimStringObject _contact;
		[DataMember(Name="HoldContact")]
		[ApiMember(Name="HoldContact", DataType="string", IsRequired=false)]
		public TrimStringObject Contact
		{
			get
			{
				_contact = this.setPropertyValue(_contact, PropertyIds.HoldContact);
				return _contact;
			}
			set
			{
				_contact = value;
			}
		}

		private TrimStringProperty _externalId;
		[DataMember(Name="HoldExternalId")]
		[ApiMember(Name="HoldExternalId", DataType="string", IsRequired=false)]
		public TrimStringProperty ExternalId
		{
			get
			{
				_externalId = this.setPropertyValue(_externalId, PropertyIds.HoldExternalId);
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}

		/// <summary>
		/// Name is the only member in HoldRef whose ApiMember sets IsRequired=true.
		/// </summary>
		private TrimStringProperty _name;
		[DataMember(Name="HoldName")]
		[ApiMember(Name="HoldName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name
		{
			get
			{
				_name = this.setPropertyValue(_name, PropertyIds.HoldName);
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		private TrimStringProperty _notes;
		[DataMember(Name="HoldNotes")]
		[ApiMember(Name="HoldNotes", DataType="string", IsRequired=false)]
		public TrimStringProperty Notes
		{
			get
			{
				_notes = this.setPropertyValue(_notes, PropertyIds.HoldNotes);
				return _notes;
			}
			set
			{
				_notes = value;
			}
		}

		/// <summary>
		/// SearchCriteria and SearchLastRunOn are separate values; nothing here updates the run
		/// date when the criteria change.
		/// </summary>
		private TrimStringProperty _searchCriteria;
		[DataMember(Name="HoldSearchCriteria")]
		[ApiMember(Name="HoldSearchCriteria", DataType="string", IsRequired=false)]
		public TrimStringProperty SearchCriteria
		{
			get
			{
				_searchCriteria = this.setPropertyValue(_searchCriteria, PropertyIds.HoldSearchCriteria);
				return _searchCriteria;
			}
			set
			{
				_searchCriteria = value;
			}
		}

		/// <summary>
		/// Documented as DataType "object", like the other dates, and read through the
		/// HoldSearchLastRunOn key.
		/// </summary>
		private TrimDateTime _searchLastRunOn;
		[DataMember(Name="HoldSearchLastRunOn")]
		[ApiMember(Name="HoldSearchLastRunOn", DataType="object", IsRequired=false)]
		public TrimDateTime SearchLastRunOn
		{
			get
			{
				_searchLastRunOn = this.setPropertyValue(_searchLastRunOn, PropertyIds.HoldSearchLastRunOn);
				return _searchLastRunOn;
			}
			set
			{
				_searchLastRunOn = value;
			}
		}
	}
}
