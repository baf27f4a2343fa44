/*
 * Carries the serialized properties of a location's electronic address as a data contract, with
 * each of its twelve members kept in a private backing field. Every getter passes its current
 * field and a key to the inherited setPropertyValue, stores what comes back in the field and
 * returns it. Any read, including one made by a serializer, therefore goes through that base-class
 * call. Setters assign the field directly. The getTrimType override gives the base class the fixed
 * tag BaseObjectTypes.LocationEAddress.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>
    ///   <para>EAddress abstraction which represents an electronic address. For example, an email address or website address. E stores implement electronic addresses.</para>
    /// </summary>
    [DataContract]
    public class LocationEAddressRef : TrimChildObject
    {
        /// <summary>
        /// Each backing field holds either the value last given to its setter or the result of the
        /// last setPropertyValue call in its getter. Until one of those writes it, a field holds
        /// its type's default.
        /// </summary>
        private TrimDateTime _activeFrom;
        private TrimDateTime _activeTo;
        private TrimStringProperty _activeDescription;
        private TrimProperty<Boolean> _isActive;
        private TrimStringProperty _description;
        private TrimStringProperty _electronicAddressData;
        /// <summary>
        /// Backs ElectronicAddressType, whose metadata takes its allowable values from the
        /// EAddressType enum.
        /// </summary>
        private TrimProperty<EAddressType> _electronicAddressType;
        private TrimStringProperty _emailAddressTypeString;
        private TrimStringObject _eStore;
        private TrimStringProperty _eStoreId;
        private TrimProperty<Boolean> _isPreferred;
        private TrimStringProperty _name;
        /// <summary>
        /// Returns a constant and reads no instance state, so every LocationEAddressRef reports the
        /// same object type to its base class.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.LocationEAddress; }
        
        /// <summary>
        ///   <para>{LocationEAddressActiveFrom}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get { 
                    // Hands the current field and the literal key "ActiveFrom" to setPropertyValue
                    // and keeps the result in the field. A later read then starts from what this
                    // call returned, not from the value first assigned. The serialized name
                    // LocationEAddressActiveFrom carries a prefix that this key lacks.
                    _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom");
                    return _activeFrom;
            }
            // Writes the field without calling setPropertyValue. When a deserializer fills
            // LocationEAddressActiveFrom, the incoming value is simply stored, and the next get
            // still passes it through setPropertyValue.
            set { _activeFrom = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressActiveTo}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressActiveTo")]
        public TrimDateTime ActiveTo
        {
            get { 
                    // Works the same way as ActiveFrom, using the literal key "ActiveTo". Like the
                    // other three string-keyed members, this property carries DataMember but no
                    // ApiMember description.
                    _activeTo = setPropertyValue(_activeTo, "ActiveTo");
                    return _activeTo;
            }
            set { _activeTo = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressActiveDescription}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get { 
                    // Uses the literal key "ActiveDescription", so the key that setPropertyValue
                    // sees differs from the serialized name LocationEAddressActiveDescription.
                    _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription");
                    return _activeDescription;
            }
            set { _activeDescription = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressIsActive}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressIsActive")]
        public TrimProperty<Boolean> IsActive
        {
            get { 
                    // This is the last of the four string-keyed properties, with the key
                    // "IsActive". It holds a Boolean in a TrimProperty and has no ApiMember
                    // attribute.
                    _isActive = setPropertyValue(_isActive, "IsActive");
                    return _isActive;
            }
            set { _isActive = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressDescription}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressDescription")]
        [ApiMember(Name = "LocationEAddressDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get { 
                    // From this property onward, each key is a PropertyIds member instead of a
                    // string literal, and each property also has an ApiMember entry that marks it
                    // not required.
                    _description = setPropertyValue(_description, PropertyIds.LocationEAddressDescription);
                    return _description;
            }
            set { _description = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressElectronicAddressData}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressElectronicAddressData")]
        [ApiMember(Name = "LocationEAddressElectronicAddressData", DataType = "string", IsRequired = false)]
        public TrimStringProperty ElectronicAddressData
        {
            get { 
                    // Reads through setPropertyValue with
                    // PropertyIds.LocationEAddressElectronicAddressData. The field keeps the
                    // returned value for the next get.
                    _electronicAddressData = setPropertyValue(_electronicAddressData, PropertyIds.LocationEAddressElectronicAddressData);
                    return _electronicAddressData;
            }
            set { _electronicAddressData = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressElectronicAddressType}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressElectronicAddressType")]
        [ApiAllowableValues("LocationEAddressElectronicAddressType", typeof(EAddressType))]
        [ApiMember(Name = "LocationEAddressElectronicAddressType", DataType = "string", IsRequired = false)]
        public TrimProperty<EAddressType> ElectronicAddressType
        {
            get { 
                    // ApiAllowableValues draws its list from the EAddressType enum, while
                    // ApiMember documents the type as string. API metadata therefore shows the
                    // enum's names as the accepted values.
                    _electronicAddressType = setPropertyValue(_electronicAddressType, PropertyIds.LocationEAddressElectronicAddressType);
                    return _electronicAddressType;
            }
            set { _electronicAddressType = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressEmailAddressTypeString}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressEmailAddressTypeString")]
        [ApiMember(Name = "LocationEAddressEmailAddressTypeString", DataType = "string", IsRequired = false)]
        public TrimStringProperty EmailAddressTypeString
        {
            get { 
                    // The value is a TrimStringProperty documented as string, even though it sits
                    // beside the enum-typed ElectronicAddressType.
                    _emailAddressTypeString = setPropertyValue(_emailAddressTypeString, PropertyIds.LocationEAddressEmailAddressTypeString);
                    return _emailAddressTypeString;
            }
            set { _emailAddressTypeString = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressEStore}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressEStore")]
        [ApiMember(Name = "LocationEAddressEStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject EStore
        {
            get { 
                    // Verb = "GET" on this ApiMember ties the documented member to GET. EStoreId
                    // and Name carry the same verb, while the other PropertyIds-keyed members in
                    // this class name none.
                    _eStore = setPropertyValue(_eStore, PropertyIds.LocationEAddressEStore);
                    return _eStore;
            }
            set { _eStore = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressEStoreId}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressEStoreId")]
        [ApiMember(Name = "LocationEAddressEStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty EStoreId
        {
            get { 
                    // Keyed by PropertyIds.LocationEAddressEStoreId. Like EStore, it is documented
                    // only for GET.
                    _eStoreId = setPropertyValue(_eStoreId, PropertyIds.LocationEAddressEStoreId);
                    return _eStoreId;
            }
            set { _eStoreId = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressIsPreferred}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressIsPreferred")]
        [ApiMember(Name = "LocationEAddressIsPreferred", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> IsPreferred
        {
            get { 
                    // A Boolean held in a TrimProperty, documented with DataType "boolean". It is
                    // the only member here whose ApiMember gives that type.
                    _isPreferred = setPropertyValue(_isPreferred, PropertyIds.LocationEAddressIsPreferred);
                    return _isPreferred;
            }
            set { _isPreferred = value; }
        }
        
        /// <summary>
        ///   <para>{LocationEAddressName}</para>
        /// </summary>
        [DataMember(Name = "LocationEAddressName")]
        [ApiMember(Name = "LocationEAddressName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Name
        {
            get { 
                    // Keyed by PropertyIds.LocationEAddressName. Its metadata names GET as the
                    // verb.
                    _name = setPropertyValue(_name, PropertyIds.LocationEAddressName);
                    return _name;
            }
            // Stores the value without calling setPropertyValue, as every setter in this class
            // does.
            set { _name = value; }
        }
    }
}
