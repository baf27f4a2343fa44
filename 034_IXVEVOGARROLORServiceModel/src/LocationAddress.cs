#pragma warning disable 1591 // xml doc comments
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>
    /// A extendable object for storing and working with location addresses.
    /// </summary>
    [Route("/LocationAddress", "POST")]
    [Api("Update a LocationAddress object.")]
    [DataContract]
    public class LocationAddress :TrimChildObject
    {
        private TrimDateTime _activeFrom;

        private TrimDateTime _activeTo;

        private TrimStringProperty _activeDescription;

        private TrimProperty<bool> _isActive;

        private TrimStringProperty _addressLines;

        private TrimProperty<AddressTypes> _addressType;

        private TrimStringProperty _city;

        private TrimStringProperty _country;

        private TrimStringProperty _description;

        private TrimProperty<bool> _isCurrent;

        private TrimStringProperty _postcode;

        private TrimStringProperty _region;

        private TrimStringProperty _state;

        /// <summary>
        /// Get the Type of the TRIM object that this object represents.
        /// </summary>
        /// <returns>The BaseObjectTypes of the TRIM record that this object represents.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // The returned type must match this class. The base class is the only place that
            // learns which kind of object this instance stands for.
            return BaseObjectTypes.LocationAddress;
        }

        /// <summary>
        /// Gets the Actual Date when the current location address was a active. 
        /// </summary>
        [DataMember(Name = "LocationAddressActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            // This getter passes the current field through setPropertyValue, keyed by the name
            // "ActiveFrom", and stores the result back into the field. Any read can therefore
            // replace a value assigned through the setter. Keep the assignment before the return
            // so later reads see the same instance.
            get { _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom"); return _activeFrom; }
            // The setter only stores the value. Whatever setPropertyValue does with it happens on
            // the next read, not here.
            set { _activeFrom = value; }
        }

        /// <summary>
        /// Gets the Date That the current location address stopped being active. 
        /// </summary>
        [DataMember(Name = "LocationAddressActiveTo")]
        public TrimDateTime ActiveTo
        {
            // This getter is keyed by a string name rather than a PropertyIds member, like the
            // other members without an ApiMember attribute in this class. Renaming the property
            // does not change the key, so the key string must be kept in step by hand.
            get { _activeTo = setPropertyValue(_activeTo, "ActiveTo"); return _activeTo; }
            set { _activeTo = value; }
        }

        /// <summary>
        /// Gets a partial alphanumeric formatted description including the date range that the address was used for. 
        /// </summary>
        [DataMember(Name = "LocationAddressActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            // The wire name is "LocationAddressActiveDescription", taken from DataMember rather
            // than the property name. Clients depend on that name, not on the C# identifier.
            get { _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription"); return _activeDescription; }
            set { _activeDescription = value; }
        }

        /// <summary>
        /// Gets A bool value indicating whether the Address is Active based on the latest ActiveFrom and ActiveTo dates. Read Only
        /// </summary>
        [DataMember(Name = "LocationAddressIsActive")]
        public TrimProperty<bool> IsActive
        {
            // This property has no ApiMember attribute, so it is left out of the documented API
            // surface even though it is still serialized.
            get { _isActive = setPropertyValue(_isActive, "IsActive"); return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// Gets or sets the address lines.
        /// </summary>
        /// <value>The address lines.</value>
        [ApiMember(Name = "LocationAddressAddressLines", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressAddressLines")]
        public TrimStringProperty AddressLines
        {
            // From here on, the getters are keyed by PropertyIds members instead of strings. Each
            // key must name the property of this same object type, or the getter fills the field
            // from the wrong source.
            get { _addressLines = setPropertyValue(_addressLines, PropertyIds.LocationAddressAddressLines); return _addressLines; }
            set { _addressLines = value; }
        }

        /// <summary>
        /// Gets or sets the type of the address.
        /// </summary>
        /// <value>The type of the address.</value>
        [ApiMember(Name = "LocationAddressAddressType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("LocationAddressAddressType", typeof(AddressTypes))]
        [DataMember(Name = "LocationAddressAddressType")]
        public TrimProperty<AddressTypes> AddressType
        {
            // The ApiAllowableValues attribute above advertises the members of AddressTypes as the
            // allowed values. Adding or removing enum members changes what the API documents.
            get { _addressType = setPropertyValue(_addressType, PropertyIds.LocationAddressAddressType); return _addressType; }
            set { _addressType = value; }
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        [ApiMember(Name = "LocationAddressCity", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressCity")]
        public TrimStringProperty City
        {
            get { _city = setPropertyValue(_city, PropertyIds.LocationAddressCity); return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        [ApiMember(Name = "LocationAddressCountry", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressCountry")]
        public TrimStringProperty Country
        {
            get { _country = setPropertyValue(_country, PropertyIds.LocationAddressCountry); return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [ApiMember(Name = "LocationAddressDescription", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressDescription")]
        public TrimStringProperty Description
        {
            get { _description = setPropertyValue(_description, PropertyIds.LocationAddressDescription); return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets a bool indicating if the Address is the most recent address for the location. This is likely the inverse of the Is Historical property.
        /// </summary>
        /// <value>A bool indicating if the Address is the most recent address for the location</value>
        [ApiMember(Name = "LocationAddressIsCurrent", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LocationAddressIsCurrent")]
        public TrimProperty<bool> IsCurrent
        {
            // The ApiMember attribute declares this property for the GET verb only, although the
            // class route accepts POST.
            get { _isCurrent = setPropertyValue(_isCurrent, PropertyIds.LocationAddressIsCurrent); return _isCurrent; }
            set { _isCurrent = value; }
        }

        /// <summary>
        /// Gets or sets the postcode.
        /// </summary>
        /// <value>The postcode.</value>
        [ApiMember(Name = "LocationAddressPostcode", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressPostcode")]
        public TrimStringProperty Postcode
        {
            get { _postcode = setPropertyValue(_postcode, PropertyIds.LocationAddressPostcode); return _postcode; }
            set { _postcode = value; }
        }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        /// <value>The region.</value>
        [ApiMember(Name = "LocationAddressRegion", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressRegion")]
        public TrimStringProperty Region
        {
            get { _region = setPropertyValue(_region, PropertyIds.LocationAddressRegion); return _region; }
            set { _region = value; }
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        [ApiMember(Name = "LocationAddressState", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LocationAddressState")]
        public TrimStringProperty State
        {
            get { _state = setPropertyValue(_state, PropertyIds.LocationAddressState); return _state; }
            set { _state = value; }
        }
    }
}
#pragma warning restore 1591
