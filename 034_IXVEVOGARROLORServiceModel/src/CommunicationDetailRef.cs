/*
 * Models one communication detail as a serializable data contract: address parts, contact numbers,
 * a date, a direction, a location and a linked record sent, each held as a wrapped property value.
 * Every property getter passes its backing field and its own PropertyIds entry to the inherited
 * setPropertyValue, stores whatever comes back in the field, and returns that field, so a read can
 * replace the stored value. Setters only assign the field and skip that call. DataMember names set
 * the serialized keys, all prefixed with CommunicationDetail, and ApiMember repeats those names
 * for ServiceStack API metadata.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, so the private fields
    /// below are never written directly and values go out through the property getters.
    /// </summary>
    [DataContract]
    public class CommunicationDetailRef : TrimChildObject
    {
        #region Privates
        /// <summary>
        /// Backing fields, one per public property; each is read and then overwritten by its own
        /// getter.
        /// </summary>
        TrimStringProperty _addressDescription;
		TrimStringProperty _addressDescriptionISO;
		TrimStringProperty _addressLines;
        TrimProperty<SnapAddressType> _addressType;
		TrimStringProperty _city;
		TrimStringProperty _country;
        TrimStringProperty _countryISO;
		TrimDateTime _dated;
        TrimProperty<CommunicatorType> _direction;
		TrimStringProperty _emailAddress;
        TrimStringProperty _faxNumber;
		/// <summary>
		/// _location and _recordSent are TrimStringObject rather than TrimStringProperty, which
		/// matches the types of the Location and RecordSent properties.
		/// </summary>
		TrimStringObject _location;
		TrimStringProperty _locationName;
		TrimStringProperty _postcode;
        TrimStringObject _recordSent;
        TrimStringProperty _reference;
		TrimStringProperty _region;
		TrimStringProperty _state;
        #endregion

        /// <summary>
        /// Supplies BaseObjectTypes.CommunicationDetail as the object type for this class in place
        /// of the base class's abstract or virtual choice.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.CommunicationDetail;
        }
		#region Properties

        /// <summary>
        /// The DataMember name, not the C# property name, is the key used when this value is
        /// serialized.
        /// </summary>
        [DataMember(Name = "CommunicationDetailAddressDescription")]
        [ApiMember(Name="CommunicationDetailAddressDescription", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty AddressDescription
        {
            get
			{
               // The result of setPropertyValue replaces the field before it is returned, and the
               // PropertyIds value passed here is the only thing tying this getter to
               // CommunicationDetailAddressDescription; each getter below passes its own id.
               _addressDescription = this.setPropertyValue(_addressDescription, PropertyIds.CommunicationDetailAddressDescription);
              return _addressDescription;
            }
            // The assigned value is stored as is; the next get still passes it through
            // setPropertyValue before returning it.
            set { _addressDescription = value; }
        }
        [DataMember(Name = "CommunicationDetailAddressDescriptionISO")]
        [ApiMember(Name="CommunicationDetailAddressDescriptionISO", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty AddressDescriptionISO
        {
            get
			{
               _addressDescriptionISO = this.setPropertyValue(_addressDescriptionISO, PropertyIds.CommunicationDetailAddressDescriptionISO);
              return _addressDescriptionISO;
            }
            set { _addressDescriptionISO = value; }
        }
        [DataMember(Name = "CommunicationDetailAddressLines")]
        [ApiMember(Name="CommunicationDetailAddressLines", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty AddressLines
        {
            get
			{
               _addressLines = this.setPropertyValue(_addressLines, PropertyIds.CommunicationDetailAddressLines);
              return _addressLines;
            }
            set { _addressLines = value; }
        }
        /// <summary>
        /// ApiAllowableValues lists the SnapAddressType enum members as the permitted values in API
        /// metadata, while ApiMember still declares the type as string.
        /// </summary>
        [DataMember(Name = "CommunicationDetailAddressType")]
        [ApiMember(Name="CommunicationDetailAddressType", DataType="string", IsRequired=false, Verb="GET")]
        [ApiAllowableValues("CommunicationDetailAddressType", typeof(SnapAddressType))]
		public TrimProperty<SnapAddressType> AddressType
        {
            get
			{
               // Same pattern as the getters above, but typed with the SnapAddressType enum inside
               // TrimProperty.
               _addressType = this.setPropertyValue(_addressType, PropertyIds.CommunicationDetailAddressType);
              return _addressType;
            }
            set { _addressType = value; }
        }
        [DataMember(Name = "CommunicationDetailCity")]
        [ApiMember(Name="CommunicationDetailCity", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty City
        {
            get
			{
               _city = this.setPropertyValue(_city, PropertyIds.CommunicationDetailCity);
              return _city;
            }
            set { _city = value; }
        }
        [DataMember(Name = "CommunicationDetailCountry")]
        [ApiMember(Name="CommunicationDetailCountry", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Country
        {
            get
			{
               _country = this.setPropertyValue(_country, PropertyIds.CommunicationDetailCountry);
              return _country;
            }
            set { _country = value; }
        }
        [DataMember(Name = "CommunicationDetailCountryISO")]
        [ApiMember(Name="CommunicationDetailCountryISO", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty CountryISO
        {
            get
			{
               _countryISO = this.setPropertyValue(_countryISO, PropertyIds.CommunicationDetailCountryISO);
              return _countryISO;
            }
            set { _countryISO = value; }
        }
        /// <summary>
        /// DataType is object here, not string, because the value is a TrimDateTime wrapper.
        /// </summary>
        [DataMember(Name = "CommunicationDetailDated")]
        [ApiMember(Name="CommunicationDetailDated", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime Dated
        {
            get
			{
               _dated = this.setPropertyValue(_dated, PropertyIds.CommunicationDetailDated);
              return _dated;
            }
            set { _dated = value; }
        }
        /// <summary>
        /// Unlike most members in this class, this ApiMember sets no Verb, so its metadata is not
        /// limited to GET. Its enum is CommunicatorType, not the CommunicationDirection used by
        /// CommunicationRef.
        /// </summary>
        [DataMember(Name = "CommunicationDetailDirection")]
        [ApiMember(Name="CommunicationDetailDirection", DataType="string", IsRequired=false)]
        [ApiAllowableValues("CommunicationDetailDirection", typeof(CommunicatorType))]
		public TrimProperty<CommunicatorType> Direction
        {
            get
			{
               // Uses the CommunicationDetailDirection id, so the value is typed through
               // CommunicatorType rather than a string.
               _direction = this.setPropertyValue(_direction, PropertyIds.CommunicationDetailDirection);
              return _direction;
            }
            set { _direction = value; }
        }
        [DataMember(Name = "CommunicationDetailEmailAddress")]
        [ApiMember(Name="CommunicationDetailEmailAddress", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty EmailAddress
        {
            get
			{
               _emailAddress = this.setPropertyValue(_emailAddress, PropertyIds.CommunicationDetailEmailAddress);
              return _emailAddress;
            }
            set { _emailAddress = value; }
        }
        [DataMember(Name = "CommunicationDetailFaxNumber")]
        [ApiMember(Name="CommunicationDetailFaxNumber", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty FaxNumber
        {
            get
			{
               _faxNumber = this.setPropertyValue(_faxNumber, PropertyIds.CommunicationDetailFaxNumber);
              return _faxNumber;
            }
            set { _faxNumber = value; }
        }
        /// <summary>
        /// Location is a TrimStringObject, a referenced object, yet its ApiMember still declares
        /// DataType string.
        /// </summary>
        [DataMember(Name = "CommunicationDetailLocation")]
        [ApiMember(Name="CommunicationDetailLocation", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Location
        {
            get
			{
               // Same field-and-id round trip as the other getters, with the
               // CommunicationDetailLocation id.
               _location = this.setPropertyValue(_location, PropertyIds.CommunicationDetailLocation);
              return _location;
            }
            set { _location = value; }
        }
        [DataMember(Name = "CommunicationDetailLocationName")]
        [ApiMember(Name="CommunicationDetailLocationName", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty LocationName
        {
            get
			{
               _locationName = this.setPropertyValue(_locationName, PropertyIds.CommunicationDetailLocationName);
              return _locationName;
            }
            set { _locationName = value; }
        }
        [DataMember(Name = "CommunicationDetailPostcode")]
        [ApiMember(Name="CommunicationDetailPostcode", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Postcode
        {
            get
			{
               _postcode = this.setPropertyValue(_postcode, PropertyIds.CommunicationDetailPostcode);
              return _postcode;
            }
            set { _postcode = value; }
        }
        /// <summary>
        /// RecordSent is also a TrimStringObject and is described to the API as a string.
        /// </summary>
        [DataMember(Name = "CommunicationDetailRecordSent")]
        [ApiMember(Name="CommunicationDetailRecordSent", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject RecordSent
        {
            get
			{
               _recordSent = this.setPropertyValue(_recordSent, PropertyIds.CommunicationDetailRecordSent);
              return _recordSent;
            }
            set { _recordSent = value; }
        }
        /// <summary>
        /// Like Direction, this ApiMember sets no Verb, unlike the other string members here.
        /// </summary>
        [DataMember(Name = "CommunicationDetailReference")]
        [ApiMember(Name="CommunicationDetailReference", DataType="string", IsRequired=false)]
		public TrimStringProperty Reference
        {
            get
			{
               _reference = this.setPropertyValue(_reference, PropertyIds.CommunicationDetailReference);
              return _reference;
            }
            set { _reference = value; }
        }
        [DataMember(Name = "CommunicationDetailRegion")]
        [ApiMember(Name="CommunicationDetailRegion", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Region
        {
            get
			{
               _region = this.setPropertyValue(_region, PropertyIds.CommunicationDetailRegion);
              return _region;
            }
            set { _region = value; }
        }
        [DataMember(Name = "CommunicationDetailState")]
        [ApiMember(Name="CommunicationDetailState", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty State
        {
            get
			{
               // Last property; it follows the same getter pattern as the rest, with the
               // CommunicationDetailState id.
               _state = this.setPropertyValue(_state, PropertyIds.CommunicationDetailState);
              return _state;
            }
            set { _state = value; }
        }
		#endregion
	}
}
