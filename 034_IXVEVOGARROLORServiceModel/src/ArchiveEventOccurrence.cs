/*
 * Represents one archive event occurrence as a TrimChildObject POSTed to /ArchiveEventOccurrence,
 * holding a date added, an occurrence date, the LocationRef that triggered it, and notes. Most
 * properties read through the inherited setPropertyValue keyed by PropertyIds and store the
 * returned value in their backing field before returning it. The two note-permission flags instead
 * use setPropertyValueByVal<bool> with literal string keys. NotesUpdateType is a plain
 * auto-property that never passes through either helper.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel {
    [ApiAttribute(Description="Update a ArchiveEventOccurrence object.")]
    [RouteAttribute("/ArchiveEventOccurrence","POST")]
    [DataContract] 
    public partial class ArchiveEventOccurrence
        : TrimChildObject
    {
       #region Attributes

        #region IArchiveEventOccurrence

        /// <summary>
	    ///Read-Only Date this RM item was Added to the database.
	    /// </summary>
	    [DataMember(Name="ArchiveEventOccurrenceDateAdded")]
	    [ApiMemberAttribute(Name="ArchiveEventOccurrenceDateAdded", DataType="object", IsRequired=false, Verb="GET")]
	    public TrimDateTime DateAdded
        {
            // DateAdded is marked Verb="GET", as are OccurrenceDate and TriggeredBy. Notes and
            // NotesUpdateType are the only members without that restriction.
            get
            {
                _dateAdded =  setPropertyValue(_dateAdded, PropertyIds.ArchiveEventOccurrenceDateAdded);
                return _dateAdded;
            }
            set {  _dateAdded = value; }
        }
        /// <summary>
        /// The backing field starts as null and is only filled by the setter or by the getter's
        /// call to the helper.
        /// </summary>
        private TrimDateTime  _dateAdded;

        /// <summary>
        /// Field proxy, Only relevant if you are changing notes on the object. Defaults to Append. <See cref="NotesUpdateType">NotesUpdateType</see>
        ///</summary>
	    [DataMember(Name="NotesUpdateType")]
        [ApiAllowableValuesAttribute("NotesUpdateType", typeof(NotesUpdateType))]
	    [ApiMemberAttribute(Name="NotesUpdateType", DataType="string", IsRequired=false)]
	    public TrimProperty<NotesUpdateType> NotesUpdateType { set; get; }

        /// <summary>
        ///See <see cref="Notes">Notes</see>
        /// </summary>
	    [DataMember(Name="ArchiveEventOccurrenceNotes")]
	    [ApiMemberAttribute(Name="ArchiveEventOccurrenceNotes", DataType="string", IsRequired=false)]
	    public TrimStringProperty Notes
        {
            // Notes is read through setPropertyValue like the other properties, whereas the
            // NotesUpdateType declared above it is never handed to a helper by this class.
            get
            {
                _notes =  setPropertyValue(_notes, PropertyIds.ArchiveEventOccurrenceNotes);
                return _notes;
            }
            set {  _notes = value; }
        }
        private TrimStringProperty  _notes;

	    [DataMember(Name="ArchiveEventOccurrenceOccurrenceDate")]
	    [ApiMemberAttribute(Name="ArchiveEventOccurrenceOccurrenceDate", DataType="object", IsRequired=false, Verb="GET")]
	    public TrimDateTime OccurrenceDate
        {
            get
            {
                _occurrenceDate =  setPropertyValue(_occurrenceDate, PropertyIds.ArchiveEventOccurrenceOccurrenceDate);
                return _occurrenceDate;
            }
            set {  _occurrenceDate = value; }
        }
        private TrimDateTime  _occurrenceDate;

	    /// <summary>
	    /// TriggeredBy is a LocationRef documented as an object and marked Verb="GET".
	    /// </summary>
	    [DataMember(Name="ArchiveEventOccurrenceTriggeredBy")]
	    [ApiMemberAttribute(Name="ArchiveEventOccurrenceTriggeredBy", DataType="object", IsRequired=false, Verb="GET")]
	    public LocationRef TriggeredBy
        {
            get
            {
                _triggeredBy =  setPropertyValue(_triggeredBy, PropertyIds.ArchiveEventOccurrenceTriggeredBy);
                return _triggeredBy;
            }
            set {  _triggeredBy = value; }
        }
        private LocationRef  _triggeredBy;

        /// <summary>
        /// Both permission flags are nullable bools read through setPropertyValueByVal&lt;bool&gt;
        /// with string keys, so a null field is distinct from false. Their DataMember names have no
        /// class prefix and carry no ApiMember attribute.
        /// </summary>
        [DataMember(Name="CanAddToNotes")]
        public bool? CanAddToNotes { get { _canAddToNotes =  setPropertyValueByVal<bool>( _canAddToNotes,"CanAddToNotes"); return _canAddToNotes; } set { _canAddToNotes = value; } }
        private bool? _canAddToNotes;

        [DataMember(Name="CanModifyExistingNotes")]
        public bool? CanModifyExistingNotes { get { _canModifyExistingNotes =  setPropertyValueByVal<bool>( _canModifyExistingNotes,"CanModifyExistingNotes"); return _canModifyExistingNotes; } set { _canModifyExistingNotes = value; } }
        private bool? _canModifyExistingNotes;


        #endregion 

       #endregion Attributes

        /// <summary>
        /// Tags instances with BaseObjectTypes.ArchiveEventOccurrence through the protected
        /// override.
        /// </summary>
        override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.ArchiveEventOccurrence; }
   }
}
