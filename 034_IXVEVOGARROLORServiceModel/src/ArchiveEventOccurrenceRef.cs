/*
 * Data contract for one occurrence of an archive event, holding the date added, notes, the
 * occurrence date and what triggered it. Each getter passes its backing field and the matching
 * ArchiveEventOccurrence PropertyIds constant to setPropertyValue, stores the result and returns
 * it, and each setter assigns directly. The class derives from TrimChildObject, and getTrimType
 * reports ArchiveEventOccurrence.
 */
using ServiceStack;
using System.Runtime.Serialization;              // for DataMember
using System.Linq;

// Auto generated from code database
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An instance of a archive event occurrence.
    /// </summary>
    [DataContract]
    public class ArchiveEventOccurrenceRef : TrimChildObject
    {
        /// <summary>
        /// Date Added
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceDateAdded")]
        [ApiMember(Name = "ArchiveEventOccurrenceDateAdded", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime DateAdded 
        {
            // DateAdded is tagged GET in the metadata, like OccurrenceDate and TriggeredBy; Notes
            // is the only member here without a Verb.
            get { _dateAdded = setPropertyValue(_dateAdded, PropertyIds.ArchiveEventOccurrenceDateAdded); return _dateAdded; }
            set	{ _dateAdded = value; }
        }
        TrimDateTime _dateAdded;
        /// <summary>
        /// Notes
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceNotes")]
        [ApiMember(Name = "ArchiveEventOccurrenceNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes 
        {
            get { _notes = setPropertyValue(_notes, PropertyIds.ArchiveEventOccurrenceNotes); return _notes; }
            set	{ _notes = value; }
        }
        TrimStringProperty _notes;
        /// <summary>
        /// Occurrence Date
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceOccurrenceDate")]
        [ApiMember(Name = "ArchiveEventOccurrenceOccurrenceDate", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime OccurrenceDate 
        {
            // Nothing in this class relates OccurrenceDate to DateAdded; either date is stored as
            // given.
            get { _occurrenceDate = setPropertyValue(_occurrenceDate, PropertyIds.ArchiveEventOccurrenceOccurrenceDate); return _occurrenceDate; }
            set	{ _occurrenceDate = value; }
        }
        TrimDateTime _occurrenceDate;
        /// <summary>
        /// Triggered By
        /// </summary>
        [DataMember(Name = "ArchiveEventOccurrenceTriggeredBy")]
        [ApiMember(Name = "ArchiveEventOccurrenceTriggeredBy", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringObject TriggeredBy 
        {
            // TriggeredBy uses TrimStringObject and is advertised as a string, while the two dates
            // use TrimDateTime advertised as object.
            get { _triggeredBy = setPropertyValue(_triggeredBy, PropertyIds.ArchiveEventOccurrenceTriggeredBy); return _triggeredBy; }
            set	{ _triggeredBy = value; }
        }
        TrimStringObject _triggeredBy;
        /// <summary>
        /// return trim object type id (i.e. BaseObjectTypes.ArchiveEventOccurrence)
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            // Returns the same constant for every instance.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.ArchiveEventOccurrence;
        }
    }
}
