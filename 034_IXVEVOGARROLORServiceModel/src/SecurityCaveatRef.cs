/*
 * Holds a security caveat as a data-contract reference object that also implements IRemoveAble.
 * Its Trim-typed properties keep values in private fields that the inherited setPropertyValue
 * refreshes on each get, while setters assign directly. ActiveFrom, ActiveTo, ActiveDescription
 * and IsActive use plain string keys and carry no ApiMember metadata. The other Trim-typed
 * properties use PropertyIds members. Remove is an ordinary auto-property outside that scheme.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class SecurityCaveatRef : TrimMainObjectRef, IRemoveAble
    {
        TrimDateTime _activeFrom;
        TrimDateTime _activeTo;
        TrimStringProperty _activeDescription;
        TrimProperty<bool> _isActive;
        TrimStringProperty _abbreviation;
        TrimProperty<Int32> _caveatNumber;
        TrimStringProperty _name;
        TrimStringProperty _notes;

        /// <summary>
        /// Always returns SecurityCaveat as this object's type tag.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.SecurityCaveat;
        }


        /// <summary>
        /// Serialized with the SecurityCaveat prefix but keyed by the bare string "ActiveFrom".
        /// SecurityGuideRef passes the same four key strings for its activity members, and only the
        /// serialized names tell the two apart.
        /// </summary>
        [DataMember(Name = "SecurityCaveatActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get
            {
                _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom");

                return _activeFrom;
            }
            set { _activeFrom = value; }
        }

        [DataMember(Name = "SecurityCaveatActiveTo")]
        public TrimDateTime ActiveTo
        {
            get
            {
                _activeTo = setPropertyValue(_activeTo, "ActiveTo");

                return _activeTo;
            }
            set { _activeTo = value; }
        }

        [DataMember(Name = "SecurityCaveatActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get
            {
                _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription");

                return _activeDescription;
            }
            set { _activeDescription = value; }
        }

        [DataMember(Name = "SecurityCaveatIsActive")]
        public TrimProperty<bool> IsActive
        {
            get
            {
                _isActive = setPropertyValue(_isActive, "IsActive");

                return _isActive;
            }
            set { _isActive = value; }
        }

        /// <summary>
        /// Abbreviation and Name are the two members documented as required, and the class does not
        /// check them itself.
        /// </summary>
        [DataMember(Name = "SecurityCaveatAbbreviation")]
        [ApiMemberAttribute(Name = "SecurityCaveatAbbreviation", DataType = "string", IsRequired = true)]
        public TrimStringProperty Abbreviation
        {
            get
            {
                _abbreviation = setPropertyValue(_abbreviation, PropertyIds.SecurityCaveatAbbreviation);

                return _abbreviation;
            }
            set { _abbreviation = value; }
        }

        /// <summary>
        /// CaveatNumber is an integer documented for GET only.
        /// </summary>
        [DataMember(Name = "SecurityCaveatCaveatNumber")]
        [ApiMemberAttribute(Name = "SecurityCaveatCaveatNumber", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<Int32> CaveatNumber
        {
            get
            {
                _caveatNumber = setPropertyValue(_caveatNumber, PropertyIds.SecurityCaveatCaveatNumber);

                return _caveatNumber;
            }
            set { _caveatNumber = value; }
        }

        [DataMember(Name = "SecurityCaveatName")]
        [ApiMemberAttribute(Name = "SecurityCaveatName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = setPropertyValue(_name, PropertyIds.SecurityCaveatName);

                return _name;
            }
            set { _name = value; }
        }

        [DataMember(Name = "SecurityCaveatNotes")]
        [ApiMemberAttribute(Name = "SecurityCaveatNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = setPropertyValue(_notes, PropertyIds.SecurityCaveatNotes);

                return _notes;
            }
            set { _notes = value; }
        }

        /// <summary>
        /// A DataMember with no Name means the serialized key is the property name, Remove. As a
        /// nullable auto-property it defaults to null and never passes through setPropertyValue, so
        /// null, false and true stay distinct.
        /// </summary>
        [DataMember]
        [ApiMemberAttribute(Name = "Remove", DataType = "boolean", IsRequired = false)]
        public bool? Remove { get; set; }

        /// <summary>
        /// Leaves every field at its default and Remove at null.
        /// </summary>
        public SecurityCaveatRef() { }

    }
}
