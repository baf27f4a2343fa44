/*
 * Defines the request body for updating an archive event object: a POST to /ArchiveEvent carrying
 * this class is answered with an ArchiveEventsResponse. Each data property has a private backing
 * field. Its getter passes that field and a property key to setPropertyValue, inherited from
 * TrimMainObject, stores the result back in the field and returns it. Its setter only stores the
 * value. Four action properties travel in the same body as the data properties, and getTrimType
 * tells the base class which object type it is handling.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Api("Update a ArchiveEvent object.", BodyParameter = 0)]
    [Route("/ArchiveEvent", Verbs = "POST")]
    [DataContract]
    public class ArchiveEvent : TrimMainObject, IReturn<ArchiveEventsResponse>, ITrimNotes
    {
        /// <summary>
        /// Backing fields for the properties below. A getter always overwrites its field with
        /// whatever setPropertyValue returns, so the field's content after a read depends on the
        /// base class and not only on the last value set.
        /// </summary>
        private List<ArchiveEventOccurrence> _childOccurrences;
        private TrimStringProperty _description;
        private TrimProperty<bool> _doReminders;
        private TrimDateTime _lastReminderDate;
        private TrimDateTime _latestOccurrence;
        private TrimDateTime _nextOccurrenceDue;
        private TrimStringProperty _notes;
        private TrimProperty<int> _occurrenceCount;
        private TrimProperty<int> _occurrenceFrequency;
        private TrimProperty<DateInterval> _occurrenceInterval;
        private TrimStringProperty _occurrenceSchedule;
        private TrimDateTime _occurrencesStartOn;
        private TrimProperty<OccurrenceTypes> _occurrenceType;
        private TrimDateTime _oneOffOccurrenceDate;
        private TrimProperty<int> _reminderDays;
        private TrimStringProperty _title;

        /// <summary>
        /// The four action properties have no backing field and no wire name, so they serialize
        /// under their C# names. They are plain auto-properties and never pass through
        /// setPropertyValue.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        public SetUserLabel SetUserLabel { get; set; }
        
        
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        public RemoveUserLabel RemoveUserLabel { get; set; }
        
        
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }
        
        
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        
        
        /// <summary>
        /// Overrides the base class hook with the enum value for this class, so code in
        /// TrimMainObject can tell which kind of object the shared property logic is working on.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ArchiveEvent;
        }
        
        /// <summary>
        /// Unlike the other data properties, this one has no ApiMember attribute, so it does not
        /// appear as a documented parameter in the API metadata.
        /// </summary>
        [DataMember(Name = "ChildOccurrences")]
        public List<ArchiveEventOccurrence> ChildOccurrences
        {
            // This getter is keyed by the plain string "ChildOccurrences" with an explicit type
            // argument, where every other getter here passes a PropertyIds value. Renaming the
            // property therefore does not change the key it uses.
            get { _childOccurrences = setPropertyValue<List<ArchiveEventOccurrence>>(_childOccurrences, "ChildOccurrences"); return _childOccurrences; }
            set { _childOccurrences = value; }
        }
        
        [DataMember(Name = "ArchiveEventDescription")]
        [ApiMember(Name = "ArchiveEventDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            // The wire name in DataMember carries the ArchiveEvent prefix, so a client sends
            // ArchiveEventDescription, not Description. The getter follows the shared pattern: the
            // current _description and PropertyIds.ArchiveEventDescription go into
            // setPropertyValue, and the returned object replaces _description before it is
            // returned.
            get { _description = setPropertyValue(_description, PropertyIds.ArchiveEventDescription); return _description; }
            set { _description = value; }
        }
        
        [DataMember(Name = "ArchiveEventDoReminders")]
        [ApiMember(Name = "ArchiveEventDoReminders", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DoReminders
        {
            get { _doReminders = setPropertyValue(_doReminders, PropertyIds.ArchiveEventDoReminders); return _doReminders; }
            set { _doReminders = value; }
        }
        
        /// <summary>
        /// This and the other members marked Verb = "GET" are documented only for reads in the API
        /// metadata. They still carry a DataMember and a public setter, so serialization alone does
        /// not stop them from being filled.
        /// </summary>
        [DataMember(Name = "ArchiveEventLastReminderDate")]
        [ApiMember(Name = "ArchiveEventLastReminderDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime LastReminderDate
        {
            get { _lastReminderDate = setPropertyValue(_lastReminderDate, PropertyIds.ArchiveEventLastReminderDate); return _lastReminderDate; }
            set { _lastReminderDate = value; }
        }
        
        [DataMember(Name = "ArchiveEventLatestOccurrence")]
        [ApiMember(Name = "ArchiveEventLatestOccurrence", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime LatestOccurrence
        {
            get { _latestOccurrence = setPropertyValue(_latestOccurrence, PropertyIds.ArchiveEventLatestOccurrence); return _latestOccurrence; }
            set { _latestOccurrence = value; }
        }
        
        [DataMember(Name = "ArchiveEventNextOccurrenceDue")]
        [ApiMember(Name = "ArchiveEventNextOccurrenceDue", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime NextOccurrenceDue
        {
            get { _nextOccurrenceDue = setPropertyValue(_nextOccurrenceDue, PropertyIds.ArchiveEventNextOccurrenceDue); return _nextOccurrenceDue; }
            set { _nextOccurrenceDue = value; }
        }
        
        /// <summary>
        /// A plain auto-property with no backing field and no PropertyIds key, so reading it
        /// returns exactly what was set, and null when nothing was set. It is serialized under its
        /// own name, without the ArchiveEvent prefix.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }
        
        [DataMember(Name = "ArchiveEventNotes")]
        [ApiMember(Name = "ArchiveEventNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            // Same getter pattern as Description, keyed by PropertyIds.ArchiveEventNotes.
            // NotesUpdateType above is a separate member and is not consulted here.
            get { _notes = setPropertyValue(_notes, PropertyIds.ArchiveEventNotes); return _notes; }
            set { _notes = value; }
        }
        
        [DataMember(Name = "ArchiveEventOccurrenceCount")]
        [ApiMember(Name = "ArchiveEventOccurrenceCount", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> OccurrenceCount
        {
            get { _occurrenceCount = setPropertyValue(_occurrenceCount, PropertyIds.ArchiveEventOccurrenceCount); return _occurrenceCount; }
            set { _occurrenceCount = value; }
        }
        
        [DataMember(Name = "ArchiveEventOccurrenceFrequency")]
        [ApiMember(Name = "ArchiveEventOccurrenceFrequency", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> OccurrenceFrequency
        {
            get { _occurrenceFrequency = setPropertyValue(_occurrenceFrequency, PropertyIds.ArchiveEventOccurrenceFrequency); return _occurrenceFrequency; }
            set { _occurrenceFrequency = value; }
        }
        
        /// <summary>
        /// ApiAllowableValues lists the names of the DateInterval enum as the accepted strings,
        /// which is why DataType is "string" even though the property holds an enum.
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceInterval")]
        [ApiAllowableValues("ArchiveEventOccurrenceInterval", typeof(DateInterval))]
        [ApiMember(Name = "ArchiveEventOccurrenceInterval", DataType = "string", IsRequired = false)]
        public TrimProperty<DateInterval> OccurrenceInterval
        {
            get { _occurrenceInterval = setPropertyValue(_occurrenceInterval, PropertyIds.ArchiveEventOccurrenceInterval); return _occurrenceInterval; }
            set { _occurrenceInterval = value; }
        }
        
        [DataMember(Name = "ArchiveEventOccurrenceSchedule")]
        [ApiMember(Name = "ArchiveEventOccurrenceSchedule", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty OccurrenceSchedule
        {
            get { _occurrenceSchedule = setPropertyValue(_occurrenceSchedule, PropertyIds.ArchiveEventOccurrenceSchedule); return _occurrenceSchedule; }
            set { _occurrenceSchedule = value; }
        }
        
        [DataMember(Name = "ArchiveEventOccurrencesStartOn")]
        [ApiMember(Name = "ArchiveEventOccurrencesStartOn", DataType = "object", IsRequired = false)]
        public TrimDateTime OccurrencesStartOn
        {
            get { _occurrencesStartOn = setPropertyValue(_occurrencesStartOn, PropertyIds.ArchiveEventOccurrencesStartOn); return _occurrencesStartOn; }
            set { _occurrencesStartOn = value; }
        }
        
        /// <summary>
        /// OccurrenceType advertises the OccurrenceTypes names the same way but is documented for
        /// GET only. OneOffOccurrenceDate, OccurrencesStartOn, OccurrenceFrequency and
        /// OccurrenceInterval remain documented for writes.
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceType")]
        [ApiAllowableValues("ArchiveEventOccurrenceType", typeof(OccurrenceTypes))]
        [ApiMember(Name = "ArchiveEventOccurrenceType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<OccurrenceTypes> OccurrenceType
        {
            get { _occurrenceType = setPropertyValue(_occurrenceType, PropertyIds.ArchiveEventOccurrenceType); return _occurrenceType; }
            set { _occurrenceType = value; }
        }
        
        [DataMember(Name = "ArchiveEventOneOffOccurrenceDate")]
        [ApiMember(Name = "ArchiveEventOneOffOccurrenceDate", DataType = "object", IsRequired = false)]
        public TrimDateTime OneOffOccurrenceDate
        {
            get { _oneOffOccurrenceDate = setPropertyValue(_oneOffOccurrenceDate, PropertyIds.ArchiveEventOneOffOccurrenceDate); return _oneOffOccurrenceDate; }
            set { _oneOffOccurrenceDate = value; }
        }
        
        [DataMember(Name = "ArchiveEventReminderDays")]
        [ApiMember(Name = "ArchiveEventReminderDays", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ReminderDays
        {
            get { _reminderDays = setPropertyValue(_reminderDays, PropertyIds.ArchiveEventReminderDays); return _reminderDays; }
            set { _reminderDays = value; }
        }
        
        /// <summary>
        /// Title is the only member in this class whose metadata marks it IsRequired = true.
        /// Nothing in the getter or setter enforces that rule.
        /// </summary>
        [DataMember(Name = "ArchiveEventTitle")]
        [ApiMember(Name = "ArchiveEventTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title
        {
            get { _title = setPropertyValue(_title, PropertyIds.ArchiveEventTitle); return _title; }
            // Setters store the value directly without calling setPropertyValue. An assigned value
            // only goes through that call on the next read of the property.
            set { _title = value; }
        }
    }
}
