/*
 * Holds a schedule trigger as a data-contract object in which each public value is wrapped in a
 * Trim property type and serialized under a name prefixed with ScheduleTrigger. Each property has
 * its own private backing field. Its getter passes that field and a matching PropertyIds member to
 * the inherited setPropertyValue, stores the result back in the field and returns it. Its setter
 * stores the given value unchanged. A read therefore both yields and replaces the held value, and
 * anything that serializes the object goes through those getters. ServiceStack attributes only add
 * API documentation: data types, required flags, enum value lists and, on some members, a GET
 * verb.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Because of DataContract, only members marked DataMember are serialized. The private backing
    /// fields are left out, and the public properties carry the data under their Name values.
    /// </summary>
    [DataContract]
    public class ScheduleTriggerRef : TrimChildObject
    {
        /// <summary>
        /// Backing fields, one per public property. Within this class each is written only by its
        /// property's setter or by the result of that getter's setPropertyValue call.
        /// </summary>
        TrimProperty<Int32> _afterDays;
        TrimProperty<Int32> _afterMonths;
        TrimProperty<Int32> _afterYears;
        TrimStringObject _basedOnEvent;
        TrimProperty<TriggerTypes> _dateType;
        TrimProperty<TriggerDelayTypes> _delayType;
        TrimStringProperty _description;
        TrimProperty<TriggerTypes> _eventOccurringAfter;
        TrimDateTime _fixedDate;
        TrimProperty<bool> _isForDestroy;
        TrimStringObject _jurisdiction;
        TrimStringProperty _policyCentreGUID;
        TrimStringProperty _policyCentreMappingGUID;
        TrimStringProperty _policyCentreNotes;
        TrimStringProperty _policyCentreTitle;
        TrimProperty<TriggerRounding> _rounding;
        TrimStringObject _transferTo;
        TrimProperty<RecordDisp> _triggerType;
        TrimStringProperty _triggerTypeDescription;
        TrimStringObject _userDefinedDate;

        /// <summary>
        /// Supplies the object-type tag the base class defines as overridable. It returns
        /// ScheduleTrigger no matter what the instance holds.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ScheduleTrigger;
        }

        /// <summary>
        /// The Name here, not the C# property name, is the serialized key. Renaming AfterDays
        /// leaves the wire format unchanged, but editing this string changes the key that callers
        /// must send.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerAfterDays")]
        [ApiMemberAttribute(Name = "ScheduleTriggerAfterDays", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> AfterDays
        {
            get
            {
                // The field is reassigned on every read: its current value, possibly one given
                // through the setter, goes in with the id, and whatever setPropertyValue returns
                // replaces it. For example, after AfterDays = x, the next read returns the result
                // of setPropertyValue(x, ScheduleTriggerAfterDays), which need not be x itself.
                _afterDays = setPropertyValue(_afterDays, PropertyIds.ScheduleTriggerAfterDays);

                return _afterDays;
            }
            // The setter skips setPropertyValue, so a value assigned here is passed through it
            // only on the next get.
            set { _afterDays = value; }
        }

        /// <summary>
        /// Days, months and years are three separate fields with separate ids, and nothing in this
        /// class adds them together or converts one into another.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerAfterMonths")]
        [ApiMemberAttribute(Name = "ScheduleTriggerAfterMonths", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> AfterMonths
        {
            get
            {
                _afterMonths = setPropertyValue(_afterMonths, PropertyIds.ScheduleTriggerAfterMonths);

                return _afterMonths;
            }
            set { _afterMonths = value; }
        }

        [DataMember(Name = "ScheduleTriggerAfterYears")]
        [ApiMemberAttribute(Name = "ScheduleTriggerAfterYears", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> AfterYears
        {
            get
            {
                _afterYears = setPropertyValue(_afterYears, PropertyIds.ScheduleTriggerAfterYears);

                return _afterYears;
            }
            set { _afterYears = value; }
        }

        /// <summary>
        /// BasedOnEvent is typed TrimStringObject rather than TrimStringProperty, like
        /// Jurisdiction, TransferTo and UserDefinedDate, yet the API metadata documents it as a
        /// plain string.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerBasedOnEvent")]
        [ApiMemberAttribute(Name = "ScheduleTriggerBasedOnEvent", DataType = "string", IsRequired = false)]
        public TrimStringObject BasedOnEvent
        {
            get
            {
                _basedOnEvent = setPropertyValue(_basedOnEvent, PropertyIds.ScheduleTriggerBasedOnEvent);

                return _basedOnEvent;
            }
            set { _basedOnEvent = value; }
        }

        /// <summary>
        /// ApiAllowableValues publishes the members of TriggerTypes as the documented choices,
        /// while DataType documents the value as a string.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerDateType")]
        [ApiAllowableValues("ScheduleTriggerDateType", typeof(TriggerTypes))]
        [ApiMemberAttribute(Name = "ScheduleTriggerDateType", DataType = "string", IsRequired = false)]
        public TrimProperty<TriggerTypes> DateType
        {
            get
            {
                _dateType = setPropertyValue(_dateType, PropertyIds.ScheduleTriggerDateType);

                return _dateType;
            }
            set { _dateType = value; }
        }

        /// <summary>
        /// Verb = "GET" ties this parameter's API documentation to GET requests only. The C# setter
        /// itself still accepts any value.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerDelayType")]
        [ApiAllowableValues("ScheduleTriggerDelayType", typeof(TriggerDelayTypes))]
        [ApiMemberAttribute(Name = "ScheduleTriggerDelayType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<TriggerDelayTypes> DelayType
        {
            get
            {
                _delayType = setPropertyValue(_delayType, PropertyIds.ScheduleTriggerDelayType);

                return _delayType;
            }
            set { _delayType = value; }
        }

        [DataMember(Name = "ScheduleTriggerDescription")]
        [ApiMemberAttribute(Name = "ScheduleTriggerDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.ScheduleTriggerDescription);

                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// EventOccurringAfter shares the TriggerTypes enum with DateType but has its own field and
        /// id, so the two are read and stored independently.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerEventOccurringAfter")]
        [ApiAllowableValues("ScheduleTriggerEventOccurringAfter", typeof(TriggerTypes))]
        [ApiMemberAttribute(Name = "ScheduleTriggerEventOccurringAfter", DataType = "string", IsRequired = false)]
        public TrimProperty<TriggerTypes> EventOccurringAfter
        {
            get
            {
                _eventOccurringAfter = setPropertyValue(_eventOccurringAfter, PropertyIds.ScheduleTriggerEventOccurringAfter);

                return _eventOccurringAfter;
            }
            set { _eventOccurringAfter = value; }
        }

        /// <summary>
        /// FixedDate is documented with DataType "object", meaning the TrimDateTime wrapper rather
        /// than a bare date string, unlike the string-typed members around it.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerFixedDate")]
        [ApiMemberAttribute(Name = "ScheduleTriggerFixedDate", DataType = "object", IsRequired = false)]
        public TrimDateTime FixedDate
        {
            get
            {
                _fixedDate = setPropertyValue(_fixedDate, PropertyIds.ScheduleTriggerFixedDate);

                return _fixedDate;
            }
            set { _fixedDate = value; }
        }

        /// <summary>
        /// IsForDestroy, like DelayType, Description and TriggerTypeDescription, is documented for
        /// GET only.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerIsForDestroy")]
        [ApiMemberAttribute(Name = "ScheduleTriggerIsForDestroy", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsForDestroy
        {
            get
            {
                _isForDestroy = setPropertyValue(_isForDestroy, PropertyIds.ScheduleTriggerIsForDestroy);

                return _isForDestroy;
            }
            set { _isForDestroy = value; }
        }

        [DataMember(Name = "ScheduleTriggerJurisdiction")]
        [ApiMemberAttribute(Name = "ScheduleTriggerJurisdiction", DataType = "string", IsRequired = false)]
        public TrimStringObject Jurisdiction
        {
            get
            {
                _jurisdiction = setPropertyValue(_jurisdiction, PropertyIds.ScheduleTriggerJurisdiction);

                return _jurisdiction;
            }
            set { _jurisdiction = value; }
        }

        /// <summary>
        /// The four PolicyCentre members are plain TrimStringProperty values, each with its own id.
        /// The GUID values travel as strings, and this class applies no format check to them.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerPolicyCentreGUID")]
        [ApiMemberAttribute(Name = "ScheduleTriggerPolicyCentreGUID", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreGUID
        {
            get
            {
                _policyCentreGUID = setPropertyValue(_policyCentreGUID, PropertyIds.ScheduleTriggerPolicyCentreGUID);

                return _policyCentreGUID;
            }
            set { _policyCentreGUID = value; }
        }

        [DataMember(Name = "ScheduleTriggerPolicyCentreMappingGUID")]
        [ApiMemberAttribute(Name = "ScheduleTriggerPolicyCentreMappingGUID", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreMappingGUID
        {
            get
            {
                _policyCentreMappingGUID = setPropertyValue(_policyCentreMappingGUID, PropertyIds.ScheduleTriggerPolicyCentreMappingGUID);

                return _policyCentreMappingGUID;
            }
            set { _policyCentreMappingGUID = value; }
        }

        [DataMember(Name = "ScheduleTriggerPolicyCentreNotes")]
        [ApiMemberAttribute(Name = "ScheduleTriggerPolicyCentreNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreNotes
        {
            get
            {
                _policyCentreNotes = setPropertyValue(_policyCentreNotes, PropertyIds.ScheduleTriggerPolicyCentreNotes);

                return _policyCentreNotes;
            }
            set { _policyCentreNotes = value; }
        }

        [DataMember(Name = "ScheduleTriggerPolicyCentreTitle")]
        [ApiMemberAttribute(Name = "ScheduleTriggerPolicyCentreTitle", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreTitle
        {
            get
            {
                _policyCentreTitle = setPropertyValue(_policyCentreTitle, PropertyIds.ScheduleTriggerPolicyCentreTitle);

                return _policyCentreTitle;
            }
            set { _policyCentreTitle = value; }
        }

        /// <summary>
        /// The documented choices for Rounding come from the TriggerRounding enum, and the value is
        /// documented as a string.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerRounding")]
        [ApiAllowableValues("ScheduleTriggerRounding", typeof(TriggerRounding))]
        [ApiMemberAttribute(Name = "ScheduleTriggerRounding", DataType = "string", IsRequired = false)]
        public TrimProperty<TriggerRounding> Rounding
        {
            get
            {
                _rounding = setPropertyValue(_rounding, PropertyIds.ScheduleTriggerRounding);

                return _rounding;
            }
            set { _rounding = value; }
        }

        [DataMember(Name = "ScheduleTriggerTransferTo")]
        [ApiMemberAttribute(Name = "ScheduleTriggerTransferTo", DataType = "string", IsRequired = false)]
        public TrimStringObject TransferTo
        {
            get
            {
                _transferTo = setPropertyValue(_transferTo, PropertyIds.ScheduleTriggerTransferTo);

                return _transferTo;
            }
            set { _transferTo = value; }
        }

        /// <summary>
        /// TriggerType is typed by RecordDisp, not TriggerTypes, so its allowable values are
        /// RecordDisp's members. TriggerTypeDescription below is a separate field with its own id
        /// and is not derived from this value in this class.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerTriggerType")]
        [ApiAllowableValues("ScheduleTriggerTriggerType", typeof(RecordDisp))]
        [ApiMemberAttribute(Name = "ScheduleTriggerTriggerType", DataType = "string", IsRequired = false)]
        public TrimProperty<RecordDisp> TriggerType
        {
            get
            {
                _triggerType = setPropertyValue(_triggerType, PropertyIds.ScheduleTriggerTriggerType);

                return _triggerType;
            }
            set { _triggerType = value; }
        }

        [DataMember(Name = "ScheduleTriggerTriggerTypeDescription")]
        [ApiMemberAttribute(Name = "ScheduleTriggerTriggerTypeDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty TriggerTypeDescription
        {
            get
            {
                _triggerTypeDescription = setPropertyValue(_triggerTypeDescription, PropertyIds.ScheduleTriggerTriggerTypeDescription);

                return _triggerTypeDescription;
            }
            set { _triggerTypeDescription = value; }
        }

        /// <summary>
        /// UserDefinedDate is a TrimStringObject, not a TrimDateTime like FixedDate, so this class
        /// parses no date for it.
        /// </summary>
        [DataMember(Name = "ScheduleTriggerUserDefinedDate")]
        [ApiMemberAttribute(Name = "ScheduleTriggerUserDefinedDate", DataType = "string", IsRequired = false)]
        public TrimStringObject UserDefinedDate
        {
            get
            {
                _userDefinedDate = setPropertyValue(_userDefinedDate, PropertyIds.ScheduleTriggerUserDefinedDate);

                return _userDefinedDate;
            }
            set { _userDefinedDate = value; }
        }

        /// <summary>
        /// The parameterless constructor leaves every field at its default. Values arrive only
        /// through the setters or through the getters' setPropertyValue results.
        /// </summary>
        public ScheduleTriggerRef() { }

    }
}
