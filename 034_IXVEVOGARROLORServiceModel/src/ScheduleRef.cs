/*
 * Describes a Schedule object to a ServiceStack service as a data contract. Each public property
 * is a DataMember with an explicit wire name and is backed by a private field of a Trim wrapper
 * type. Each getter passes its field and a property key to the inherited setPropertyValue, stores
 * what comes back in the field, then returns it, so a read can replace the field while a setter
 * only assigns. The first group keys that call with string literals. The GeneratedFields region
 * keys it with PropertyIds constants and adds ApiMember metadata for service documentation.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so the private fields
    /// below never appear on the wire. Wire names come from each DataMember Name rather than the C#
    /// property name.
    /// </summary>
    [DataContract]
    public class ScheduleRef : TrimMainObjectRef
    {
        /// <summary>
        /// Backing fields, one per property. They carry no access modifier, so they are private,
        /// and they start out null. Each holds whatever the last get or set stored in it.
        /// </summary>
        TrimAccessControlList _accessControlList;
        string[] _allowedAccessControls;
        TrimStringProperty _accessControl;
        TrimDateTime _activeFrom;
        TrimDateTime _activeTo;
        TrimStringProperty _activeDescription;
        TrimProperty<bool> _isActive;
        TrimStringProperty _actionSummary;
        TrimProperty<bool> _canAttach;
        TrimProperty<bool> _canOnlyDestroyInactive;
        TrimDateTime _dateSuperseded;
        TrimStringProperty _expandedTitle;
        TrimProperty<bool> _hasChildSchedules;
        TrimProperty<bool> _hasNotes;
        TrimProperty<bool> _ignoreBlankDestroyTriggers;
        TrimProperty<bool> _isAgencySpecific;
        TrimStringProperty _name;
        TrimStringProperty _notes;
        TrimStringObject _parentSchedule;
        TrimStringProperty _policyCentreGUID;
        TrimStringProperty _retainJurisdictions;
        TrimProperty<RetainOptions> _retention;
        TrimStringProperty _source;
        TrimStringObject _supersededBy;
        TrimProperty<bool> _suppressTriggerCalculationAlways;
        TrimProperty<bool> _suppressTriggerCalculationEventOnCommit;
        TrimStringProperty _title;
        TrimProperty<bool> _useEarliestDestroyDate;

        /// <summary>
        /// Returns a fixed value, so every instance of this class reports BaseObjectTypes.Schedule
        /// whatever its fields hold.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Schedule;
        }

        /// <summary>
        /// This wire name and the one at 51 have no "Schedule" prefix, unlike every other
        /// DataMember in this class. A JSON body therefore uses the key "AccessControlList" here
        /// but "ScheduleAccessControl" for the next property.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // Hands the current field and the key "AccessControlList" to setPropertyValue and
            // writes the result back before returning it. Two reads in a row therefore make two
            // calls, and each call may store a different object.
            get { _accessControlList = this.setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }

        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            // The field reference itself is overwritten with what setPropertyValue returns. A
            // caller still holding an array from an earlier read keeps that array if a later read
            // stores a different one.
            get { _allowedAccessControls = this.setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// The wire name and the lookup key differ here: JSON uses "ScheduleAccessControl", while
        /// the getter passes "AccessControl". Renaming the DataMember changes only the JSON key,
        /// and the string passed at 61 has to be changed on its own.
        /// </summary>
        [DataMember(Name = "ScheduleAccessControl")]
        public TrimStringProperty AccessControl
        {
            get { _accessControl = this.setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }

        /// <summary>
        /// ActiveFrom and ActiveTo are independent TrimDateTime fields. Nothing in this class
        /// compares them, and either setter accepts any value, including null.
        /// </summary>
        [DataMember(Name = "ScheduleActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get { _activeFrom = this.setPropertyValue<TrimDateTime>(_activeFrom, "ActiveFrom"); return _activeFrom; }
            set { _activeFrom = value; }
        }

        [DataMember(Name = "ScheduleActiveTo")]
        public TrimDateTime ActiveTo
        {
            get { _activeTo = this.setPropertyValue<TrimDateTime>(_activeTo, "ActiveTo"); return _activeTo; }
            set { _activeTo = value; }
        }

        /// <summary>
        /// Like the others in this group, this property is keyed by a plain string literal, so a
        /// typo in "ActiveDescription" would not be caught at compile time.
        /// </summary>
        [DataMember(Name = "ScheduleActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get { _activeDescription = this.setPropertyValue<TrimStringProperty>(_activeDescription, "ActiveDescription"); return _activeDescription; }
            set { _activeDescription = value; }
        }

        [DataMember(Name = "ScheduleIsActive")]
        public TrimProperty<bool> IsActive
        {
            // The literal key "IsActive" is passed without the "Schedule" prefix, while the wire
            // name at 86 has it.
            get { _isActive = this.setPropertyValue<TrimProperty<bool>>(_isActive, "IsActive"); return _isActive; }
            set { _isActive = value; }
        }

#region GeneratedFields
        /// <summary>
        /// The ApiMember Name repeats the DataMember Name, so the documented name matches the
        /// serialized key. Verb = "GET" ties this member's documentation to GET only. Members that
        /// set no Verb, such as CanAttach below, are documented for every verb.
        /// </summary>
        [DataMember(Name = "ScheduleActionSummary")]
        [ApiMember(Name = "ScheduleActionSummary", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty ActionSummary
        {
            // From here on the key is a PropertyIds constant rather than a string literal.
            // Changing which property is looked up means changing or choosing another constant,
            // not editing text in this getter.
            get { this._actionSummary = this.setPropertyValue<TrimStringProperty>(this._actionSummary, PropertyIds.ScheduleActionSummary); return _actionSummary; }
            set { this._actionSummary = value; }
        }
        [DataMember(Name = "ScheduleCanAttach")]
        [ApiMember(Name = "ScheduleCanAttach", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CanAttach
        {
            get { this._canAttach = this.setPropertyValue<TrimProperty<bool>>(this._canAttach, PropertyIds.ScheduleCanAttach); return _canAttach; }
            set { this._canAttach = value; }
        }
        [DataMember(Name = "ScheduleCanOnlyDestroyInactive")]
        [ApiMember(Name = "ScheduleCanOnlyDestroyInactive", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CanOnlyDestroyInactive
        {
            get { this._canOnlyDestroyInactive = this.setPropertyValue<TrimProperty<bool>>(this._canOnlyDestroyInactive, PropertyIds.ScheduleCanOnlyDestroyInactive); return _canOnlyDestroyInactive; }
            set { this._canOnlyDestroyInactive = value; }
        }
        /// <summary>
        /// Every TrimDateTime member in this region is documented with DataType "object", not
        /// "string", because the value is a wrapper type rather than a bare date text.
        /// </summary>
        [DataMember(Name = "ScheduleDateSuperseded")]
        [ApiMember(Name = "ScheduleDateSuperseded", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime DateSuperseded
        {
            get { this._dateSuperseded = this.setPropertyValue<TrimDateTime>(this._dateSuperseded, PropertyIds.ScheduleDateSuperseded); return _dateSuperseded; }
            set { this._dateSuperseded = value; }
        }
        [DataMember(Name = "ScheduleExpandedTitle")]
        [ApiMember(Name = "ScheduleExpandedTitle", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty ExpandedTitle
        {
            get { this._expandedTitle = this.setPropertyValue<TrimStringProperty>(this._expandedTitle, PropertyIds.ScheduleExpandedTitle); return _expandedTitle; }
            set { this._expandedTitle = value; }
        }
        [DataMember(Name = "ScheduleHasChildSchedules")]
        [ApiMember(Name = "ScheduleHasChildSchedules", Verb = "GET", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HasChildSchedules
        {
            get { this._hasChildSchedules = this.setPropertyValue<TrimProperty<bool>>(this._hasChildSchedules, PropertyIds.ScheduleHasChildSchedules); return _hasChildSchedules; }
            set { this._hasChildSchedules = value; }
        }
        [DataMember(Name = "ScheduleHasNotes")]
        [ApiMember(Name = "ScheduleHasNotes", Verb = "GET", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> HasNotes
        {
            get { this._hasNotes = this.setPropertyValue<TrimProperty<bool>>(this._hasNotes, PropertyIds.ScheduleHasNotes); return _hasNotes; }
            set { this._hasNotes = value; }
        }
        /// <summary>
        /// Like every boolean member here, this one is wrapped in TrimProperty&lt;bool&gt; rather
        /// than a plain bool. The field can therefore be null, which a plain bool could not be.
        /// </summary>
        [DataMember(Name = "ScheduleIgnoreBlankDestroyTriggers")]
        [ApiMember(Name = "ScheduleIgnoreBlankDestroyTriggers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IgnoreBlankDestroyTriggers
        {
            get { this._ignoreBlankDestroyTriggers = this.setPropertyValue<TrimProperty<bool>>(this._ignoreBlankDestroyTriggers, PropertyIds.ScheduleIgnoreBlankDestroyTriggers); return _ignoreBlankDestroyTriggers; }
            set { this._ignoreBlankDestroyTriggers = value; }
        }
        [DataMember(Name = "ScheduleIsAgencySpecific")]
        [ApiMember(Name = "ScheduleIsAgencySpecific", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsAgencySpecific
        {
            get { this._isAgencySpecific = this.setPropertyValue<TrimProperty<bool>>(this._isAgencySpecific, PropertyIds.ScheduleIsAgencySpecific); return _isAgencySpecific; }
            set { this._isAgencySpecific = value; }
        }
        /// <summary>
        /// Name and Title, at 228, are the only members in this class marked IsRequired = true.
        /// This is documentation metadata only: the setter below still accepts null without any
        /// check.
        /// </summary>
        [DataMember(Name = "ScheduleName")]
        [ApiMember(Name = "ScheduleName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get { this._name = this.setPropertyValue<TrimStringProperty>(this._name, PropertyIds.ScheduleName); return _name; }
            set { this._name = value; }
        }
        [DataMember(Name = "ScheduleNotes")]
        [ApiMember(Name = "ScheduleNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get { this._notes = this.setPropertyValue<TrimStringProperty>(this._notes, PropertyIds.ScheduleNotes); return _notes; }
            set { this._notes = value; }
        }
        /// <summary>
        /// ParentSchedule and SupersededBy, at 207, are the only TrimStringObject members here; the
        /// rest use TrimStringProperty. Both are documented as strings and for GET only.
        /// </summary>
        [DataMember(Name = "ScheduleParentSchedule")]
        [ApiMember(Name = "ScheduleParentSchedule", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringObject ParentSchedule
        {
            get { this._parentSchedule = this.setPropertyValue<TrimStringObject>(this._parentSchedule, PropertyIds.ScheduleParentSchedule); return _parentSchedule; }
            set { this._parentSchedule = value; }
        }
        [DataMember(Name = "SchedulePolicyCentreGUID")]
        [ApiMember(Name = "SchedulePolicyCentreGUID", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreGUID
        {
            get { this._policyCentreGUID = this.setPropertyValue<TrimStringProperty>(this._policyCentreGUID, PropertyIds.SchedulePolicyCentreGUID); return _policyCentreGUID; }
            set { this._policyCentreGUID = value; }
        }
        [DataMember(Name = "ScheduleRetainJurisdictions")]
        [ApiMember(Name = "ScheduleRetainJurisdictions", DataType = "string", IsRequired = false)]
        public TrimStringProperty RetainJurisdictions
        {
            get { this._retainJurisdictions = this.setPropertyValue<TrimStringProperty>(this._retainJurisdictions, PropertyIds.ScheduleRetainJurisdictions); return _retainJurisdictions; }
            set { this._retainJurisdictions = value; }
        }
        /// <summary>
        /// ApiAllowableValues publishes the members of RetainOptions as the permitted values. With
        /// DataType "string", the documentation presents enum names rather than numbers.
        /// </summary>
        [DataMember(Name = "ScheduleRetention")]
        [ApiMember(Name = "ScheduleRetention", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ScheduleRetention", typeof(RetainOptions))]
        public TrimProperty<RetainOptions> Retention
        {
            get { this._retention = this.setPropertyValue<TrimProperty<RetainOptions>>(this._retention, PropertyIds.ScheduleRetention); return _retention; }
            set { this._retention = value; }
        }
        [DataMember(Name = "ScheduleSource")]
        [ApiMember(Name = "ScheduleSource", DataType = "string", IsRequired = false)]
        public TrimStringProperty Source
        {
            get { this._source = this.setPropertyValue<TrimStringProperty>(this._source, PropertyIds.ScheduleSource); return _source; }
            set { this._source = value; }
        }
        [DataMember(Name = "ScheduleSupersededBy")]
        [ApiMember(Name = "ScheduleSupersededBy", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringObject SupersededBy
        {
            get { this._supersededBy = this.setPropertyValue<TrimStringObject>(this._supersededBy, PropertyIds.ScheduleSupersededBy); return _supersededBy; }
            set { this._supersededBy = value; }
        }
        /// <summary>
        /// This flag and the one at 221 are separate TrimProperty&lt;bool&gt; fields with separate
        /// keys. Nothing in this class keeps them consistent with each other.
        /// </summary>
        [DataMember(Name = "ScheduleSuppressTriggerCalculationAlways")]
        [ApiMember(Name = "ScheduleSuppressTriggerCalculationAlways", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressTriggerCalculationAlways
        {
            get { this._suppressTriggerCalculationAlways = this.setPropertyValue<TrimProperty<bool>>(this._suppressTriggerCalculationAlways, PropertyIds.ScheduleSuppressTriggerCalculationAlways); return _suppressTriggerCalculationAlways; }
            set { this._suppressTriggerCalculationAlways = value; }
        }
        [DataMember(Name = "ScheduleSuppressTriggerCalculationEventOnCommit")]
        [ApiMember(Name = "ScheduleSuppressTriggerCalculationEventOnCommit", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressTriggerCalculationEventOnCommit
        {
            get { this._suppressTriggerCalculationEventOnCommit = this.setPropertyValue<TrimProperty<bool>>(this._suppressTriggerCalculationEventOnCommit, PropertyIds.ScheduleSuppressTriggerCalculationEventOnCommit); return _suppressTriggerCalculationEventOnCommit; }
            set { this._suppressTriggerCalculationEventOnCommit = value; }
        }
        [DataMember(Name = "ScheduleTitle")]
        [ApiMember(Name = "ScheduleTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title
        {
            get { this._title = this.setPropertyValue<TrimStringProperty>(this._title, PropertyIds.ScheduleTitle); return _title; }
            set { this._title = value; }
        }
        [DataMember(Name = "ScheduleUseEarliestDestroyDate")]
        [ApiMember(Name = "ScheduleUseEarliestDestroyDate", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseEarliestDestroyDate
        {
            // Last generated member. It follows the same read-through-setPropertyValue pattern,
            // keyed by PropertyIds.ScheduleUseEarliestDestroyDate.
            get { this._useEarliestDestroyDate = this.setPropertyValue<TrimProperty<bool>>(this._useEarliestDestroyDate, PropertyIds.ScheduleUseEarliestDestroyDate); return _useEarliestDestroyDate; }
            set { this._useEarliestDestroyDate = value; }
        }
#endregion GeneratedFields
    }
}
