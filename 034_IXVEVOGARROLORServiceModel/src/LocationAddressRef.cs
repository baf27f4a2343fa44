/*
 * Describes one address belonging to a location as a serializable data contract, with dates,
 * activity flags and postal fields. Each property keeps a private backing field. Each getter
 * passes that field and a property key to the inherited setPropertyValue, stores what it returns
 * back into the field and returns it, so a read can replace the stored value. Each setter writes
 * the field directly without that call. The getTrimType override tells the base class which object
 * type these properties belong to.
 */
using System.Runtime.Serialization;
using ServiceStack;
 
namespace IXVEVO.GARROLOR.ServiceModel {
	/// <summary>
	/// Under DataContract serialization, only members marked DataMember are written. Their wire
	/// names carry a LocationAddress prefix, so they stay distinct from the plain property names in
	/// the payload.
	/// </summary>
	[DataContract]
	public class LocationAddressRef: TrimChildObject {
		
		
		private TrimDateTime _activeFrom;
		///<summary>Address is not active before but is after this Date.</summary>
		[DataMember(Name = "LocationAddressActiveFrom")]
		public TrimDateTime ActiveFrom {
			get {
				// The four activity properties (ActiveFrom, ActiveTo, ActiveDescription, IsActive)
				// pass a string literal matching the property name as the key. The other
				// properties pass a PropertyIds member. These four also carry no ApiMember
				// attribute.
				_activeFrom = setPropertyValue<TrimDateTime>(_activeFrom, "ActiveFrom");
				return _activeFrom;
			}
			// An assigned value, including null, sits in the field. The next get still hands it to
			// setPropertyValue before returning it.
			set { _activeFrom = value; }
		}
		private TrimDateTime _activeTo;
		///<summary>Address is not active after but is before this Date.</summary>
		[DataMember(Name = "LocationAddressActiveTo")]
		public TrimDateTime ActiveTo {
			get {
				_activeTo = setPropertyValue<TrimDateTime>(_activeTo, "ActiveTo");
				return _activeTo;
			}
			set { _activeTo = value; }
		}
		private TrimStringProperty _activeDescription;
		///<summary>Brief Description of the active period of this Address.</summary>
		[DataMember(Name = "LocationAddressActiveDescription")]
		public TrimStringProperty ActiveDescription {
			get {
				_activeDescription = setPropertyValue<TrimStringProperty>(_activeDescription, "ActiveDescription");
				return _activeDescription;
			}
			set { _activeDescription = value; }
		}
		private TrimProperty<bool> _isActive;
		///<summary>Is this Address active now.</summary>
		[DataMember(Name = "LocationAddressIsActive")]
		public TrimProperty<bool> IsActive {
			get {
				_isActive = setPropertyValue<TrimProperty<bool>>(_isActive, "IsActive");
				return _isActive;
			}
			set { _isActive = value; }
		}
		private TrimStringProperty _addressLines;
		///<summary>Text field containing the street address for this Primary Location.    This may span multiple lines.</summary>
		[DataMember(Name = "LocationAddressAddressLines")]
		[ApiMember(Name = "LocationAddressAddressLines", DataType = "string", IsRequired = false)]
		public TrimStringProperty AddressLines {
			get {
				// From here on, the keys come from PropertyIds entries named LocationAddress plus
				// the property name. A new property should follow the same key, DataMember and
				// ApiMember naming.
				_addressLines = setPropertyValue<TrimStringProperty>(_addressLines, PropertyIds.LocationAddressAddressLines);
				return _addressLines;
			}
			set { _addressLines = value; }
		}
		/// <summary>
		/// ApiAllowableValues takes its allowed values from the AddressTypes enum. ApiMember
		/// declares the type as string, so callers send the enum name rather than a number.
		/// </summary>
		private TrimProperty<AddressTypes> _addressType;
		///<summary>The Address type.</summary>
		[DataMember(Name = "LocationAddressAddressType")]
		[ApiAllowableValues("LocationAddressAddressType", typeof(AddressTypes))]
		[ApiMember(Name = "LocationAddressAddressType", DataType = "string", IsRequired = false)]
		public TrimProperty<AddressTypes> AddressType {
			get {
				_addressType = setPropertyValue<TrimProperty<AddressTypes>>(_addressType, PropertyIds.LocationAddressAddressType);
				return _addressType;
			}
			set { _addressType = value; }
		}
		private TrimStringProperty _city;
		///<summary>Name of the City for this Address.</summary>
		[DataMember(Name = "LocationAddressCity")]
		[ApiMember(Name = "LocationAddressCity", DataType = "string", IsRequired = false)]
		public TrimStringProperty City {
			get {
				_city = setPropertyValue<TrimStringProperty>(_city, PropertyIds.LocationAddressCity);
				return _city;
			}
			set { _city = value; }
		}
		private TrimStringProperty _country;
		///<summary>Country for the Primary Location.</summary>
		[DataMember(Name = "LocationAddressCountry")]
		[ApiMember(Name = "LocationAddressCountry", DataType = "string", IsRequired = false)]
		public TrimStringProperty Country {
			get {
				_country = setPropertyValue<TrimStringProperty>(_country, PropertyIds.LocationAddressCountry);
				return _country;
			}
			set { _country = value; }
		}
		private TrimStringProperty _description;
		///<summary>The descriptive name of the Address.</summary>
		[DataMember(Name = "LocationAddressDescription")]
		[ApiMember(Name = "LocationAddressDescription", DataType = "string", IsRequired = false)]
		public TrimStringProperty Description {
			get {
				_description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.LocationAddressDescription);
				return _description;
			}
			set { _description = value; }
		}
		/// <summary>
		/// This is the only ApiMember in this class limited to the GET verb. The other documented
		/// properties name no verb.
		/// </summary>
		private TrimProperty<bool> _isCurrent;
		///<summary>Identifies if an Address is the current (and therefore the primary).</summary>
		[DataMember(Name = "LocationAddressIsCurrent")]
		[ApiMember(Name = "LocationAddressIsCurrent", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsCurrent {
			get {
				_isCurrent = setPropertyValue<TrimProperty<bool>>(_isCurrent, PropertyIds.LocationAddressIsCurrent);
				return _isCurrent;
			}
			set { _isCurrent = value; }
		}
		private TrimStringProperty _postcode;
		///<summary>Postcode for this Primary Location.</summary>
		[DataMember(Name = "LocationAddressPostcode")]
		[ApiMember(Name = "LocationAddressPostcode", DataType = "string", IsRequired = false)]
		public TrimStringProperty Postcode {
			get {
				_postcode = setPropertyValue<TrimStringProperty>(_postcode, PropertyIds.LocationAddressPostcode);
				return _postcode;
			}
			set { _postcode = value; }
		}
		private TrimStringProperty _region;
		///<summary>Name of the Region for this Primary Location.</summary>
		[DataMember(Name = "LocationAddressRegion")]
		[ApiMember(Name = "LocationAddressRegion", DataType = "string", IsRequired = false)]
		public TrimStringProperty Region {
			get {
				_region = setPropertyValue<TrimStringProperty>(_region, PropertyIds.LocationAddressRegion);
				return _region;
			}
			set { _region = value; }
		}
		private TrimStringProperty _state;
		///<summary>Name of the State for this Primary Location.</summary>
		[DataMember(Name = "LocationAddressState")]
		[ApiMember(Name = "LocationAddressState", DataType = "string", IsRequired = false)]
		public TrimStringProperty State {
			get {
				_state = setPropertyValue<TrimStringProperty>(_state, PropertyIds.LocationAddressState);
				return _state;
			}
			set { _state = value; }
		}
		
		/// <summary>
		/// Returns BaseObjectTypes.LocationAddress so the base class can tell this child object
		/// from other types that share the same property mechanism.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.LocationAddress;}
	}

}
