/*
 * Describes, as a ServiceStack data contract, a reference to a location object. The class derives
 * from TrimMainObjectRef and reports BaseObjectTypes.Location as its object type. Every property
 * follows one pattern: a private backing field, a setter that stores the value as given, and a
 * getter that sends the stored value and a key to the inherited setPropertyValue, writes the
 * result back into the field and returns it. The first seven properties use their own C# names as
 * keys through nameof, and the rest use PropertyIds members. DataMember fixes each serialized
 * name, while ApiMember and ApiAllowableValues only add API metadata and never change what the
 * accessors do.
 */
#region Using directives

using ServiceStack;
using System.Runtime.Serialization;
using System;

#endregion
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// With DataContract on the class, DataContractSerializer includes only members marked
    /// DataMember. Every public property below carries one, and none of the private backing fields
    /// does, so the fields are reached only through the accessors. A serializer that reads a
    /// property runs its getter, and with it setPropertyValue.
    /// </summary>
    [DataContract]
    public class LocationRef : TrimMainObjectRef
    {
        /// <summary>
        /// Supplies the object type that the base class declares as overridable. The result is the
        /// same for every instance, whatever its property values hold.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Location; }
        /// <summary>
        /// Backing field for AccessControlList. It holds the type's default until either the setter
        /// assigns it or the first getter call replaces it with whatever setPropertyValue returns.
        /// </summary>
        TrimAccessControlList _accessControlList;
        /// <summary>
        /// The serialized name is AccessControlList, without the Location prefix that most members
        /// below carry, and the property has no ApiMember metadata.
        /// </summary>
        [DataMember(Name="AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // The key sent is the literal property name "AccessControlList" produced by
                // nameof, not a PropertyIds value. Renaming the C# property therefore changes the
                // key, although the DataMember name stays the same.
                _accessControlList = setPropertyValue(_accessControlList, nameof(AccessControlList));
                // Returns the field as it stands after the write-back, so two reads in a row each
                // pass the previous result back into setPropertyValue.
                return _accessControlList;
            }
            // Stores the value unchanged. The next read does not return it directly: it first
            // passes through setPropertyValue, and the result overwrites it.
            set { _accessControlList = value; }
        }


        /// <summary>
        /// A plain String array, unlike the Trim wrapper types used everywhere else here. As an
        /// array, it starts as null until it is set or replaced by the getter.
        /// </summary>
        String[] _allowedAccessControls;
        /// <summary>
        /// Serialized as AllowedAccessControls. Like AccessControlList, this name has no Location
        /// prefix and no ApiMember attribute.
        /// </summary>
        [DataMember(Name="AllowedAccessControls")]
        public String[] AllowedAccessControls
        {
            get
            {
                // Here setPropertyValue receives and returns a String[], so the call resolves to
                // an overload or generic form that accepts arrays. The key is
                // "AllowedAccessControls".
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, nameof(AllowedAccessControls));
                return _allowedAccessControls;
            }
            // Assigning null stores null. What the next read makes of that depends entirely on
            // setPropertyValue.
            set { _allowedAccessControls = value; }
        }


        /// <summary>
        /// Backing field whose C# name differs from its serialized name. Code that looks values up
        /// by key must use "AccessControl", not the wire name.
        /// </summary>
        TrimStringProperty _accessControl;
        /// <summary>
        /// The wire name is LocationAccessControl, but the getter passes "AccessControl". For
        /// example, a client sends LocationAccessControl, while setPropertyValue sees
        /// "AccessControl", so the two names cannot be swapped for one another.
        /// </summary>
        [DataMember(Name="LocationAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                // The nameof key ties the lookup to the C# identifier. Renaming AccessControl to
                // anything else changes the string passed here.
                _accessControl = setPropertyValue(_accessControl, nameof(AccessControl));
                return _accessControl;
            }
            // A value set by a deserializer under the name LocationAccessControl lands in this
            // field and goes through setPropertyValue on the next read.
            set { _accessControl = value; }
        }


        /// <summary>
        /// Date wrapper for the start of the active span. It is one of the seven nameof-keyed
        /// members, so its key is "ActiveFrom".
        /// </summary>
        TrimDateTime _activeFrom;
        /// <summary>
        /// The Location prefix appears only in the serialized name LocationActiveFrom. The lookup
        /// key below omits it.
        /// </summary>
        [DataMember(Name="LocationActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get
            {
                // Passes "ActiveFrom" as the key. Keep this in mind when renaming, because the
                // DataMember name does not follow a rename but the key does.
                _activeFrom = setPropertyValue(_activeFrom, nameof(ActiveFrom));
                return _activeFrom;
            }
            // Direct assignment with no checks. Nothing here compares ActiveFrom against ActiveTo,
            // so their order is not enforced in this class.
            set { _activeFrom = value; }
        }


        /// <summary>
        /// Paired with ActiveFrom and keyed by nameof in the same way.
        /// </summary>
        TrimDateTime _activeTo;
        /// <summary>
        /// The serialized name LocationActiveTo differs from the key "ActiveTo" sent to
        /// setPropertyValue.
        /// </summary>
        [DataMember(Name="LocationActiveTo")]
        public TrimDateTime ActiveTo
        {
            get
            {
                // Read and write-back in one step: the field ends up holding exactly what
                // setPropertyValue returned for the key "ActiveTo".
                _activeTo = setPropertyValue(_activeTo, nameof(ActiveTo));
                return _activeTo;
            }
            // Stores any value, including one earlier than ActiveFrom, because no range check is
            // made here.
            set { _activeTo = value; }
        }


        /// <summary>
        /// String wrapper keyed by nameof. It has no ApiMember attribute, as is true of all seven
        /// nameof-keyed members.
        /// </summary>
        TrimStringProperty _activeDescription;
        /// <summary>
        /// The wire name LocationActiveDescription is mapped only by this attribute. The getter
        /// knows the member as "ActiveDescription".
        /// </summary>
        [DataMember(Name="LocationActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get
            {
                // The key is "ActiveDescription". Like the other nameof keys, it changes if the
                // property is renamed.
                _activeDescription = setPropertyValue(_activeDescription, nameof(ActiveDescription));
                return _activeDescription;
            }
            set { _activeDescription = value; }
        }


        /// <summary>
        /// Boolean wrapper. It is the last property keyed by nameof. Every property after it passes
        /// a PropertyIds member instead.
        /// </summary>
        TrimProperty<bool> _isActive;
        /// <summary>
        /// Serialized as LocationIsActive. The key passed below is "IsActive".
        /// </summary>
        [DataMember(Name="LocationIsActive")]
        public TrimProperty<bool> IsActive
        {
            get
            {
                // Uses nameof(IsActive). From the next property onward, keys come from PropertyIds
                // and survive renames of the C# property.
                _isActive = setPropertyValue(_isActive, nameof(IsActive));
                return _isActive;
            }
            set { _isActive = value; }
        }


        /// <summary>
        /// First member that carries ApiMember metadata and the first one keyed through
        /// PropertyIds.
        /// </summary>
        TrimStringProperty _actualBarcode;
        /// <summary>
        /// Verb = "GET" ties this parameter's entry in ServiceStack's API metadata to GET requests.
        /// It does not stop the setter from being called, for example during deserialization of any
        /// request.
        /// </summary>
        [DataMember(Name="LocationActualBarcode"), ApiMember(
            Name = "LocationActualBarcode",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty ActualBarcode
        {
            get
            {
                // PropertyIds.LocationActualBarcode replaces the nameof pattern. The key now
                // matches the DataMember name instead of the C# property name.
                _actualBarcode = setPropertyValue(_actualBarcode, PropertyIds.LocationActualBarcode);
                return _actualBarcode;
            }
            // Stores the incoming value. Because ApiMember carries no runtime check, a value can
            // arrive here on any verb.
            set { _actualBarcode = value; }
        }


        /// <summary>
        /// String wrapper whose metadata entry has no Verb, unlike ActualBarcode, so it is not tied
        /// to GET.
        /// </summary>
        TrimStringProperty _additionalLogin;
        /// <summary>
        /// IsRequired = false here, as on every member except SortName. Omitting it from a request
        /// leaves the field at its default.
        /// </summary>
        [DataMember(Name="LocationAdditionalLogin"), ApiMember(
            Name = "LocationAdditionalLogin",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty AdditionalLogin
        {
            get
            {
                // Reads through PropertyIds.LocationAdditionalLogin. The result overwrites the
                // field before it is returned.
                _additionalLogin = setPropertyValue(_additionalLogin, PropertyIds.LocationAdditionalLogin);
                return _additionalLogin;
            }
            set { _additionalLogin = value; }
        }


        /// <summary>
        /// First member of type TrimStringObject. Its metadata still declares DataType "string", so
        /// the documented type and the C# type differ.
        /// </summary>
        TrimStringObject _administrator;
        /// <summary>
        /// Documented for GET only. The DataType string describes the wire form, not the wrapper
        /// class stored in the field.
        /// </summary>
        [DataMember(Name="LocationAdministrator"), ApiMember(
            Name = "LocationAdministrator",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject Administrator
        {
            get
            {
                // setPropertyValue is called with a TrimStringObject here, so the same helper name
                // serves several wrapper types across this class.
                _administrator = setPropertyValue(_administrator, PropertyIds.LocationAdministrator);
                return _administrator;
            }
            set { _administrator = value; }
        }


        /// <summary>
        /// String wrapper with no Verb restriction, documented as an optional string.
        /// </summary>
        TrimStringProperty _afterHoursPhoneNumber;
        [DataMember(Name="LocationAfterHoursPhoneNumber"), ApiMember(
            Name = "LocationAfterHoursPhoneNumber",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty AfterHoursPhoneNumber
        {
            get
            {
                // Keyed by PropertyIds.LocationAfterHoursPhoneNumber. Nothing here parses or
                // validates the phone format.
                _afterHoursPhoneNumber = setPropertyValue(_afterHoursPhoneNumber, PropertyIds.LocationAfterHoursPhoneNumber);
                return _afterHoursPhoneNumber;
            }
            set { _afterHoursPhoneNumber = value; }
        }


        /// <summary>
        /// GET-documented string wrapper. Its name suggests an aggregate, but the accessor treats
        /// it like any other single field.
        /// </summary>
        TrimStringProperty _allAdministrators;
        [DataMember(Name="LocationAllAdministrators"), ApiMember(
            Name = "LocationAllAdministrators",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty AllAdministrators
        {
            get
            {
                // Same read, write-back and return path as every other property. No aggregation
                // happens in this class.
                _allAdministrators = setPropertyValue(_allAdministrators, PropertyIds.LocationAllAdministrators);
                return _allAdministrators;
            }
            set { _allAdministrators = value; }
        }


        /// <summary>
        /// GET-documented string wrapper keyed by PropertyIds.LocationAllMembers.
        /// </summary>
        TrimStringProperty _allMembers;
        [DataMember(Name="LocationAllMembers"), ApiMember(
            Name = "LocationAllMembers",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty AllMembers
        {
            get
            {
                // The field is refreshed from setPropertyValue on each read, so a value set
                // earlier is replaced by whatever that call returns for it.
                _allMembers = setPropertyValue(_allMembers, PropertyIds.LocationAllMembers);
                return _allMembers;
            }
            set { _allMembers = value; }
        }


        /// <summary>
        /// GET-only string wrapper in metadata. The setter remains public, as on every member here.
        /// </summary>
        TrimStringProperty _allMemberships;
        [DataMember(Name="LocationAllMemberships"), ApiMember(
            Name = "LocationAllMemberships",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty AllMemberships
        {
            get
            {
                // Keyed by PropertyIds.LocationAllMemberships, which is a different key from
                // LocationAllMembershipsRecursive below even though the two names overlap.
                _allMemberships = setPropertyValue(_allMemberships, PropertyIds.LocationAllMemberships);
                return _allMemberships;
            }
            set { _allMemberships = value; }
        }


        /// <summary>
        /// A separate field from _allMemberships, so setting one never changes the other within
        /// this class.
        /// </summary>
        TrimStringProperty _allMembershipsRecursive;
        [DataMember(Name="LocationAllMembershipsRecursive"), ApiMember(
            Name = "LocationAllMembershipsRecursive",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty AllMembershipsRecursive
        {
            get
            {
                // Passes PropertyIds.LocationAllMembershipsRecursive. Its result is independent of
                // the non-recursive member.
                _allMembershipsRecursive = setPropertyValue(_allMembershipsRecursive, PropertyIds.LocationAllMembershipsRecursive);
                return _allMembershipsRecursive;
            }
            set { _allMembershipsRecursive = value; }
        }


        /// <summary>
        /// Generic wrapper over the UserTypes type, which ApiAllowableValues takes as the source of
        /// permitted values.
        /// </summary>
        TrimProperty<UserTypes> _basedOnUserType;
        /// <summary>
        /// ApiAllowableValues draws the documented choices from the UserTypes enum, while ApiMember
        /// below states DataType "string". Clients therefore see a list of names rather than a
        /// numeric type.
        /// </summary>
        [DataMember(Name="LocationBasedOnUserType"), ApiAllowableValues("LocationBasedOnUserType", typeof(UserTypes))]
        [ApiMember(
            Name = "LocationBasedOnUserType",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimProperty<UserTypes> BasedOnUserType
        {
            get
            {
                // setPropertyValue is called with TrimProperty<UserTypes>. The same key family and
                // pattern apply to UserType near the end, but under a different key.
                _basedOnUserType = setPropertyValue(_basedOnUserType, PropertyIds.LocationBasedOnUserType);
                return _basedOnUserType;
            }
            set { _basedOnUserType = value; }
        }


        /// <summary>
        /// Boolean wrapper documented with DataType "boolean" and no Verb restriction.
        /// </summary>
        TrimProperty<bool> _canDeliverDirect;
        [DataMember(Name="LocationCanDeliverDirect"), ApiMember(
            Name = "LocationCanDeliverDirect",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> CanDeliverDirect
        {
            get
            {
                // Keyed by PropertyIds.LocationCanDeliverDirect. The stored wrapper is whatever
                // that call returns.
                _canDeliverDirect = setPropertyValue(_canDeliverDirect, PropertyIds.LocationCanDeliverDirect);
                return _canDeliverDirect;
            }
            set { _canDeliverDirect = value; }
        }


        /// <summary>
        /// Boolean wrapper, optional in metadata, with no Verb.
        /// </summary>
        TrimProperty<bool> _canLogin;
        [DataMember(Name="LocationCanLogin"), ApiMember(
            Name = "LocationCanLogin",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> CanLogin
        {
            get
            {
                // Same pattern: read through the key, write back, return. No login state is
                // checked here.
                _canLogin = setPropertyValue(_canLogin, PropertyIds.LocationCanLogin);
                return _canLogin;
            }
            set { _canLogin = value; }
        }


        /// <summary>
        /// Boolean wrapper documented for GET only.
        /// </summary>
        TrimProperty<bool> _canViewAllDetails;
        [DataMember(Name="LocationCanViewAllDetails"), ApiMember(
            Name = "LocationCanViewAllDetails",
            DataType = "boolean",
            IsRequired = false,
            Verb = "GET" )]
        public TrimProperty<bool> CanViewAllDetails
        {
            get
            {
                // The value comes from setPropertyValue under
                // PropertyIds.LocationCanViewAllDetails. Setting it only stores the value until
                // the next read.
                _canViewAllDetails = setPropertyValue(_canViewAllDetails, PropertyIds.LocationCanViewAllDetails);
                return _canViewAllDetails;
            }
            set { _canViewAllDetails = value; }
        }


        /// <summary>
        /// TrimStringObject documented as a string and limited to GET in the metadata.
        /// </summary>
        TrimStringObject _committee;
        [DataMember(Name="LocationCommittee"), ApiMember(
            Name = "LocationCommittee",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject Committee
        {
            get
            {
                // Keyed by PropertyIds.LocationCommittee. The field type matches the other
                // TrimStringObject members such as Administrator.
                _committee = setPropertyValue(_committee, PropertyIds.LocationCommittee);
                return _committee;
            }
            set { _committee = value; }
        }


        /// <summary>
        /// Integer wrapper over int. Its metadata type "integer" is the same label used for the
        /// long-based RequestResponse members.
        /// </summary>
        TrimProperty<int> _cutoffTime;
        /// <summary>
        /// DataType "integer" does not state a width. This member holds int, while
        /// RequestResponseHigh and its siblings hold long, so the same documented type covers
        /// different ranges.
        /// </summary>
        [DataMember(Name="LocationCutoffTime"), ApiMember(
            Name = "LocationCutoffTime",
            DataType = "integer",
            IsRequired = false)]
        public TrimProperty<int> CutoffTime
        {
            get
            {
                // Passes a TrimProperty<int> to setPropertyValue, so that helper handles several
                // generic arguments.
                _cutoffTime = setPropertyValue(_cutoffTime, PropertyIds.LocationCutoffTime);
                return _cutoffTime;
            }
            set { _cutoffTime = value; }
        }


        /// <summary>
        /// First TrimDateTime member with ApiMember metadata, and it is documented as DataType
        /// "object" rather than a date string.
        /// </summary>
        TrimDateTime _dateAccessModified;
        /// <summary>
        /// GET-only in metadata. Together with DataType "object", this marks the value as a
        /// structured wrapper on the wire.
        /// </summary>
        [DataMember(Name="LocationDateAccessModified"), ApiMember(
            Name = "LocationDateAccessModified",
            DataType = "object",
            IsRequired = false,
            Verb = "GET" )]
        public TrimDateTime DateAccessModified
        {
            get
            {
                // Keyed by PropertyIds.LocationDateAccessModified. Like the other date members, it
                // gets no range checks here.
                _dateAccessModified = setPropertyValue(_dateAccessModified, PropertyIds.LocationDateAccessModified);
                return _dateAccessModified;
            }
            set { _dateAccessModified = value; }
        }


        /// <summary>
        /// Date wrapper documented as "object" with no Verb, so its metadata is not tied to GET.
        /// </summary>
        TrimDateTime _dateOfBirth;
        [DataMember(Name="LocationDateOfBirth"), ApiMember(
            Name = "LocationDateOfBirth",
            DataType = "object",
            IsRequired = false)]
        public TrimDateTime DateOfBirth
        {
            get
            {
                // Read and write-back under PropertyIds.LocationDateOfBirth. This class does not
                // compare it with any other date.
                _dateOfBirth = setPropertyValue(_dateOfBirth, PropertyIds.LocationDateOfBirth);
                return _dateOfBirth;
            }
            set { _dateOfBirth = value; }
        }


        /// <summary>
        /// TrimStringObject with no Verb, unlike the GET-only Administrator and Committee members
        /// of the same type.
        /// </summary>
        TrimStringObject _defaultJurisdiction;
        [DataMember(Name="LocationDefaultJurisdiction"), ApiMember(
            Name = "LocationDefaultJurisdiction",
            DataType = "string",
            IsRequired = false)]
        public TrimStringObject DefaultJurisdiction
        {
            get
            {
                // Keyed by PropertyIds.LocationDefaultJurisdiction, with the usual write-back
                // before the return.
                _defaultJurisdiction = setPropertyValue(_defaultJurisdiction, PropertyIds.LocationDefaultJurisdiction);
                return _defaultJurisdiction;
            }
            set { _defaultJurisdiction = value; }
        }


        /// <summary>
        /// Boolean wrapper, optional, not tied to a verb.
        /// </summary>
        TrimProperty<bool> _deliverContainersOnly;
        [DataMember(Name="LocationDeliverContainersOnly"), ApiMember(
            Name = "LocationDeliverContainersOnly",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> DeliverContainersOnly
        {
            get
            {
                // Nothing links this flag to CanDeliverDirect in this class. Each has its own
                // field and key.
                _deliverContainersOnly = setPropertyValue(_deliverContainersOnly, PropertyIds.LocationDeliverContainersOnly);
                return _deliverContainersOnly;
            }
            set { _deliverContainersOnly = value; }
        }


        /// <summary>
        /// TrimStringObject limited to GET in the metadata.
        /// </summary>
        TrimStringObject _deliveryLocation;
        [DataMember(Name="LocationDeliveryLocation"), ApiMember(
            Name = "LocationDeliveryLocation",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject DeliveryLocation
        {
            get
            {
                // Keyed by PropertyIds.LocationDeliveryLocation. The returned wrapper replaces the
                // stored one.
                _deliveryLocation = setPropertyValue(_deliveryLocation, PropertyIds.LocationDeliveryLocation);
                return _deliveryLocation;
            }
            set { _deliveryLocation = value; }
        }


        /// <summary>
        /// String wrapper with no format check. It is documented as an optional string on all
        /// verbs.
        /// </summary>
        TrimStringProperty _emailAddress;
        [DataMember(Name="LocationEmailAddress"), ApiMember(
            Name = "LocationEmailAddress",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty EmailAddress
        {
            get
            {
                // Keyed by PropertyIds.LocationEmailAddress. It is a separate key and field from
                // InternetMailAddress below.
                _emailAddress = setPropertyValue(_emailAddress, PropertyIds.LocationEmailAddress);
                return _emailAddress;
            }
            set { _emailAddress = value; }
        }


        /// <summary>
        /// Optional string wrapper with no Verb.
        /// </summary>
        TrimStringProperty _faxNumber;
        [DataMember(Name="LocationFaxNumber"), ApiMember(
            Name = "LocationFaxNumber",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty FaxNumber
        {
            get
            {
                // Same pattern under PropertyIds.LocationFaxNumber. A set value is fed back
                // through the helper on the next read.
                _faxNumber = setPropertyValue(_faxNumber, PropertyIds.LocationFaxNumber);
                return _faxNumber;
            }
            set { _faxNumber = value; }
        }


        /// <summary>
        /// GET-documented string wrapper. This class does not derive it from GivenNames or
        /// Initials.
        /// </summary>
        TrimStringProperty _firstInitial;
        [DataMember(Name="LocationFirstInitial"), ApiMember(
            Name = "LocationFirstInitial",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty FirstInitial
        {
            get
            {
                // Fetched only through PropertyIds.LocationFirstInitial. Its own field is
                // independent of the name fields.
                _firstInitial = setPropertyValue(_firstInitial, PropertyIds.LocationFirstInitial);
                return _firstInitial;
            }
            set { _firstInitial = value; }
        }


        /// <summary>
        /// Optional string wrapper, not tied to a verb, separate from ActualBarcode.
        /// </summary>
        TrimStringProperty _foreignBarcode;
        [DataMember(Name="LocationForeignBarcode"), ApiMember(
            Name = "LocationForeignBarcode",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty ForeignBarcode
        {
            get
            {
                // Keyed by PropertyIds.LocationForeignBarcode. Setting ActualBarcode does not
                // affect this field.
                _foreignBarcode = setPropertyValue(_foreignBarcode, PropertyIds.LocationForeignBarcode);
                return _foreignBarcode;
            }
            set { _foreignBarcode = value; }
        }


        /// <summary>
        /// GET-documented string wrapper paired in name with InformalPreamble, though the two share
        /// nothing in code.
        /// </summary>
        TrimStringProperty _formalPreamble;
        [DataMember(Name="LocationFormalPreamble"), ApiMember(
            Name = "LocationFormalPreamble",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty FormalPreamble
        {
            get
            {
                // Keyed by PropertyIds.LocationFormalPreamble, with the standard write-back.
                _formalPreamble = setPropertyValue(_formalPreamble, PropertyIds.LocationFormalPreamble);
                return _formalPreamble;
            }
            set { _formalPreamble = value; }
        }


        /// <summary>
        /// GET-documented string wrapper. It is not built from StreetAddress or PostalAddress here.
        /// </summary>
        TrimStringProperty _formattedAddress;
        [DataMember(Name="LocationFormattedAddress"), ApiMember(
            Name = "LocationFormattedAddress",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty FormattedAddress
        {
            get
            {
                // Keyed by PropertyIds.LocationFormattedAddress. Any formatting happens outside
                // this accessor.
                _formattedAddress = setPropertyValue(_formattedAddress, PropertyIds.LocationFormattedAddress);
                return _formattedAddress;
            }
            set { _formattedAddress = value; }
        }


        /// <summary>
        /// GET-documented string wrapper, distinct from FullFormattedName.
        /// </summary>
        TrimStringProperty _formattedName;
        [DataMember(Name="LocationFormattedName"), ApiMember(
            Name = "LocationFormattedName",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty FormattedName
        {
            get
            {
                // Keyed by PropertyIds.LocationFormattedName.
                _formattedName = setPropertyValue(_formattedName, PropertyIds.LocationFormattedName);
                return _formattedName;
            }
            set { _formattedName = value; }
        }


        /// <summary>
        /// GET-documented string wrapper with its own key and field.
        /// </summary>
        TrimStringProperty _fullFormattedName;
        [DataMember(Name="LocationFullFormattedName"), ApiMember(
            Name = "LocationFullFormattedName",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty FullFormattedName
        {
            get
            {
                // Keyed by PropertyIds.LocationFullFormattedName. It is separate from
                // FormattedName even though the names overlap.
                _fullFormattedName = setPropertyValue(_fullFormattedName, PropertyIds.LocationFullFormattedName);
                return _fullFormattedName;
            }
            set { _fullFormattedName = value; }
        }


        /// <summary>
        /// Generic wrapper over Gender, with permitted values listed from that enum in metadata.
        /// </summary>
        TrimProperty<Gender> _genderValue;
        /// <summary>
        /// ApiAllowableValues takes its values from typeof(Gender), and the ApiMember below
        /// documents the type as "string".
        /// </summary>
        [DataMember(Name="LocationGenderValue"), ApiAllowableValues("LocationGenderValue", typeof(Gender))]
        [ApiMember(
            Name = "LocationGenderValue",
            DataType = "string",
            IsRequired = false)]
        public TrimProperty<Gender> GenderValue
        {
            get
            {
                // Passes a TrimProperty<Gender>, keyed by PropertyIds.LocationGenderValue.
                _genderValue = setPropertyValue(_genderValue, PropertyIds.LocationGenderValue);
                return _genderValue;
            }
            set { _genderValue = value; }
        }


        /// <summary>
        /// Optional string wrapper available on all verbs in metadata.
        /// </summary>
        TrimStringProperty _givenNames;
        [DataMember(Name="LocationGivenNames"), ApiMember(
            Name = "LocationGivenNames",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty GivenNames
        {
            get
            {
                // Keyed by PropertyIds.LocationGivenNames. FirstInitial and Initials are not
                // updated from it here.
                _givenNames = setPropertyValue(_givenNames, PropertyIds.LocationGivenNames);
                return _givenNames;
            }
            set { _givenNames = value; }
        }


        /// <summary>
        /// Optional string wrapper. No coordinate parsing happens in this class.
        /// </summary>
        TrimStringProperty _gpsLocation;
        [DataMember(Name="LocationGpsLocation"), ApiMember(
            Name = "LocationGpsLocation",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty GpsLocation
        {
            get
            {
                // Keyed by PropertyIds.LocationGpsLocation. The value is stored and returned as a
                // string wrapper.
                _gpsLocation = setPropertyValue(_gpsLocation, PropertyIds.LocationGpsLocation);
                return _gpsLocation;
            }
            set { _gpsLocation = value; }
        }


        /// <summary>
        /// Boolean wrapper documented for GET only.
        /// </summary>
        TrimProperty<bool> _hasAValidLogin;
        [DataMember(Name="LocationHasAValidLogin"), ApiMember(
            Name = "LocationHasAValidLogin",
            DataType = "boolean",
            IsRequired = false,
            Verb = "GET" )]
        public TrimProperty<bool> HasAValidLogin
        {
            get
            {
                // Keyed by PropertyIds.LocationHasAValidLogin. This class does not derive it from
                // LoginExpires or CanLogin.
                _hasAValidLogin = setPropertyValue(_hasAValidLogin, PropertyIds.LocationHasAValidLogin);
                return _hasAValidLogin;
            }
            set { _hasAValidLogin = value; }
        }


        /// <summary>
        /// GET-documented string wrapper.
        /// </summary>
        TrimStringProperty _holdingOrganizationName;
        [DataMember(Name="LocationHoldingOrganizationName"), ApiMember(
            Name = "LocationHoldingOrganizationName",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty HoldingOrganizationName
        {
            get
            {
                // Keyed by PropertyIds.LocationHoldingOrganizationName, with the standard read and
                // write-back.
                _holdingOrganizationName = setPropertyValue(_holdingOrganizationName, PropertyIds.LocationHoldingOrganizationName);
                return _holdingOrganizationName;
            }
            set { _holdingOrganizationName = value; }
        }


        /// <summary>
        /// Optional string wrapper, not tied to a verb.
        /// </summary>
        TrimStringProperty _homeDataset;
        [DataMember(Name="LocationHomeDataset"), ApiMember(
            Name = "LocationHomeDataset",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty HomeDataset
        {
            get
            {
                // Keyed by PropertyIds.LocationHomeDataset.
                _homeDataset = setPropertyValue(_homeDataset, PropertyIds.LocationHomeDataset);
                return _homeDataset;
            }
            set { _homeDataset = value; }
        }


        /// <summary>
        /// Optional string wrapper, separate from LongHonorific.
        /// </summary>
        TrimStringProperty _honorific;
        [DataMember(Name="LocationHonorific"), ApiMember(
            Name = "LocationHonorific",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty Honorific
        {
            get
            {
                // Keyed by PropertyIds.LocationHonorific. LongHonorific has its own key and field.
                _honorific = setPropertyValue(_honorific, PropertyIds.LocationHonorific);
                return _honorific;
            }
            set { _honorific = value; }
        }


        /// <summary>
        /// Optional string wrapper held as text, with no numeric parsing.
        /// </summary>
        TrimStringProperty _idNumber;
        [DataMember(Name="LocationIdNumber"), ApiMember(
            Name = "LocationIdNumber",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty IdNumber
        {
            get
            {
                // Keyed by PropertyIds.LocationIdNumber. The stored wrapper is replaced on each
                // read.
                _idNumber = setPropertyValue(_idNumber, PropertyIds.LocationIdNumber);
                return _idNumber;
            }
            set { _idNumber = value; }
        }


        /// <summary>
        /// GET-documented string wrapper, the counterpart in name to FormalPreamble.
        /// </summary>
        TrimStringProperty _informalPreamble;
        [DataMember(Name="LocationInformalPreamble"), ApiMember(
            Name = "LocationInformalPreamble",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty InformalPreamble
        {
            get
            {
                // Keyed by PropertyIds.LocationInformalPreamble.
                _informalPreamble = setPropertyValue(_informalPreamble, PropertyIds.LocationInformalPreamble);
                return _informalPreamble;
            }
            set { _informalPreamble = value; }
        }


        /// <summary>
        /// Optional string wrapper. It is not computed from GivenNames in this class.
        /// </summary>
        TrimStringProperty _initials;
        [DataMember(Name="LocationInitials"), ApiMember(
            Name = "LocationInitials",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty Initials
        {
            get
            {
                // Keyed by PropertyIds.LocationInitials.
                _initials = setPropertyValue(_initials, PropertyIds.LocationInitials);
                return _initials;
            }
            set { _initials = value; }
        }


        /// <summary>
        /// GET-documented string wrapper, separate from the settable-on-any-verb EmailAddress.
        /// </summary>
        TrimStringProperty _internetMailAddress;
        [DataMember(Name="LocationInternetMailAddress"), ApiMember(
            Name = "LocationInternetMailAddress",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty InternetMailAddress
        {
            get
            {
                // Keyed by PropertyIds.LocationInternetMailAddress.
                _internetMailAddress = setPropertyValue(_internetMailAddress, PropertyIds.LocationInternetMailAddress);
                return _internetMailAddress;
            }
            set { _internetMailAddress = value; }
        }


        /// <summary>
        /// Boolean wrapper with no Verb restriction.
        /// </summary>
        TrimProperty<bool> _isVisitor;
        [DataMember(Name="LocationIsVisitor"), ApiMember(
            Name = "LocationIsVisitor",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> IsVisitor
        {
            get
            {
                // Keyed by PropertyIds.LocationIsVisitor.
                _isVisitor = setPropertyValue(_isVisitor, PropertyIds.LocationIsVisitor);
                return _isVisitor;
            }
            set { _isVisitor = value; }
        }


        /// <summary>
        /// Boolean wrapper, optional on all verbs.
        /// </summary>
        TrimProperty<bool> _isWithin;
        [DataMember(Name="LocationIsWithin"), ApiMember(
            Name = "LocationIsWithin",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> IsWithin
        {
            get
            {
                // Keyed by PropertyIds.LocationIsWithin. The accessor takes no second location to
                // compare against.
                _isWithin = setPropertyValue(_isWithin, PropertyIds.LocationIsWithin);
                return _isWithin;
            }
            set { _isWithin = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _jobDescription;
        [DataMember(Name="LocationJobDescription"), ApiMember(
            Name = "LocationJobDescription",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty JobDescription
        {
            get
            {
                // Keyed by PropertyIds.LocationJobDescription.
                _jobDescription = setPropertyValue(_jobDescription, PropertyIds.LocationJobDescription);
                return _jobDescription;
            }
            set { _jobDescription = value; }
        }


        /// <summary>
        /// Boolean wrapper with no Verb restriction.
        /// </summary>
        TrimProperty<bool> _keepAddressHistory;
        [DataMember(Name="LocationKeepAddressHistory"), ApiMember(
            Name = "LocationKeepAddressHistory",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> KeepAddressHistory
        {
            get
            {
                // Keyed by PropertyIds.LocationKeepAddressHistory. This class does not fill the
                // Old*Addresses members based on it.
                _keepAddressHistory = setPropertyValue(_keepAddressHistory, PropertyIds.LocationKeepAddressHistory);
                return _keepAddressHistory;
            }
            set { _keepAddressHistory = value; }
        }


        /// <summary>
        /// Date wrapper documented as a GET-only "object".
        /// </summary>
        TrimDateTime _latestLogin;
        [DataMember(Name="LocationLatestLogin"), ApiMember(
            Name = "LocationLatestLogin",
            DataType = "object",
            IsRequired = false,
            Verb = "GET" )]
        public TrimDateTime LatestLogin
        {
            get
            {
                // Keyed by PropertyIds.LocationLatestLogin, with the standard write-back.
                _latestLogin = setPropertyValue(_latestLogin, PropertyIds.LocationLatestLogin);
                return _latestLogin;
            }
            set { _latestLogin = value; }
        }


        /// <summary>
        /// Optional string wrapper named LdapSynchDN. Its content is not checked here.
        /// </summary>
        TrimStringProperty _ldapSynchDN;
        [DataMember(Name="LocationLdapSynchDN"), ApiMember(
            Name = "LocationLdapSynchDN",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty LdapSynchDN
        {
            get
            {
                // Keyed by PropertyIds.LocationLdapSynchDN.
                _ldapSynchDN = setPropertyValue(_ldapSynchDN, PropertyIds.LocationLdapSynchDN);
                return _ldapSynchDN;
            }
            set { _ldapSynchDN = value; }
        }


        /// <summary>
        /// Boolean wrapper, optional, not tied to a verb.
        /// </summary>
        TrimProperty<bool> _ldapSynchEnabled;
        [DataMember(Name="LocationLdapSynchEnabled"), ApiMember(
            Name = "LocationLdapSynchEnabled",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> LdapSynchEnabled
        {
            get
            {
                // Keyed by PropertyIds.LocationLdapSynchEnabled. It is independent of LdapSynchDN
                // in this class.
                _ldapSynchEnabled = setPropertyValue(_ldapSynchEnabled, PropertyIds.LocationLdapSynchEnabled);
                return _ldapSynchEnabled;
            }
            set { _ldapSynchEnabled = value; }
        }


        /// <summary>
        /// Date wrapper documented as "object" with no Verb, unlike LatestLogin.
        /// </summary>
        TrimDateTime _ldapSynchLastUpdated;
        [DataMember(Name="LocationLdapSynchLastUpdated"), ApiMember(
            Name = "LocationLdapSynchLastUpdated",
            DataType = "object",
            IsRequired = false)]
        public TrimDateTime LdapSynchLastUpdated
        {
            get
            {
                // Keyed by PropertyIds.LocationLdapSynchLastUpdated.
                _ldapSynchLastUpdated = setPropertyValue(_ldapSynchLastUpdated, PropertyIds.LocationLdapSynchLastUpdated);
                return _ldapSynchLastUpdated;
            }
            set { _ldapSynchLastUpdated = value; }
        }


        /// <summary>
        /// GET-documented string wrapper.
        /// </summary>
        TrimStringProperty _loginDetails;
        [DataMember(Name="LocationLoginDetails"), ApiMember(
            Name = "LocationLoginDetails",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty LoginDetails
        {
            get
            {
                // Keyed by PropertyIds.LocationLoginDetails.
                _loginDetails = setPropertyValue(_loginDetails, PropertyIds.LocationLoginDetails);
                return _loginDetails;
            }
            set { _loginDetails = value; }
        }

        /// <summary>
        /// Date wrapper with no Verb restriction, documented as "object".
        /// </summary>
        TrimDateTime _loginExpires;
        [DataMember(Name="LocationLoginExpires"), ApiMember(
            Name = "LocationLoginExpires",
            DataType = "object",
            IsRequired = false)]
        public TrimDateTime LoginExpires
        {
            get
            {
                // Keyed by PropertyIds.LocationLoginExpires. No comparison with the current time
                // happens here.
                _loginExpires = setPropertyValue(_loginExpires, PropertyIds.LocationLoginExpires);
                return _loginExpires;
            }
            set { _loginExpires = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _logsInAs;
        [DataMember(Name="LocationLogsInAs"), ApiMember(
            Name = "LocationLogsInAs",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty LogsInAs
        {
            get
            {
                // Keyed by PropertyIds.LocationLogsInAs, separate from AdditionalLogin and
                // SecondAdditionalLogin.
                _logsInAs = setPropertyValue(_logsInAs, PropertyIds.LocationLogsInAs);
                return _logsInAs;
            }
            set { _logsInAs = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _longHonorific;
        [DataMember(Name="LocationLongHonorific"), ApiMember(
            Name = "LocationLongHonorific",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty LongHonorific
        {
            get
            {
                // Keyed by PropertyIds.LocationLongHonorific.
                _longHonorific = setPropertyValue(_longHonorific, PropertyIds.LocationLongHonorific);
                return _longHonorific;
            }
            set { _longHonorific = value; }
        }


        /// <summary>
        /// Optional string wrapper with no format check.
        /// </summary>
        TrimStringProperty _mobileNumber;
        [DataMember(Name="LocationMobileNumber"), ApiMember(
            Name = "LocationMobileNumber",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty MobileNumber
        {
            get
            {
                // Keyed by PropertyIds.LocationMobileNumber.
                _mobileNumber = setPropertyValue(_mobileNumber, PropertyIds.LocationMobileNumber);
                return _mobileNumber;
            }
            set { _mobileNumber = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _nickName;
        [DataMember(Name="LocationNickName"), ApiMember(
            Name = "LocationNickName",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty NickName
        {
            get
            {
                // Keyed by PropertyIds.LocationNickName.
                _nickName = setPropertyValue(_nickName, PropertyIds.LocationNickName);
                return _nickName;
            }
            set { _nickName = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _notes;
        [DataMember(Name="LocationNotes"), ApiMember(
            Name = "LocationNotes",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                // Keyed by PropertyIds.LocationNotes. There is no length limit in this accessor.
                _notes = setPropertyValue(_notes, PropertyIds.LocationNotes);
                return _notes;
            }
            set { _notes = value; }
        }


        /// <summary>
        /// The first of four GET-documented string wrappers for old addresses, each with its own
        /// key.
        /// </summary>
        TrimStringProperty _oldPostalAddresses;
        [DataMember(Name="LocationOldPostalAddresses"), ApiMember(
            Name = "LocationOldPostalAddresses",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty OldPostalAddresses
        {
            get
            {
                // Keyed by PropertyIds.LocationOldPostalAddresses.
                _oldPostalAddresses = setPropertyValue(_oldPostalAddresses, PropertyIds.LocationOldPostalAddresses);
                return _oldPostalAddresses;
            }
            set { _oldPostalAddresses = value; }
        }


        /// <summary>
        /// Separate field from OldPostalAddresses. Setting one leaves the other unchanged.
        /// </summary>
        TrimStringProperty _oldPostalAddressesISO;
        [DataMember(Name="LocationOldPostalAddressesISO"), ApiMember(
            Name = "LocationOldPostalAddressesISO",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty OldPostalAddressesISO
        {
            get
            {
                // Keyed by PropertyIds.LocationOldPostalAddressesISO.
                _oldPostalAddressesISO = setPropertyValue(_oldPostalAddressesISO, PropertyIds.LocationOldPostalAddressesISO);
                return _oldPostalAddressesISO;
            }
            set { _oldPostalAddressesISO = value; }
        }


        /// <summary>
        /// GET-documented string wrapper.
        /// </summary>
        TrimStringProperty _oldStreetAddresses;
        [DataMember(Name="LocationOldStreetAddresses"), ApiMember(
            Name = "LocationOldStreetAddresses",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty OldStreetAddresses
        {
            get
            {
                // Keyed by PropertyIds.LocationOldStreetAddresses.
                _oldStreetAddresses = setPropertyValue(_oldStreetAddresses, PropertyIds.LocationOldStreetAddresses);
                return _oldStreetAddresses;
            }
            set { _oldStreetAddresses = value; }
        }


        /// <summary>
        /// The last of the four old-address members, with its own key.
        /// </summary>
        TrimStringProperty _oldStreetAddressesISO;
        [DataMember(Name="LocationOldStreetAddressesISO"), ApiMember(
            Name = "LocationOldStreetAddressesISO",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty OldStreetAddressesISO
        {
            get
            {
                // Keyed by PropertyIds.LocationOldStreetAddressesISO.
                _oldStreetAddressesISO = setPropertyValue(_oldStreetAddressesISO, PropertyIds.LocationOldStreetAddressesISO);
                return _oldStreetAddressesISO;
            }
            set { _oldStreetAddressesISO = value; }
        }


        /// <summary>
        /// Boolean wrapper documented for GET only.
        /// </summary>
        TrimProperty<bool> _permissionsCustomized;
        [DataMember(Name="LocationPermissionsCustomized"), ApiMember(
            Name = "LocationPermissionsCustomized",
            DataType = "boolean",
            IsRequired = false,
            Verb = "GET" )]
        public TrimProperty<bool> PermissionsCustomized
        {
            get
            {
                // Keyed by PropertyIds.LocationPermissionsCustomized.
                _permissionsCustomized = setPropertyValue(_permissionsCustomized, PropertyIds.LocationPermissionsCustomized);
                return _permissionsCustomized;
            }
            set { _permissionsCustomized = value; }
        }


        /// <summary>
        /// Optional string wrapper on all verbs.
        /// </summary>
        TrimStringProperty _phoneNumber;
        [DataMember(Name="LocationPhoneNumber"), ApiMember(
            Name = "LocationPhoneNumber",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty PhoneNumber
        {
            get
            {
                // Keyed by PropertyIds.LocationPhoneNumber.
                _phoneNumber = setPropertyValue(_phoneNumber, PropertyIds.LocationPhoneNumber);
                return _phoneNumber;
            }
            set { _phoneNumber = value; }
        }


        /// <summary>
        /// TrimStringObject documented as a GET-only string.
        /// </summary>
        TrimStringObject _position;
        [DataMember(Name="LocationPosition"), ApiMember(
            Name = "LocationPosition",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject Position
        {
            get
            {
                // Keyed by PropertyIds.LocationPosition.
                _position = setPropertyValue(_position, PropertyIds.LocationPosition);
                return _position;
            }
            set { _position = value; }
        }


        /// <summary>
        /// GET-documented string wrapper, separate from StreetAddress.
        /// </summary>
        TrimStringProperty _postalAddress;
        [DataMember(Name="LocationPostalAddress"), ApiMember(
            Name = "LocationPostalAddress",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty PostalAddress
        {
            get
            {
                // Keyed by PropertyIds.LocationPostalAddress. Old addresses are not updated from
                // it here.
                _postalAddress = setPropertyValue(_postalAddress, PropertyIds.LocationPostalAddress);
                return _postalAddress;
            }
            set { _postalAddress = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _postNominal;
        [DataMember(Name="LocationPostNominal"), ApiMember(
            Name = "LocationPostNominal",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty PostNominal
        {
            get
            {
                // Keyed by PropertyIds.LocationPostNominal.
                _postNominal = setPropertyValue(_postNominal, PropertyIds.LocationPostNominal);
                return _postNominal;
            }
            set { _postNominal = value; }
        }


        /// <summary>
        /// TrimStringObject limited to GET in the metadata.
        /// </summary>
        TrimStringObject _projectTeam;
        [DataMember(Name="LocationProjectTeam"), ApiMember(
            Name = "LocationProjectTeam",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject ProjectTeam
        {
            get
            {
                // Keyed by PropertyIds.LocationProjectTeam.
                _projectTeam = setPropertyValue(_projectTeam, PropertyIds.LocationProjectTeam);
                return _projectTeam;
            }
            set { _projectTeam = value; }
        }


        /// <summary>
        /// TrimStringObject with no Verb restriction.
        /// </summary>
        TrimStringObject _providerContainer;
        [DataMember(Name="LocationProviderContainer"), ApiMember(
            Name = "LocationProviderContainer",
            DataType = "string",
            IsRequired = false)]
        public TrimStringObject ProviderContainer
        {
            get
            {
                // Keyed by PropertyIds.LocationProviderContainer.
                _providerContainer = setPropertyValue(_providerContainer, PropertyIds.LocationProviderContainer);
                return _providerContainer;
            }
            set { _providerContainer = value; }
        }


        /// <summary>
        /// TrimStringObject on all verbs.
        /// </summary>
        TrimStringObject _providerLogRecordType;
        [DataMember(Name="LocationProviderLogRecordType"), ApiMember(
            Name = "LocationProviderLogRecordType",
            DataType = "string",
            IsRequired = false)]
        public TrimStringObject ProviderLogRecordType
        {
            get
            {
                // Keyed by PropertyIds.LocationProviderLogRecordType.
                _providerLogRecordType = setPropertyValue(_providerLogRecordType, PropertyIds.LocationProviderLogRecordType);
                return _providerLogRecordType;
            }
            set { _providerLogRecordType = value; }
        }


        /// <summary>
        /// The first of three long-based wrappers, each documented as "integer". For example, a
        /// value of 3000000000 fits this field but would not fit the int held by CutoffTime.
        /// </summary>
        TrimProperty<long> _requestResponseHigh;
        [DataMember(Name="LocationRequestResponseHigh"), ApiMember(
            Name = "LocationRequestResponseHigh",
            DataType = "integer",
            IsRequired = false)]
        public TrimProperty<long> RequestResponseHigh
        {
            get
            {
                // Keyed by PropertyIds.LocationRequestResponseHigh. No ordering against the Medium
                // and Low members is checked.
                _requestResponseHigh = setPropertyValue(_requestResponseHigh, PropertyIds.LocationRequestResponseHigh);
                return _requestResponseHigh;
            }
            set { _requestResponseHigh = value; }
        }


        /// <summary>
        /// Long wrapper. Its field is independent of the High and Medium members.
        /// </summary>
        TrimProperty<long> _requestResponseLow;
        [DataMember(Name="LocationRequestResponseLow"), ApiMember(
            Name = "LocationRequestResponseLow",
            DataType = "integer",
            IsRequired = false)]
        public TrimProperty<long> RequestResponseLow
        {
            get
            {
                // Keyed by PropertyIds.LocationRequestResponseLow.
                _requestResponseLow = setPropertyValue(_requestResponseLow, PropertyIds.LocationRequestResponseLow);
                return _requestResponseLow;
            }
            set { _requestResponseLow = value; }
        }


        /// <summary>
        /// Long wrapper, the third of the set.
        /// </summary>
        TrimProperty<long> _requestResponseMedium;
        [DataMember(Name="LocationRequestResponseMedium"), ApiMember(
            Name = "LocationRequestResponseMedium",
            DataType = "integer",
            IsRequired = false)]
        public TrimProperty<long> RequestResponseMedium
        {
            get
            {
                // Keyed by PropertyIds.LocationRequestResponseMedium.
                _requestResponseMedium = setPropertyValue(_requestResponseMedium, PropertyIds.LocationRequestResponseMedium);
                return _requestResponseMedium;
            }
            set { _requestResponseMedium = value; }
        }


        /// <summary>
        /// Boolean wrapper with no Verb restriction.
        /// </summary>
        TrimProperty<bool> _requestsNeedApproval;
        [DataMember(Name="LocationRequestsNeedApproval"), ApiMember(
            Name = "LocationRequestsNeedApproval",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> RequestsNeedApproval
        {
            get
            {
                // Keyed by PropertyIds.LocationRequestsNeedApproval.
                _requestsNeedApproval = setPropertyValue(_requestsNeedApproval, PropertyIds.LocationRequestsNeedApproval);
                return _requestsNeedApproval;
            }
            set { _requestsNeedApproval = value; }
        }


        /// <summary>
        /// Date wrapper documented as "object" and not tied to a verb.
        /// </summary>
        TrimDateTime _reviewDate;
        [DataMember(Name="LocationReviewDate"), ApiMember(
            Name = "LocationReviewDate",
            DataType = "object",
            IsRequired = false)]
        public TrimDateTime ReviewDate
        {
            get
            {
                // Keyed by PropertyIds.LocationReviewDate.
                _reviewDate = setPropertyValue(_reviewDate, PropertyIds.LocationReviewDate);
                return _reviewDate;
            }
            set { _reviewDate = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _salutation;
        [DataMember(Name="LocationSalutation"), ApiMember(
            Name = "LocationSalutation",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty Salutation
        {
            get
            {
                // Keyed by PropertyIds.LocationSalutation.
                _salutation = setPropertyValue(_salutation, PropertyIds.LocationSalutation);
                return _salutation;
            }
            set { _salutation = value; }
        }


        /// <summary>
        /// Optional string wrapper, separate from AdditionalLogin.
        /// </summary>
        TrimStringProperty _secondAdditionalLogin;
        [DataMember(Name="LocationSecondAdditionalLogin"), ApiMember(
            Name = "LocationSecondAdditionalLogin",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty SecondAdditionalLogin
        {
            get
            {
                // Keyed by PropertyIds.LocationSecondAdditionalLogin.
                _secondAdditionalLogin = setPropertyValue(_secondAdditionalLogin, PropertyIds.LocationSecondAdditionalLogin);
                return _secondAdditionalLogin;
            }
            set { _secondAdditionalLogin = value; }
        }


        /// <summary>
        /// GET-documented string wrapper.
        /// </summary>
        TrimStringProperty _securityKeys;
        [DataMember(Name="LocationSecurityKeys"), ApiMember(
            Name = "LocationSecurityKeys",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty SecurityKeys
        {
            get
            {
                // Keyed by PropertyIds.LocationSecurityKeys, distinct from SecurityString.
                _securityKeys = setPropertyValue(_securityKeys, PropertyIds.LocationSecurityKeys);
                return _securityKeys;
            }
            set { _securityKeys = value; }
        }


        /// <summary>
        /// Optional string wrapper with no Verb, unlike SecurityKeys.
        /// </summary>
        TrimStringProperty _securityString;
        [DataMember(Name="LocationSecurityString"), ApiMember(
            Name = "LocationSecurityString",
            DataType = "string",
            IsRequired = false )]
        public TrimStringProperty SecurityString
        {
            get
            {
                // Keyed by PropertyIds.LocationSecurityString.
                _securityString = setPropertyValue(_securityString, PropertyIds.LocationSecurityString);
                return _securityString;
            }
            set { _securityString = value; }
        }


        /// <summary>
        /// The only member whose metadata has IsRequired = true.
        /// </summary>
        TrimStringProperty _sortName;
        /// <summary>
        /// IsRequired only marks this member as required in the API metadata. The setter accepts
        /// any value, and the getter does not check for absence.
        /// </summary>
        [DataMember(Name="LocationSortName"), ApiMember(
            Name = "LocationSortName",
            DataType = "string",
            IsRequired = true )]
        public TrimStringProperty SortName
        {
            get
            {
                // Keyed by PropertyIds.LocationSortName, with the same write-back as every
                // optional member.
                _sortName = setPropertyValue(_sortName, PropertyIds.LocationSortName);
                return _sortName;
            }
            set { _sortName = value; }
        }


        /// <summary>
        /// GET-documented string wrapper.
        /// </summary>
        TrimStringProperty _streetAddress;
        [DataMember(Name="LocationStreetAddress"), ApiMember(
            Name = "LocationStreetAddress",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty StreetAddress
        {
            get
            {
                // Keyed by PropertyIds.LocationStreetAddress.
                _streetAddress = setPropertyValue(_streetAddress, PropertyIds.LocationStreetAddress);
                return _streetAddress;
            }
            set { _streetAddress = value; }
        }


        /// <summary>
        /// TrimStringObject documented for GET only.
        /// </summary>
        TrimStringObject _supervisor;
        [DataMember(Name="LocationSupervisor"), ApiMember(
            Name = "LocationSupervisor",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject Supervisor
        {
            get
            {
                // Keyed by PropertyIds.LocationSupervisor.
                _supervisor = setPropertyValue(_supervisor, PropertyIds.LocationSupervisor);
                return _supervisor;
            }
            set { _supervisor = value; }
        }


        /// <summary>
        /// Optional string wrapper. This class does not assemble it from SurnamePrefix and
        /// SurnameNoPrefix.
        /// </summary>
        TrimStringProperty _surname;
        [DataMember(Name="LocationSurname"), ApiMember(
            Name = "LocationSurname",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty Surname
        {
            get
            {
                // Keyed by PropertyIds.LocationSurname.
                _surname = setPropertyValue(_surname, PropertyIds.LocationSurname);
                return _surname;
            }
            set { _surname = value; }
        }


        /// <summary>
        /// Optional string wrapper with its own field.
        /// </summary>
        TrimStringProperty _surnameNoPrefix;
        [DataMember(Name="LocationSurnameNoPrefix"), ApiMember(
            Name = "LocationSurnameNoPrefix",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty SurnameNoPrefix
        {
            get
            {
                // Keyed by PropertyIds.LocationSurnameNoPrefix.
                _surnameNoPrefix = setPropertyValue(_surnameNoPrefix, PropertyIds.LocationSurnameNoPrefix);
                return _surnameNoPrefix;
            }
            set { _surnameNoPrefix = value; }
        }


        /// <summary>
        /// Optional string wrapper.
        /// </summary>
        TrimStringProperty _surnamePrefix;
        [DataMember(Name="LocationSurnamePrefix"), ApiMember(
            Name = "LocationSurnamePrefix",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty SurnamePrefix
        {
            get
            {
                // Keyed by PropertyIds.LocationSurnamePrefix.
                _surnamePrefix = setPropertyValue(_surnamePrefix, PropertyIds.LocationSurnamePrefix);
                return _surnamePrefix;
            }
            set { _surnamePrefix = value; }
        }


        /// <summary>
        /// Generic wrapper over LocationType, whose names are listed as the allowed values.
        /// </summary>
        TrimProperty<LocationType> _typeOfLocation;
        /// <summary>
        /// ApiAllowableValues uses typeof(LocationType), and ApiMember documents the type as
        /// "string" with no Verb.
        /// </summary>
        [DataMember(Name="LocationTypeOfLocation"), ApiAllowableValues("LocationTypeOfLocation", typeof(LocationType))]
        [ApiMember(
            Name = "LocationTypeOfLocation",
            DataType = "string",
            IsRequired = false)]
        public TrimProperty<LocationType> TypeOfLocation
        {
            get
            {
                // Keyed by PropertyIds.LocationTypeOfLocation. It is separate from getTrimType,
                // which never reads it.
                _typeOfLocation = setPropertyValue(_typeOfLocation, PropertyIds.LocationTypeOfLocation);
                return _typeOfLocation;
            }
            set { _typeOfLocation = value; }
        }


        /// <summary>
        /// TrimStringObject on all verbs.
        /// </summary>
        TrimStringObject _unit;
        [DataMember(Name="LocationUnit"), ApiMember(
            Name = "LocationUnit",
            DataType = "string",
            IsRequired = false)]
        public TrimStringObject Unit
        {
            get
            {
                // Keyed by PropertyIds.LocationUnit.
                _unit = setPropertyValue(_unit, PropertyIds.LocationUnit);
                return _unit;
            }
            set { _unit = value; }
        }


        /// <summary>
        /// TrimStringObject with no Verb. Its address is not copied into StreetAddress in this
        /// class.
        /// </summary>
        TrimStringObject _useAddressOf;
        [DataMember(Name="LocationUseAddressOf"), ApiMember(
            Name = "LocationUseAddressOf",
            DataType = "string",
            IsRequired = false)]
        public TrimStringObject UseAddressOf
        {
            get
            {
                // Keyed by PropertyIds.LocationUseAddressOf.
                _useAddressOf = setPropertyValue(_useAddressOf, PropertyIds.LocationUseAddressOf);
                return _useAddressOf;
            }
            set { _useAddressOf = value; }
        }


        /// <summary>
        /// Boolean wrapper on all verbs.
        /// </summary>
        TrimProperty<bool> _usedForStatistics;
        [DataMember(Name="LocationUsedForStatistics"), ApiMember(
            Name = "LocationUsedForStatistics",
            DataType = "boolean",
            IsRequired = false)]
        public TrimProperty<bool> UsedForStatistics
        {
            get
            {
                // Keyed by PropertyIds.LocationUsedForStatistics.
                _usedForStatistics = setPropertyValue(_usedForStatistics, PropertyIds.LocationUsedForStatistics);
                return _usedForStatistics;
            }
            set { _usedForStatistics = value; }
        }


        /// <summary>
        /// TrimStringObject on all verbs.
        /// </summary>
        TrimStringObject _useProfileOf;
        [DataMember(Name="LocationUseProfileOf"), ApiMember(
            Name = "LocationUseProfileOf",
            DataType = "string",
            IsRequired = false)]
        public TrimStringObject UseProfileOf
        {
            get
            {
                // Keyed by PropertyIds.LocationUseProfileOf.
                _useProfileOf = setPropertyValue(_useProfileOf, PropertyIds.LocationUseProfileOf);
                return _useProfileOf;
            }
            set { _useProfileOf = value; }
        }


        /// <summary>
        /// Generic wrapper over UserLicenseTypes, with the enum supplying the allowed values.
        /// </summary>
        TrimProperty<UserLicenseTypes> _userLicenseType;
        /// <summary>
        /// Documented as a GET-only string whose permitted values come from UserLicenseTypes.
        /// </summary>
        [DataMember(Name="LocationUserLicenseType"), ApiAllowableValues("LocationUserLicenseType", typeof(UserLicenseTypes))]
        [ApiMember(
            Name = "LocationUserLicenseType",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimProperty<UserLicenseTypes> UserLicenseType
        {
            get
            {
                // Keyed by PropertyIds.LocationUserLicenseType.
                _userLicenseType = setPropertyValue(_userLicenseType, PropertyIds.LocationUserLicenseType);
                return _userLicenseType;
            }
            set { _userLicenseType = value; }
        }


        /// <summary>
        /// Uses the same UserTypes enum as BasedOnUserType but is not tied to GET.
        /// </summary>
        TrimProperty<UserTypes> _userType;
        /// <summary>
        /// The allowed values come from typeof(UserTypes), the same source used for
        /// BasedOnUserType.
        /// </summary>
        [DataMember(Name="LocationUserType"), ApiAllowableValues("LocationUserType", typeof(UserTypes))]
        [ApiMember(
            Name = "LocationUserType",
            DataType = "string",
            IsRequired = false)]
        public TrimProperty<UserTypes> UserType
        {
            get
            {
                // Keyed by PropertyIds.LocationUserType. It is a separate key and field from
                // BasedOnUserType.
                _userType = setPropertyValue(_userType, PropertyIds.LocationUserType);
                return _userType;
            }
            set { _userType = value; }
        }


        /// <summary>
        /// GET-documented string wrapper.
        /// </summary>
        TrimStringProperty _viewPaneId;
        [DataMember(Name="LocationViewPaneId"), ApiMember(
            Name = "LocationViewPaneId",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringProperty ViewPaneId
        {
            get
            {
                // Keyed by PropertyIds.LocationViewPaneId.
                _viewPaneId = setPropertyValue(_viewPaneId, PropertyIds.LocationViewPaneId);
                return _viewPaneId;
            }
            set { _viewPaneId = value; }
        }


        /// <summary>
        /// Optional string wrapper with no URL check.
        /// </summary>
        TrimStringProperty _webPage;
        [DataMember(Name="LocationWebPage"), ApiMember(
            Name = "LocationWebPage",
            DataType = "string",
            IsRequired = false)]
        public TrimStringProperty WebPage
        {
            get
            {
                // Keyed by PropertyIds.LocationWebPage.
                _webPage = setPropertyValue(_webPage, PropertyIds.LocationWebPage);
                return _webPage;
            }
            set { _webPage = value; }
        }


        /// <summary>
        /// The last member, a TrimStringObject documented for GET only.
        /// </summary>
        TrimStringObject _workgroup;
        [DataMember(Name="LocationWorkgroup"), ApiMember(
            Name = "LocationWorkgroup",
            DataType = "string",
            IsRequired = false,
            Verb = "GET" )]
        public TrimStringObject Workgroup
        {
            get
            {
                // Keyed by PropertyIds.LocationWorkgroup, following the same read, write-back and
                // return as every member above.
                _workgroup = setPropertyValue(_workgroup, PropertyIds.LocationWorkgroup);
                return _workgroup;
            }
            set { _workgroup = value; }
        }
    }
}
