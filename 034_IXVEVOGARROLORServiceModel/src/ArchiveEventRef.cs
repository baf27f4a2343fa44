/*
 * Data contract for an archive event. Settable scheduling inputs (frequency, interval, start date,
 * one-off date, reminder days and reminder flag) sit beside members tagged GET in the metadata:
 * last reminder date, latest occurrence, next occurrence due, occurrence count, schedule text and
 * occurrence type. Every getter sends its backing field and the matching ArchiveEvent PropertyIds
 * constant to setPropertyValue, writes the result back and returns it, and every setter assigns
 * without that call. The class derives from TrimMainObjectRef, and getTrimType reports
 * ArchiveEvent.
 */
using System;

using ServiceStack;
using System.Runtime.Serialization;              // for DataMember
using System.Linq;

// Auto generated from code database
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An archive event used to record an event that occurs relating to an archived Container or Box,
    /// </summary>
    [DataContract]
    public class ArchiveEventRef : TrimMainObjectRef
    {
        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Name = "ArchiveEventDescription")]
        [ApiMember(Name = "ArchiveEventDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description 
        {
            // Description is optional in the metadata, whereas Title is marked required.
            get { _description = setPropertyValue(_description, PropertyIds.ArchiveEventDescription); return _description; }
            set	{ _description = value; }
        }
        TrimStringProperty _description;
        /// <summary>
        /// Do Reminders
        /// </summary>
        [DataMember(Name = "ArchiveEventDoReminders")]
        [ApiMember(Name = "ArchiveEventDoReminders", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DoReminders 
        {
            // DoReminders is stored independently of ReminderDays. This class does not tie the
            // flag to the day count, so a count can be held while reminders are off.
            get { _doReminders = setPropertyValue(_doReminders, PropertyIds.ArchiveEventDoReminders); return _doReminders; }
            set	{ _doReminders = value; }
        }
        TrimProperty<bool> _doReminders;
        /// <summary>
        /// Last Reminder Date
        /// </summary>
        [DataMember(Name = "ArchiveEventLastReminderDate")]
        [ApiMember(Name = "ArchiveEventLastReminderDate", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime LastReminderDate 
        {
            // LastReminderDate, LatestOccurrence and NextOccurrenceDue are tagged GET in the
            // metadata, but their setters still accept assignment in C#.
            get { _lastReminderDate = setPropertyValue(_lastReminderDate, PropertyIds.ArchiveEventLastReminderDate); return _lastReminderDate; }
            set	{ _lastReminderDate = value; }
        }
        TrimDateTime _lastReminderDate;
        /// <summary>
        /// Latest Occurrence
        /// </summary>
        [DataMember(Name = "ArchiveEventLatestOccurrence")]
        [ApiMember(Name = "ArchiveEventLatestOccurrence", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime LatestOccurrence 
        {
            get { _latestOccurrence = setPropertyValue(_latestOccurrence, PropertyIds.ArchiveEventLatestOccurrence); return _latestOccurrence; }
            set	{ _latestOccurrence = value; }
        }
        TrimDateTime _latestOccurrence;
        /// <summary>
        /// NextOccurrenceDue
        /// </summary>
        [DataMember(Name = "ArchiveEventNextOccurrenceDue")]
        [ApiMember(Name = "ArchiveEventNextOccurrenceDue", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime NextOccurrenceDue 
        {
            // Nothing here computes the next due date from the start date, frequency and interval.
            // The value is whatever setPropertyValue returns or a caller assigned.
            get { _nextOccurrenceDue = setPropertyValue(_nextOccurrenceDue, PropertyIds.ArchiveEventNextOccurrenceDue); return _nextOccurrenceDue; }
            set	{ _nextOccurrenceDue = value; }
        }
        TrimDateTime _nextOccurrenceDue;
        /// <summary>
        /// Notes
        /// </summary>
        [DataMember(Name = "ArchiveEventNotes")]
        [ApiMember(Name = "ArchiveEventNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes 
        {
            get { _notes = setPropertyValue(_notes, PropertyIds.ArchiveEventNotes); return _notes; }
            set	{ _notes = value; }
        }
        TrimStringProperty _notes;
        /// <summary>
        /// Occurrence Count
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceCount")]
        [ApiMember(Name = "ArchiveEventOccurrenceCount", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<int> OccurrenceCount 
        {
            // A 32-bit count tagged GET. This class does not increment it or check it against any
            // occurrence list.
            get { _occurrenceCount = setPropertyValue(_occurrenceCount, PropertyIds.ArchiveEventOccurrenceCount); return _occurrenceCount; }
            set	{ _occurrenceCount = value; }
        }
        TrimProperty<int> _occurrenceCount;
        /// <summary>
        /// Frequency
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceFrequency")]
        [ApiMember(Name = "ArchiveEventOccurrenceFrequency", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> OccurrenceFrequency 
        {
            // Frequency is an int and Interval a DateInterval value, kept in separate fields. This
            // class does not combine them or check their range, so zero or a negative frequency is
            // stored as given.
            get { _occurrenceFrequency = setPropertyValue(_occurrenceFrequency, PropertyIds.ArchiveEventOccurrenceFrequency); return _occurrenceFrequency; }
            set	{ _occurrenceFrequency = value; }
        }
        TrimProperty<int> _occurrenceFrequency;
        /// <summary>
        /// Interval
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceInterval")]
        [ApiMember(Name = "ArchiveEventOccurrenceInterval", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ArchiveEventOccurrenceInterval", typeof(IXVEVO.GARROLOR.ServiceModel.DateInterval))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.DateInterval> OccurrenceInterval 
        {
            // ApiAllowableValues publishes the DateInterval members as the permitted interval
            // values.
            get { _occurrenceInterval = setPropertyValue(_occurrenceInterval, PropertyIds.ArchiveEventOccurrenceInterval); return _occurrenceInterval; }
            set	{ _occurrenceInterval = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.DateInterval> _occurrenceInterval;
        /// <summary>
        /// Schedule
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceSchedule")]
        [ApiMember(Name = "ArchiveEventOccurrenceSchedule", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty OccurrenceSchedule 
        {
            // This schedule text is tagged GET and stored separately from the frequency and
            // interval fields; nothing in this class builds it from them.
            get { _occurrenceSchedule = setPropertyValue(_occurrenceSchedule, PropertyIds.ArchiveEventOccurrenceSchedule); return _occurrenceSchedule; }
            set	{ _occurrenceSchedule = value; }
        }
        TrimStringProperty _occurrenceSchedule;
        /// <summary>
        /// Occurs On
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrencesStartOn")]
        [ApiMember(Name = "ArchiveEventOccurrencesStartOn", DataType = "object", IsRequired = false)]
        public TrimDateTime OccurrencesStartOn 
        {
            // The start date is kept apart from OneOffOccurrenceDate, and this class does not
            // choose between them according to OccurrenceType.
            get { _occurrencesStartOn = setPropertyValue(_occurrencesStartOn, PropertyIds.ArchiveEventOccurrencesStartOn); return _occurrencesStartOn; }
            set	{ _occurrencesStartOn = value; }
        }
        TrimDateTime _occurrencesStartOn;
        /// <summary>
        /// Occurrence Type
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceType")]
        [ApiMember(Name = "ArchiveEventOccurrenceType", DataType = "string", IsRequired = false, Verb="GET")]
        [ApiAllowableValues("ArchiveEventOccurrenceType", typeof(IXVEVO.GARROLOR.ServiceModel.OccurrenceTypes))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.OccurrenceTypes> OccurrenceType 
        {
            // OccurrenceType is tagged GET and typed by OccurrenceTypes. No logic here derives it
            // from which dates or frequency fields are set.
            get { _occurrenceType = setPropertyValue(_occurrenceType, PropertyIds.ArchiveEventOccurrenceType); return _occurrenceType; }
            set	{ _occurrenceType = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.OccurrenceTypes> _occurrenceType;
        /// <summary>
        /// One-off Occurrence Date
        /// </summary>
        [DataMember(Name = "ArchiveEventOneOffOccurrenceDate")]
        [ApiMember(Name = "ArchiveEventOneOffOccurrenceDate", DataType = "object", IsRequired = false)]
        public TrimDateTime OneOffOccurrenceDate 
        {
            // The one-off date is stored independently of the recurring start date, so both can
            // hold values at once.
            get { _oneOffOccurrenceDate = setPropertyValue(_oneOffOccurrenceDate, PropertyIds.ArchiveEventOneOffOccurrenceDate); return _oneOffOccurrenceDate; }
            set	{ _oneOffOccurrenceDate = value; }
        }
        TrimDateTime _oneOffOccurrenceDate;
        /// <summary>
        /// Days before Occurrence
        /// </summary>
        [DataMember(Name = "ArchiveEventReminderDays")]
        [ApiMember(Name = "ArchiveEventReminderDays", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ReminderDays 
        {
            // The reminder lead time is held as an int in days. Nothing here subtracts it from
            // NextOccurrenceDue or restricts it to non-negative values.
            get { _reminderDays = setPropertyValue(_reminderDays, PropertyIds.ArchiveEventReminderDays); return _reminderDays; }
            set	{ _reminderDays = value; }
        }
        TrimProperty<int> _reminderDays;
        /// <summary>
        /// Title
        /// </summary>
        [DataMember(Name = "ArchiveEventTitle")]
        [ApiMember(Name = "ArchiveEventTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title 
        {
            // Title is the only member in these attachment, alert and archive classes whose
            // metadata sets IsRequired to true. The setter itself performs no check.
            get { _title = setPropertyValue(_title, PropertyIds.ArchiveEventTitle); return _title; }
            set	{ _title = value; }
        }
        TrimStringProperty _title;
        /// <summary>
        /// return trim object type id 
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            // Returns the constant ArchiveEvent for every instance, independent of any field.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.ArchiveEvent;
        }
    }
}
