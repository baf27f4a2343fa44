/*
 * Describes the request body for POST /LocationEAddress, built on TrimChildObject and, unlike
 * Jurisdiction and Keyword, declaring no IReturn response type. Its one action, SetEmailAddress,
 * is an auto-property serialized under its own name. Each data property keeps a private backing
 * field that its getter passes with a key to the setPropertyValue helper, then stores back and
 * returns, while setters only assign. Wire names prefix the property with LocationEAddress, except
 * FromFileName, which is a plain string with an unprefixed name.
 */
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
	[Route("/LocationEAddress", "POST")]
	[Api("Update a LocationEAddress object.", BodyParameter = 0)]
	[DataContract]
	public partial class LocationEAddress : TrimChildObject
	{
		#region Actions
		/// <summary>
		/// Holds only what the request body supplies and is never routed through setPropertyValue.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name = "SetEmailAddress", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets up this LocEAddress object as an email LocEAddress of the nominated email address, name and type (as used in MAPI systems.)")]
		[MainActionRoute]
		public SetEmailAddress SetEmailAddress { get; set; }
		#endregion

		/// <summary>
		/// Object type handed to the base class for these requests.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.LocationEAddress; }
		/// <summary>
		/// The four active-range fields use literal keys such as "ActiveFrom" instead of
		/// PropertyIds members, and they carry no ApiMember attribute.
		/// </summary>
		private TrimDateTime _activeFrom;
		[DataMember(Name = "LocationEAddressActiveFrom")]
		public TrimDateTime ActiveFrom
		{
			get { _activeFrom = this.setPropertyValue(_activeFrom, "ActiveFrom"); return _activeFrom; }
			set { _activeFrom = value; }
		}

		private TrimDateTime _activeTo;
		[DataMember(Name = "LocationEAddressActiveTo")]
		public TrimDateTime ActiveTo
		{
			get { _activeTo = this.setPropertyValue(_activeTo, "ActiveTo"); return _activeTo; }
			set { _activeTo = value; }
		}

		private TrimStringProperty _activeDescription;
		[DataMember(Name = "LocationEAddressActiveDescription")]
		public TrimStringProperty ActiveDescription
		{
			get { _activeDescription = this.setPropertyValue(_activeDescription, "ActiveDescription"); return _activeDescription; }
			set { _activeDescription = value; }
		}

		private TrimProperty<bool> _isActive;
		[DataMember(Name = "LocationEAddressIsActive")]
		public TrimProperty<bool> IsActive
		{
			get { _isActive = this.setPropertyValue(_isActive, "IsActive"); return _isActive; }
			set { _isActive = value; }
		}

		private TrimStringProperty _description;
		/// <summary>
		/// This field describes the e-address.
		/// </summary>
		[DataMember(Name = "LocationEAddressDescription")]
		[ApiMember(Name = "LocationEAddressDescription", DataType = "string", IsRequired = false)]
		public TrimStringProperty Description
		{
			get { _description = this.setPropertyValue(_description, PropertyIds.LocationEAddressDescription); return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// ElectronicAddressData, ElectronicAddressType and EmailAddressTypeString are separate
		/// fields, each read under its own PropertyIds key. Setting one here does not touch the
		/// others.
		/// </summary>
		private TrimStringProperty _electronicAddressData;
		[DataMember(Name = "LocationEAddressElectronicAddressData")]
		[ApiMember(Name = "LocationEAddressElectronicAddressData", DataType = "string", IsRequired = false)]
		public TrimStringProperty ElectronicAddressData
		{
			get { _electronicAddressData = this.setPropertyValue(_electronicAddressData, PropertyIds.LocationEAddressElectronicAddressData); return _electronicAddressData; }
			set { _electronicAddressData = value; }
		}

		/// <summary>
		/// ApiAllowableValues lists the EAddressType enum members as the permitted strings in the
		/// API metadata.
		/// </summary>
		private TrimProperty<EAddressType> _electronicAddressType;
		[DataMember(Name = "LocationEAddressElectronicAddressType")]
		[ApiAllowableValues("LocationEAddressElectronicAddressType", typeof(EAddressType))]
		[ApiMember(Name = "LocationEAddressElectronicAddressType", DataType = "string", IsRequired = false)]
		public TrimProperty<EAddressType> ElectronicAddressType
		{
			get { _electronicAddressType = this.setPropertyValue(_electronicAddressType, PropertyIds.LocationEAddressElectronicAddressType); return _electronicAddressType; }
			set { _electronicAddressType = value; }
		}

		private TrimStringProperty _emailAddressTypeString;
		[DataMember(Name = "LocationEAddressEmailAddressTypeString")]
		[ApiMember(Name = "LocationEAddressEmailAddressTypeString", DataType = "string", IsRequired = false)]
		public TrimStringProperty EmailAddressTypeString
		{
			get { _emailAddressTypeString = this.setPropertyValue(_emailAddressTypeString, PropertyIds.LocationEAddressEmailAddressTypeString); return _emailAddressTypeString; }
			set { _emailAddressTypeString = value; }
		}

		/// <summary>
		/// EStore is a reference object while EStoreId below is a string. Both are marked Verb GET
		/// on ApiMember, and each has its own backing field and key, so they are read
		/// independently.
		/// </summary>
		private ElectronicStoreRef _eStore;
		/// <summary>
		/// eStore this e-address is associated with.
		/// </summary>
		[DataMember(Name = "LocationEAddressEStore")]
		[ApiMember(Name = "LocationEAddressEStore", DataType = "object", IsRequired = false, Verb = "GET")]
		public ElectronicStoreRef EStore
		{
			get { _eStore = this.setPropertyValue(_eStore, PropertyIds.LocationEAddressEStore); return _eStore; }
			set { _eStore = value; }
		}

		private TrimStringProperty _eStoreId;
		[DataMember(Name = "LocationEAddressEStoreId")]
		[ApiMember(Name = "LocationEAddressEStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty EStoreId
		{
			get { _eStoreId = this.setPropertyValue(_eStoreId, PropertyIds.LocationEAddressEStoreId); return _eStoreId; }
			set { _eStoreId = value; }
		}

		/// <summary>
		/// IsPreferred has no Verb on its ApiMember, unlike EStore, EStoreId and Name around it.
		/// </summary>
		private TrimProperty<bool> _isPreferred;
		[DataMember(Name = "LocationEAddressIsPreferred")]
		[ApiMember(Name = "LocationEAddressIsPreferred", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IsPreferred
		{
			get { _isPreferred = this.setPropertyValue(_isPreferred, PropertyIds.LocationEAddressIsPreferred); return _isPreferred; }
			set { _isPreferred = value; }
		}

		private TrimStringProperty _name;
		/// <summary>
		/// This field is the name under which the e-address should be sent.
		/// </summary>
		[DataMember(Name = "LocationEAddressName")]
		[ApiMember(Name = "LocationEAddressName", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty Name
		{
			get { _name = this.setPropertyValue(_name, PropertyIds.LocationEAddressName); return _name; }
			set { _name = value; }
		}

        /// <summary>
        /// FromFileName is a plain string, not a Trim wrapper, and has no ApiMember attribute. Its
        /// getter still routes through setPropertyValue under the literal key FromFileName.
        /// </summary>
        private string _fromFileName;
        /// <summary>
        /// It serializes as FromFileName with no LocationEAddress prefix, so this wire name matches
        /// the property name.
        /// </summary>
        [DataMember(Name = "FromFileName")]
        public string FromFileName
        {
            get { _fromFileName = this.setPropertyValue(_fromFileName, "FromFileName"); return _fromFileName; }
            set { _fromFileName = value; }
        }

	}
}
