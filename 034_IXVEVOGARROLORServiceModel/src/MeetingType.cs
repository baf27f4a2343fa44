using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Primary table MeetingType represents what type of meeting it is. It will specify for example the meeting frequency, classification that will be applied to future agendas etc.
    /// </summary>
    [Route("/MeetingType", "POST")]
    [Api("Update a MeetingType object.", BodyParameter = 0)]
    [DataContract]
    public class MeetingType : TrimMainObject, IReturn<MeetingTypesResponse>, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// Each backing field below stays null until its property getter first runs. The getter
        /// then stores whatever setPropertyValue returns, so reading a property can replace the
        /// field.
        /// </summary>
        private TrimStringProperty _accessControl;
        private ClassificationRef _agendaClassification;
        private RecordRef _agendaContainer;
        private TrimProperty<int> _agendaIssue;
        private TrimStringProperty _agendaIssueDesc;
        private TrimProperty<TimeInterval> _agendaIssueInterval;
        private RecordTypeRef _agendaRecordType;
        private TrimDateTime _atDocDateModified;
        private TrimStringProperty _atDocExtension;
        private TrimProperty<long> _atDocSize;
        private ElectronicStoreRef _atDocStore;
        private TrimStringProperty _atDocStoreId;

        /// <summary>
        /// The At* fields above and the Mt* fields further down are parallel sets. They are kept
        /// apart by prefix, and each set has its own property ids, so a value written to one set
        /// never reaches the other.
        /// </summary>
        private AgendaItemTypeRef _defaultAgendaItemType;
        private MinuteItemTypeRef _defaultMinuteItemType;
        private LocationRef _itemsApprovedBy;
        private TrimDateTime _latestMeeting;

        private TrimStringProperty _meeetingFrequencyDesc;
        private TrimProperty<int> _meetingDuration;
        private TrimProperty<int> _meetingFrequency;
        private TrimProperty<DateInterval> _meetingFrequencyType;
        private LocationRef _meetingPlace;
        private TrimProperty<DayOfTheWeek> _meetingSnapDay;
        private TrimProperty<int> _meetingSnapDayCount;
        private TrimProperty<int> _meetingTime;
        private ClassificationRef _minuteClassification;
        private RecordRef _minuteContainer;
        private RecordTypeRef _minuteRecordType;

        private TrimDateTime _mtDocDateModified;
        private TrimStringProperty _mtDocExtension;
        private TrimProperty<long> _mtDocSize;
        private ElectronicStoreRef _mtDocStore;
        private TrimStringProperty _mtDocStoreId;
        private TrimStringProperty _name;
        private TrimDateTime _nextMeeting;
        private TrimStringProperty _notes;
        private TrimProperty<OutlineNumberType> _outlineNumbering;

        private TrimProperty<int> _submissionCutoff;
        private TrimStringProperty _submissionCutoffDesc;
        private TrimProperty<TimeInterval> _submissionCutoffInterval;

        /// <summary>
        /// These three fields and _accessControl are looked up by a string key rather than a
        /// PropertyIds member. Renaming their properties does not change that lookup.
        /// </summary>
        private List<MeetingTypeUsualParticipant> _childUsualParticipants;
        private TrimAccessControlList _accessControlList;
        private string[] _allowedAccessControls;

        /// <summary>
        /// ServiceStack and the data contract serializer need a public parameterless constructor to
        /// build a request body. Nothing is initialised here, so every property starts null until
        /// it is read or set.
        /// </summary>
        public MeetingType() { }
        /// <summary>
        /// Gets/sets the ChildUsualParticipants property
        /// The usual participants of meetings of this type
        /// </summary>
        [DataMember(Name = "ChildUsualParticipants")]
        public List<MeetingTypeUsualParticipant> ChildUsualParticipants
        {
            // Reading this property can replace the list held in the field. A caller holding the
            // old list reference may therefore not see later reads.
            get
            {
                // The lookup key is the literal "ChildUsualParticipants", not a PropertyIds
                // member. It has to match the key setPropertyValue expects.
                _childUsualParticipants = setPropertyValue(_childUsualParticipants, "ChildUsualParticipants");
                return _childUsualParticipants;
            }
            // The setter only stores the value, with no lookup. A list set here is the value the
            // next get passes to setPropertyValue.
            set => _childUsualParticipants = value;
        }

        /// <summary>
        /// Gets/sets the AccessControlList property
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // The lookup key is the literal "AccessControlList". It is kept apart from
                // AccessControl, which carries the parsed description as a string.
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set => _accessControlList = value;
        }

        /// <summary>
        /// Gets/sets the AllowedAccessControls property
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // The lookup key is the literal "AllowedAccessControls". A null array means no
                // value has been resolved yet, not that the list is empty.
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set => _allowedAccessControls = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAccessControl property
        /// Read the parsed back description of the access control list.
        /// </summary>
        [DataMember(Name = "MeetingTypeAccessControl")]
        public TrimStringProperty AccessControl
        {
            // The serialized name is "MeetingTypeAccessControl", but the lookup key below is
            // "AccessControl". Changing one does not change the other.
            get
            {
                // This is keyed by a string literal, unlike the PropertyIds lookups used by the
                // record-specific properties below.
                _accessControl = setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
            }
            set => _accessControl = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeAgendaClassification property
        /// Read/Write The default classification for the agenda of the meeting.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAgendaClassification", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeAgendaClassification")]
        public ClassificationRef AgendaClassification
        {
            get
            {
                // Every remaining getter follows the same pattern. It passes the current field and
                // its PropertyIds member, then keeps the result. Swapping the id between two
                // properties would silently cross their values.
                _agendaClassification = setPropertyValue(_agendaClassification, PropertyIds.MeetingTypeAgendaClassification);
                return _agendaClassification;
            }
            set => _agendaClassification = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeAgendaContainer property
        /// Read/Write The default container for the agenda of the meeting.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAgendaContainer", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeAgendaContainer")]
        public RecordRef AgendaContainer
        {
            get
            {
                _agendaContainer = setPropertyValue(_agendaContainer, PropertyIds.MeetingTypeAgendaContainer);
                return _agendaContainer;
            }
            set => _agendaContainer = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeAgendaIssue property
        /// Read/Write When agendas are issued for meetings, the date on which the meeting is scheduled minus this number of intervals determines when the agenda will be issued.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAgendaIssue", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "MeetingTypeAgendaIssue")]
        public TrimProperty<int> AgendaIssue
        {
            get
            {
                // The explicit type argument matches the field type. The int value counts
                // intervals of AgendaIssueInterval. For example, 3 with an interval measured in
                // days would issue the agenda 3 days before the meeting date.
                _agendaIssue = setPropertyValue<TrimProperty<int>>(_agendaIssue, PropertyIds.MeetingTypeAgendaIssue);
                return _agendaIssue;
            }
            set => _agendaIssue = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAgendaIssueDesc property
        /// Read The agenda Issue Date represented as a string
        /// </summary>
        [ApiMember(Name = "MeetingTypeAgendaIssueDesc", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeAgendaIssueDesc")]
        public TrimStringProperty AgendaIssueDesc
        {
            get
            {
                // This is a text form of AgendaIssue together with AgendaIssueInterval. It is
                // marked GET-only in the API metadata, so it is for reading, not for driving an
                // update.
                _agendaIssueDesc = setPropertyValue(_agendaIssueDesc, PropertyIds.MeetingTypeAgendaIssueDesc);
                return _agendaIssueDesc;
            }
            set => _agendaIssueDesc = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeAgendaIssueInterval property
        /// Read/Write The time interval to apply when issuing agendas prior to the meeting.
        /// </summary>
        [ApiAllowableValues("MeetingTypeAgendaIssueInterval", typeof(TimeInterval))]
        [ApiMember(Name = "MeetingTypeAgendaIssueInterval", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MeetingTypeAgendaIssueInterval")]
        public TrimProperty<TimeInterval> AgendaIssueInterval
        {
            get
            {
                // This supplies the unit for AgendaIssue. Changing only one of the two changes the
                // issue date, because the number is read in these units.
                _agendaIssueInterval = setPropertyValue(_agendaIssueInterval, PropertyIds.MeetingTypeAgendaIssueInterval);
                return _agendaIssueInterval;
            }
            set => _agendaIssueInterval = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeAgendaRecordType property
        /// Read/Write The default record type for the agenda of the meeting 
        /// </summary>
        [ApiMember(Name = "MeetingTypeAgendaRecordType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeAgendaRecordType")]
        public RecordTypeRef AgendaRecordType
        {
            get
            {
                _agendaRecordType = setPropertyValue(_agendaRecordType, PropertyIds.MeetingTypeAgendaRecordType);
                return _agendaRecordType;
            }
            set => _agendaRecordType = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAtDocDateModified property
        /// Read The date/time on which the electronic document was last modified.
        /// Or later once saved to the database.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAtDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeAtDocDateModified")]
        public TrimDateTime AtDocDateModified
        {
            get
            {
                // The At* document properties are all marked Verb GET. They report on the stored
                // electronic document and are listed for reads only.
                _atDocDateModified = setPropertyValue(_atDocDateModified, PropertyIds.MeetingTypeAtDocDateModified);
                return _atDocDateModified;
            }
            set => _atDocDateModified = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAtDocExtension property
        /// Read The '.' plus up to 9 characters that are used by the user to indicate what file type the electronic document represents.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAtDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeAtDocExtension")]
        public TrimStringProperty AtDocExtension
        {
            get
            {
                // The value is the '.' plus at most 9 characters, so it is at most 10 characters
                // long. For example, ".docx" is 5.
                _atDocExtension = setPropertyValue(_atDocExtension, PropertyIds.MeetingTypeAtDocExtension);
                return _atDocExtension;
            }
            set => _atDocExtension = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAtDocSize property
        /// Read The size of an electronic document in bytes.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAtDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeAtDocSize")]
        public TrimProperty<long> AtDocSize
        {
            get
            {
                // The value is held as long because a document size in bytes can exceed the int
                // range, which is about 2.1 GB.
                _atDocSize = setPropertyValue<TrimProperty<long>>(_atDocSize, PropertyIds.MeetingTypeAtDocSize);
                return _atDocSize;
            }
            set => _atDocSize = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAtDocStore property
        /// Read The identity of the electronic store (defined in ElectronicStore) that contains the electronic document for this meeting record type.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAtDocStore", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeAtDocStore")]
        public ElectronicStoreRef AtDocStore
        {
            get
            {
                _atDocStore = setPropertyValue(_atDocStore, PropertyIds.MeetingTypeAtDocStore);
                return _atDocStore;
            }
            set => _atDocStore = value;
        }

        /// <summary>
        /// Gets the MeetingTypeAtDocStoreId property
        /// Read The Database Key value for the store.
        /// </summary>
        [ApiMember(Name = "MeetingTypeAtDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeAtDocStoreId")]
        public TrimStringProperty AtDocStoreId
        {
            get
            {
                // This holds the store's database key as a string, alongside the AtDocStore
                // reference above.
                _atDocStoreId = setPropertyValue(_atDocStoreId, PropertyIds.MeetingTypeAtDocStoreId);
                return _atDocStoreId;
            }
            set => _atDocStoreId = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeDefaultAgendaItemType property
        /// Read/Write The default agenda item type for the meeting 
        /// </summary>
        [ApiMember(Name = "MeetingTypeDefaultAgendaItemType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeDefaultAgendaItemType")]
        public AgendaItemTypeRef DefaultAgendaItemType
        {
            get
            {
                _defaultAgendaItemType = setPropertyValue(_defaultAgendaItemType, PropertyIds.MeetingTypeDefaultAgendaItemType);
                return _defaultAgendaItemType;
            }
            set => _defaultAgendaItemType = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeDefaultMinuteItemType property
        /// Read/Write The default minute item type for the meeting
        /// </summary>
        [ApiMember(Name = "MeetingTypeDefaultMinuteItemType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeDefaultMinuteItemType")]
        public MinuteItemTypeRef DefaultMinuteItemType
        {
            get
            {
                _defaultMinuteItemType = setPropertyValue(_defaultMinuteItemType, PropertyIds.MeetingTypeDefaultMinuteItemType);
                return _defaultMinuteItemType;
            }
            set => _defaultMinuteItemType = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeItemsApprovedBy property
        /// Read/Write The default 'Items Approved By' location for minutes for the meeting.
        /// </summary>
        [ApiMember(Name = "MeetingTypeItemsApprovedBy", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeItemsApprovedBy")]
        public LocationRef ItemsApprovedBy
        {
            get
            {
                _itemsApprovedBy = setPropertyValue(_itemsApprovedBy, PropertyIds.MeetingTypeItemsApprovedBy);
                return _itemsApprovedBy;
            }
            set => _itemsApprovedBy = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeLatestMeeting property
        /// Read/Write The directly scheduled (using this meeting type) date/time for the last meeting for which an agenda was created (i.e. the date/time entered as the 'Meeting On' date/time in the 'New Agenda' function).
        /// </summary>
        [ApiMember(Name = "MeetingTypeLatestMeeting", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeLatestMeeting")]
        public TrimDateTime LatestMeeting
        {
            get
            {
                // This is the 'Meeting On' date of the last agenda created directly with this
                // type. It is separate from NextMeeting.
                _latestMeeting = setPropertyValue(_latestMeeting, PropertyIds.MeetingTypeLatestMeeting);
                return _latestMeeting;
            }
            set => _latestMeeting = value;
        }

        /// <summary>
        /// Gets the MeetingTypeMeeetingFrequencyDesc property
        /// Read The meeting frequency note
        /// </summary>
        [ApiMember(Name = "MeetingTypeMeeetingFrequencyDesc", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeMeeetingFrequencyDesc")]
        public TrimStringProperty MeeetingFrequencyDesc
        {
            get
            {
                // The misspelling "Meeeting" appears in the field, the property, the serialized
                // name and the PropertyIds member. All four must stay identical for the value to
                // round-trip.
                _meeetingFrequencyDesc = setPropertyValue(_meeetingFrequencyDesc, PropertyIds.MeetingTypeMeeetingFrequencyDesc);
                return _meeetingFrequencyDesc;
            }
            set => _meeetingFrequencyDesc = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingDuration property
        /// Read/Write The default meeting duration in minutes.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMeetingDuration", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMeetingDuration")]
        public TrimProperty<int> MeetingDuration
        {
            get
            {
                // The value is in minutes. For example, 90 means a 1 hour 30 minute meeting.
                _meetingDuration = setPropertyValue(_meetingDuration, PropertyIds.MeetingTypeMeetingDuration);
                return _meetingDuration;
            }
            set => _meetingDuration = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingFrequency property
        /// Read/Write The default meeting frequency in (MeetingFrequencyType) intervals.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMeetingFrequency", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMeetingFrequency")]
        public TrimProperty<int> MeetingFrequency
        {
            get
            {
                // The value counts intervals of MeetingFrequencyType. For example, 2 with a weekly
                // type means every second week. The two values only have meaning together.
                _meetingFrequency = setPropertyValue(_meetingFrequency, PropertyIds.MeetingTypeMeetingFrequency);
                return _meetingFrequency;
            }
            set => _meetingFrequency = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingFrequencyType property
        /// Read/Write The default Meeting Frequency Type interval.
        /// </summary>
        [ApiAllowableValues("MeetingTypeMeetingFrequencyType", typeof(DateInterval))]
        [ApiMember(Name = "MeetingTypeMeetingFrequencyType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMeetingFrequencyType")]
        public TrimProperty<DateInterval> MeetingFrequencyType
        {
            get
            {
                // This is the unit for MeetingFrequency. It is restricted to DateInterval values,
                // unlike the agenda and cutoff units, which use TimeInterval.
                _meetingFrequencyType = setPropertyValue(_meetingFrequencyType, PropertyIds.MeetingTypeMeetingFrequencyType);
                return _meetingFrequencyType;
            }
            set => _meetingFrequencyType = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingPlace property
        /// Read/Write The place where meetings of this type take place
        /// </summary>
        [ApiMember(Name = "MeetingTypeMeetingPlace", DataType = "object", IsRequired = true)]
        [DataMember(Name = "MeetingTypeMeetingPlace")]
        public LocationRef MeetingPlace
        {
            get
            {
                // This is the only MeetingType member besides Name whose API metadata marks it
                // IsRequired = true.
                _meetingPlace = setPropertyValue(_meetingPlace, PropertyIds.MeetingTypeMeetingPlace);
                return _meetingPlace;
            }
            set => _meetingPlace = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingSnapDay property
        /// Read/Write The default day of the week this meeting is to occur at.
        /// </summary>
        [ApiAllowableValues("MeetingTypeMeetingSnapDay", typeof(DayOfTheWeek))]
        [ApiMember(Name = "MeetingTypeMeetingSnapDay", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMeetingSnapDay")]
        public TrimProperty<DayOfTheWeek> MeetingSnapDay
        {
            get
            {
                // This works together with MeetingSnapDayCount, which holds the grid count applied
                // to this day.
                _meetingSnapDay = setPropertyValue(_meetingSnapDay, PropertyIds.MeetingTypeMeetingSnapDay);
                return _meetingSnapDay;
            }
            set => _meetingSnapDay = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingSnapDayCount property
        /// Read/Write The default grid count for the default MeetingSnapDay property.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMeetingSnapDayCount", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMeetingSnapDayCount")]
        public TrimProperty<int> MeetingSnapDayCount
        {
            get
            {
                _meetingSnapDayCount = setPropertyValue(_meetingSnapDayCount, PropertyIds.MeetingTypeMeetingSnapDayCount);
                return _meetingSnapDayCount;
            }
            set => _meetingSnapDayCount = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMeetingTime property
        /// Read/Write The default time of the day that this meeting is to occur at in minutes past midnight.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMeetingTime", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMeetingTime")]
        public TrimProperty<int> MeetingTime
        {
            get
            {
                // The value is in minutes past midnight. For example, 570 is 09:30 and 1020 is
                // 17:00, so a sensible value lies from 0 to 1439.
                _meetingTime = setPropertyValue(_meetingTime, PropertyIds.MeetingTypeMeetingTime);
                return _meetingTime;
            }
            set => _meetingTime = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMinuteClassification property
        /// Read/Write The default classification for the minutes of the meeting
        /// </summary>
        [ApiMember(Name = "MeetingTypeMinuteClassification", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMinuteClassification")]
        public ClassificationRef MinuteClassification
        {
            get
            {
                _minuteClassification = setPropertyValue(_minuteClassification, PropertyIds.MeetingTypeMinuteClassification);
                return _minuteClassification;
            }
            set => _minuteClassification = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMinuteContainer property
        /// Read/Write The default container for the minutes of the meeting
        /// </summary>
        [ApiMember(Name = "MeetingTypeMinuteContainer", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMinuteContainer")]
        public RecordRef MinuteContainer
        {
            get
            {
                _minuteContainer = setPropertyValue(_minuteContainer, PropertyIds.MeetingTypeMinuteContainer);
                return _minuteContainer;
            }
            set => _minuteContainer = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeMinuteRecordType property
        /// Read/Write The default record type for the minutes of the meeting
        /// </summary>
        [ApiMember(Name = "MeetingTypeMinuteRecordType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "MeetingTypeMinuteRecordType")]
        public RecordTypeRef MinuteRecordType
        {
            get
            {
                _minuteRecordType = setPropertyValue(_minuteRecordType, PropertyIds.MeetingTypeMinuteRecordType);
                return _minuteRecordType;
            }
            set => _minuteRecordType = value;
        }

        /// <summary>
        /// Gets the MeetingTypeMtDocDateModified property
        /// Read The date/time on which the electronic document was last modified.
        /// Or later once saved to the database.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMtDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeMtDocDateModified")]
        public TrimDateTime MtDocDateModified
        {
            get
            {
                // This is the minutes-document counterpart of AtDocDateModified. It reads from its
                // own Mt* PropertyIds members.
                _mtDocDateModified = setPropertyValue<TrimDateTime>(_mtDocDateModified, PropertyIds.MeetingTypeMtDocDateModified);
                return _mtDocDateModified;
            }
            set => _mtDocDateModified = value;
        }

        /// <summary>
        /// Gets the MeetingTypeMtDocExtension property
        /// Read The '.' plus up to 9 characters that are used by the user to indicate what file type the electronic document represents.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMtDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeMtDocExtension")]
        public TrimStringProperty MtDocExtension
        {
            get
            {
                // The same limit as AtDocExtension applies: '.' plus up to 9 characters, at most
                // 10 characters in total.
                _mtDocExtension = setPropertyValue(_mtDocExtension, PropertyIds.MeetingTypeMtDocExtension);
                return _mtDocExtension;
            }
            set => _mtDocExtension = value;
        }

        /// <summary>
        /// Gets the MeetingTypeMtDocSize property
        /// Read The size of an electronic document in bytes.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMtDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeMtDocSize")]
        public TrimProperty<long> MtDocSize
        {
            get
            {
                // The value is held as long for byte counts above the int range.
                _mtDocSize = setPropertyValue<TrimProperty<long>>(_mtDocSize, PropertyIds.MeetingTypeMtDocSize);
                return _mtDocSize;
            }
            set => _mtDocSize = value;
        }

        /// <summary>
        /// Gets the MeetingTypeMtDocStore property
        /// Read The identity of the electronic store (defined in ElectronicStore) that contains the electronic document for this meeting record type.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMtDocStore", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeMtDocStore")]
        public ElectronicStoreRef MtDocStore
        {
            get
            {
                _mtDocStore = setPropertyValue(_mtDocStore, PropertyIds.MeetingTypeMtDocStore);
                return _mtDocStore;
            }
            set => _mtDocStore = value;
        }

        /// <summary>
        /// Gets the MeetingTypeMtDocStoreId property
        /// Read The Database Key value for the store.
        /// </summary>
        [ApiMember(Name = "MeetingTypeMtDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeMtDocStoreId")]
        public TrimStringProperty MtDocStoreId
        {
            get
            {
                _mtDocStoreId = setPropertyValue(_mtDocStoreId, PropertyIds.MeetingTypeMtDocStoreId);
                return _mtDocStoreId;
            }
            set => _mtDocStoreId = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeName property
        /// Read/Write The unique name that the meeting type is known by.
        /// </summary>
        [ApiMember(Name = "MeetingTypeName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "MeetingTypeName")]
        public TrimStringProperty Name
        {
            get
            {
                // The name is unique across meeting types and is required in the API metadata, so
                // an update without it may be refused.
                _name = setPropertyValue(_name, PropertyIds.MeetingTypeName);
                return _name;
            }
            set => _name = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeNextMeeting property
        /// Read/Write The date and time for the next occurence of this type of meeting
        /// </summary>
        [ApiMember(Name = "MeetingTypeNextMeeting", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeNextMeeting")]
        public TrimDateTime NextMeeting
        {
            get
            {
                // The API metadata marks this Verb GET even though the summary says Read/Write.
                _nextMeeting = setPropertyValue(_nextMeeting, PropertyIds.MeetingTypeNextMeeting);
                return _nextMeeting;
            }
            set => _nextMeeting = value;
        }

        /// <summary>
        /// Allows the user to specify how the Notes property will be updated
        /// Accepts either Replace, Append or Prepend (default is Replace)
        /// </summary>
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Gets/sets the MeetingTypeNotes property
        /// Read/Write Notes for the meeting type.
        /// </summary>
        [ApiMember(Name = "MeetingTypeNotes", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MeetingTypeNotes")]
        public TrimStringProperty Notes
        {
            get
            {
                // This property is part of the ITrimNotes contract. NotesUpdateType decides
                // whether text sent here replaces, appends to or prepends to the stored notes.
                _notes = setPropertyValue(_notes, PropertyIds.MeetingTypeNotes);
                return _notes;
            }
            set => _notes = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeOutlineNumbering property
        /// Read/Write The type of outline numbering desired when meetings of this type are created.
        /// </summary>
        [ApiAllowableValues("MeetingTypeOutlineNumbering", typeof(OutlineNumberType))]
        [ApiMember(Name = "MeetingTypeOutlineNumbering", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MeetingTypeOutlineNumbering")]
        public TrimProperty<OutlineNumberType> OutlineNumbering
        {
            get
            {
                _outlineNumbering = setPropertyValue(_outlineNumbering, PropertyIds.MeetingTypeOutlineNumbering);
                return _outlineNumbering;
            }
            set => _outlineNumbering = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeSubmissionCutoff property
        /// Read/Write A minimum amount of time that all facility minutes items must be entered prior to a meeting.  Facility minute additions after this time will be shown in a 'supplementary minutes' section.
        /// </summary>
        [ApiMember(Name = "MeetingTypeSubmissionCutoff", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "MeetingTypeSubmissionCutoff")]
        public TrimProperty<int> SubmissionCutoff
        {
            get
            {
                // The value counts intervals of SubmissionCutoffInterval before the meeting.
                // Facility minute items added after that point go into a 'supplementary minutes'
                // section.
                _submissionCutoff = setPropertyValue(_submissionCutoff, PropertyIds.MeetingTypeSubmissionCutoff);
                return _submissionCutoff;
            }
            set => _submissionCutoff = value;
        }

        /// <summary>
        /// Gets the MeetingTypeSubmissionCutoffDesc property
        /// Read The submission cutoff notes
        /// </summary>
        [ApiMember(Name = "MeetingTypeSubmissionCutoffDesc", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "MeetingTypeSubmissionCutoffDesc")]
        public TrimStringProperty SubmissionCutoffDesc
        {
            get
            {
                _submissionCutoffDesc = setPropertyValue(_submissionCutoffDesc, PropertyIds.MeetingTypeSubmissionCutoffDesc);
                return _submissionCutoffDesc;
            }
            set => _submissionCutoffDesc = value;
        }

        /// <summary>
        /// Gets/sets the MeetingTypeSubmissionCutoffInterval property
        /// Read/Write The time interval to apply for the minutes submission cutoff.
        /// </summary>
        [ApiAllowableValues("MeetingTypeSubmissionCutoffInterval", typeof(TimeInterval))]
        [ApiMember(Name = "MeetingTypeSubmissionCutoffInterval", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MeetingTypeSubmissionCutoffInterval")]
        public TrimProperty<TimeInterval> SubmissionCutoffInterval
        {
            get
            {
                // This is the unit for SubmissionCutoff. Changing it without changing the number
                // moves the cutoff.
                _submissionCutoffInterval = setPropertyValue(_submissionCutoffInterval, PropertyIds.MeetingTypeSubmissionCutoffInterval);
                return _submissionCutoffInterval;
            }
            set => _submissionCutoffInterval = value;
        }

        /// <summary>
        /// This ties the class to BaseObjectTypes.MeetingType. Returning a different member would
        /// make the object be treated as that type.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MeetingType;
        }
    }
}
