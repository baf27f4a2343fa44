/*
 * Holds a security guide as a data-contract reference object. Each Trim-typed property keeps a
 * private field; its getter runs that field through the inherited setPropertyValue with a key,
 * stores the result and returns it, and its setter assigns directly. ActiveFrom, ActiveTo,
 * ActiveDescription and IsActive pass plain string keys and have no ApiMember documentation. The
 * others pass PropertyIds members, and their serialized names carry the SecurityGuide prefix. Most
 * of the members describe declassification through several related but independently stored
 * values.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class SecurityGuideRef : TrimMainObjectRef
    {
        /// <summary>
        /// Backing fields, each written only by its property's setter or its getter's
        /// setPropertyValue result.
        /// </summary>
        TrimDateTime _activeFrom;
        TrimDateTime _activeTo;
        TrimStringProperty _activeDescription;
        TrimProperty<bool> _isActive;
        TrimStringProperty _declassify;
        TrimDateTime _declassifyDate;
        TrimStringProperty _declassifyEvent;
        TrimStringProperty _declassifyExemption;
        TrimProperty<Int32> _declassifyYears;
        TrimStringProperty _description;
        TrimStringProperty _entryReference;
        TrimStringProperty _notes;
        TrimStringProperty _reason;
        TrimStringProperty _securityString;
        TrimProperty<DeclassifyType> _typeOfDeclassification;

        /// <summary>
        /// Always returns SecurityGuide as this object's type tag.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.SecurityGuide;
        }


        /// <summary>
        /// Keyed by the bare string "ActiveFrom" while serialized as SecurityGuideActiveFrom. The
        /// wire name and the key can be edited independently.
        /// </summary>
        [DataMember(Name = "SecurityGuideActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get
            {
                _activeFrom = setPropertyValue(_activeFrom, "ActiveFrom");

                return _activeFrom;
            }
            set { _activeFrom = value; }
        }

        [DataMember(Name = "SecurityGuideActiveTo")]
        public TrimDateTime ActiveTo
        {
            get
            {
                _activeTo = setPropertyValue(_activeTo, "ActiveTo");

                return _activeTo;
            }
            set { _activeTo = value; }
        }

        [DataMember(Name = "SecurityGuideActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get
            {
                _activeDescription = setPropertyValue(_activeDescription, "ActiveDescription");

                return _activeDescription;
            }
            set { _activeDescription = value; }
        }

        [DataMember(Name = "SecurityGuideIsActive")]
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
        /// Declassify is a string documented for GET only. No other member here computes it, and it
        /// is read and stored like any other field.
        /// </summary>
        [DataMember(Name = "SecurityGuideDeclassify")]
        [ApiMemberAttribute(Name = "SecurityGuideDeclassify", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Declassify
        {
            get
            {
                _declassify = setPropertyValue(_declassify, PropertyIds.SecurityGuideDeclassify);

                return _declassify;
            }
            set { _declassify = value; }
        }

        /// <summary>
        /// Declassification data is split across Declassify, DeclassifyDate, DeclassifyEvent,
        /// DeclassifyExemption, DeclassifyYears and TypeOfDeclassification, each with its own field
        /// and id. Nothing in this class keeps them consistent, so a caller may set a date and a
        /// year count at the same time.
        /// </summary>
        [DataMember(Name = "SecurityGuideDeclassifyDate")]
        [ApiMemberAttribute(Name = "SecurityGuideDeclassifyDate", DataType = "object", IsRequired = false)]
        public TrimDateTime DeclassifyDate
        {
            get
            {
                _declassifyDate = setPropertyValue(_declassifyDate, PropertyIds.SecurityGuideDeclassifyDate);

                return _declassifyDate;
            }
            set { _declassifyDate = value; }
        }

        [DataMember(Name = "SecurityGuideDeclassifyEvent")]
        [ApiMemberAttribute(Name = "SecurityGuideDeclassifyEvent", DataType = "string", IsRequired = false)]
        public TrimStringProperty DeclassifyEvent
        {
            get
            {
                _declassifyEvent = setPropertyValue(_declassifyEvent, PropertyIds.SecurityGuideDeclassifyEvent);

                return _declassifyEvent;
            }
            set { _declassifyEvent = value; }
        }

        [DataMember(Name = "SecurityGuideDeclassifyExemption")]
        [ApiMemberAttribute(Name = "SecurityGuideDeclassifyExemption", DataType = "string", IsRequired = false)]
        public TrimStringProperty DeclassifyExemption
        {
            get
            {
                _declassifyExemption = setPropertyValue(_declassifyExemption, PropertyIds.SecurityGuideDeclassifyExemption);

                return _declassifyExemption;
            }
            set { _declassifyExemption = value; }
        }

        /// <summary>
        /// DeclassifyYears is an integer count kept apart from DeclassifyDate. This class derives
        /// neither value from the other.
        /// </summary>
        [DataMember(Name = "SecurityGuideDeclassifyYears")]
        [ApiMemberAttribute(Name = "SecurityGuideDeclassifyYears", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> DeclassifyYears
        {
            get
            {
                _declassifyYears = setPropertyValue(_declassifyYears, PropertyIds.SecurityGuideDeclassifyYears);

                return _declassifyYears;
            }
            set { _declassifyYears = value; }
        }

        /// <summary>
        /// Description and EntryReference are the members documented as required. The class itself
        /// accepts them unset.
        /// </summary>
        [DataMember(Name = "SecurityGuideDescription")]
        [ApiMemberAttribute(Name = "SecurityGuideDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.SecurityGuideDescription);

                return _description;
            }
            set { _description = value; }
        }

        [DataMember(Name = "SecurityGuideEntryReference")]
        [ApiMemberAttribute(Name = "SecurityGuideEntryReference", DataType = "string", IsRequired = true)]
        public TrimStringProperty EntryReference
        {
            get
            {
                _entryReference = setPropertyValue(_entryReference, PropertyIds.SecurityGuideEntryReference);

                return _entryReference;
            }
            set { _entryReference = value; }
        }

        [DataMember(Name = "SecurityGuideNotes")]
        [ApiMemberAttribute(Name = "SecurityGuideNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = setPropertyValue(_notes, PropertyIds.SecurityGuideNotes);

                return _notes;
            }
            set { _notes = value; }
        }

        [DataMember(Name = "SecurityGuideReason")]
        [ApiMemberAttribute(Name = "SecurityGuideReason", DataType = "string", IsRequired = false)]
        public TrimStringProperty Reason
        {
            get
            {
                _reason = setPropertyValue(_reason, PropertyIds.SecurityGuideReason);

                return _reason;
            }
            set { _reason = value; }
        }

        /// <summary>
        /// SecurityString is held as a plain TrimStringProperty, so this class does not parse or
        /// validate it.
        /// </summary>
        [DataMember(Name = "SecurityGuideSecurityString")]
        [ApiMemberAttribute(Name = "SecurityGuideSecurityString", DataType = "string", IsRequired = false)]
        public TrimStringProperty SecurityString
        {
            get
            {
                _securityString = setPropertyValue(_securityString, PropertyIds.SecurityGuideSecurityString);

                return _securityString;
            }
            set { _securityString = value; }
        }

        /// <summary>
        /// The documented choices for TypeOfDeclassification are the DeclassifyType enum members,
        /// and the value is documented as a string.
        /// </summary>
        [DataMember(Name = "SecurityGuideTypeOfDeclassification")]
        [ApiAllowableValues("SecurityGuideTypeOfDeclassification", typeof(DeclassifyType))]
        [ApiMemberAttribute(Name = "SecurityGuideTypeOfDeclassification", DataType = "string", IsRequired = false)]
        public TrimProperty<DeclassifyType> TypeOfDeclassification
        {
            get
            {
                _typeOfDeclassification = setPropertyValue(_typeOfDeclassification, PropertyIds.SecurityGuideTypeOfDeclassification);

                return _typeOfDeclassification;
            }
            set { _typeOfDeclassification = value; }
        }

        /// <summary>
        /// Leaves every field at its default until a setter or getter writes it.
        /// </summary>
        public SecurityGuideRef() { }

    }
}
