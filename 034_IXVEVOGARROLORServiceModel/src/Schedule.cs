/*
 * Defines the Schedule request and data object that a ServiceStack client posts to /Schedule to
 * update a schedule, with a SchedulesResponse as the declared reply type. Each stored property
 * keeps a private backing field. Its getter hands that field and a property key to the inherited
 * setPropertyValue helper, writes the result back into the field and returns it, so the field, the
 * serializer and later reads all see one value. Setters only overwrite the field. Optional action
 * objects such as SetUserLabel or ReplaceReferences travel on the same request as the field
 * values, and NewType and NewLowerLevel cover creating a copy or a lower-level schedule.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Schedule Base

    /// <summary>
    /// The module of TRIM that contains settings that direct how most records, containers, 
    /// and volumes are aged.
    /// </summary>
    [Route("/Schedule", "POST")]
    [Api("Update a Schedule object.", BodyParameter = 0)]
    [DataContract]
    public class Schedule : TrimMainObject, IReturn<SchedulesResponse>, INewCopy, ITrimNotes, ITrimAccessControl, INewLowerLevel
    {
        /// <summary>
        /// Backing fields for the properties below. Each stays null until its setter assigns it or
        /// its getter stores what setPropertyValue returned. _newLowerLevel is the exception: only
        /// its own accessors touch it.
        /// </summary>
        private List<ScheduleTrigger> _childTriggers;
        private TrimAccessControlList _accessControlList;
        private string[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private TrimDateTime _activeFrom;
        private TrimDateTime _activeTo;
        private TrimStringProperty _activeDescription;
        private TrimProperty<bool> _isActive;
        private TrimStringProperty _actionSummary;
        private TrimProperty<bool> _canAttach;
        private TrimProperty<bool> _canOnlyDestroyInactive;
        private TrimDateTime _dateSuperseded;
        private TrimStringProperty _expandedTitle;
        private TrimProperty<bool> _hasChildSchedules;
        private TrimProperty<bool> _hasNotes;
        private TrimProperty<bool> _ignoreBlankDestroyTriggers;
        private TrimProperty<bool> _isAgencySpecific;
        private TrimStringProperty _name;
        private TrimStringProperty _notes;
        private ScheduleRef _parentSchedule;
        private TrimStringProperty _policyCentreGUID;
        private TrimStringProperty _retainJurisdictions;
        private TrimProperty<RetainOptions> _retention;
        private TrimStringProperty _source;
        private ScheduleRef _supersededBy;
        private TrimProperty<bool> _suppressTriggerCalculationAlways;
        private TrimProperty<bool> _suppressTriggerCalculationEventOnCommit;
        private TrimStringProperty _title;
        private TrimProperty<bool> _useEarliestDestroyDate;
        private bool? _newLowerLevel;

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Schedule() { }
        #endregion

        #region Main Action properties
        /// <summary>
        /// Gets or sets an instance, that represents the SetUserLabel action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the RemoveUserLabel action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the SetActiveDateRange action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetActiveDateRange", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [MainActionRoute]
        public SetActiveDateRange SetActiveDateRange { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the ChangePositionWithinFavorites action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the ChangePositionWithinUserLabel action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }
        /// <summary>
        /// Gets or sets an instance, that represents the ReplaceReferences action of your object, used to service your requests
        /// </summary>	
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = "ReplaceReferences", DataType = "object", IsRequired = false, Verb = "POST", Description = "Replaces all references to this schedule (in records, classifications, record types, origins, check in styles). You can also opt to make the schedule inactive after the references are done and also to keep the existing schedule on records that have been archived or destroyed according this schedule.")]
        [MainActionRoute]
        public ReplaceReferences ReplaceReferences { get; set; }
        #endregion

        #region BaseObject implementation

        /// <summary>
        /// Identify my object type.
        /// </summary>
        /// <returns></returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Overrides the base class hook so this object reports BaseObjectTypes.Schedule as its
            // type; the matching override in SearchForm returns BaseObjectTypes.SearchForm
            // instead.
            return BaseObjectTypes.Schedule;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Plain auto-property that bypasses setPropertyValue, so it stays null unless the client
        /// sends "ScheduleNewType"; the documented choices are only "Default" and "Copy".
        /// </summary>
        [DataMember(Name = "ScheduleNewType")]
        [ApiAllowableValues("ScheduleNewType", new string[] { "Default", "Copy" })]
        [ApiMember(Name = "ScheduleNewType", DataType = "string", IsRequired = false, Verb = "POST", Description = "Leave as Default unless creating a New Copy.")]
        public NewType? NewType { get; set; }

        /// <summary>
        /// Unlike most properties here, the key passed to setPropertyValue is the string literal
        /// "ChildTriggers" rather than a PropertyIds constant, and the wire name carries no
        /// "Schedule" prefix.
        /// </summary>
        [DataMember(Name = "ChildTriggers")]
        public List<ScheduleTrigger> ChildTriggers
        {
            get
            {
                // The field is reassigned on every read, so a list given to the setter is kept
                // only as far as setPropertyValue returns it; callers should read the property
                // again rather than hold the list they assigned.
                _childTriggers = this.setPropertyValue<List<ScheduleTrigger>>(_childTriggers, "ChildTriggers");
                return _childTriggers;
            }
            // The setter stores the reference as given, null included, with no copy or check.
            set { _childTriggers = value; }
        }

        /// <summary>
        /// Serialized as "AccessControlList" with no type prefix, the same name SearchForm uses,
        /// and looked up with a literal key.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                _accessControlList = this.setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// The wire name "AllowedAccessControls" is also shared with SearchForm; the array goes
        /// through setPropertyValue like the other fields.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                _allowedAccessControls = this.setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// The wire name is "ScheduleAccessControl" but the lookup key is the bare literal
        /// "AccessControl", so renaming either string changes a different side of the mapping.
        /// </summary>
        [DataMember(Name = "ScheduleAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                _accessControl = this.setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
                return _accessControl;
            }
            set { _accessControl = value; }
        }

        /// <summary>
        /// ActiveFrom, ActiveTo, ActiveDescription and IsActive all pass literal keys without the
        /// "Schedule" prefix that their DataMember names carry.
        /// </summary>
        [DataMember(Name = "ScheduleActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get
            {
                _activeFrom = this.setPropertyValue<TrimDateTime>(_activeFrom, "ActiveFrom");
                return _activeFrom;
            }
            set { _activeFrom = value; }
        }

        /// <summary>
        /// Read through setPropertyValue with the key "ActiveTo"; the setter only replaces the
        /// field.
        /// </summary>
        [DataMember(Name = "ScheduleActiveTo")]
        public TrimDateTime ActiveTo
        {
            get
            {
                _activeTo = this.setPropertyValue<TrimDateTime>(_activeTo, "ActiveTo");
                return _activeTo;
            }
            set { _activeTo = value; }
        }

        [DataMember(Name = "ScheduleActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get
            {
                _activeDescription = this.setPropertyValue<TrimStringProperty>(_activeDescription, "ActiveDescription");
                return _activeDescription;
            }
            set { _activeDescription = value; }
        }

        /// <summary>
        /// IsActive is a wrapped bool (TrimProperty&lt;bool&gt;), so an unset value is a null
        /// wrapper rather than false.
        /// </summary>
        [DataMember(Name = "ScheduleIsActive")]
        public TrimProperty<bool> IsActive
        {
            get
            {
                _isActive = this.setPropertyValue<TrimProperty<bool>>(_isActive, "IsActive");
                return _isActive;
            }
            set { _isActive = value; }
        }

        /// <summary>
        /// From here on keys come from PropertyIds constants. ApiMember lists this property under
        /// the GET verb only.
        /// </summary>
        [DataMember(Name = "ScheduleActionSummary")]
        [ApiMember(Name = "ScheduleActionSummary", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ActionSummary
        {
            get
            {
                // Uses PropertyIds.ScheduleActionSummary as the key; the pattern matches the
                // literal-key getters above.
                _actionSummary = this.setPropertyValue<TrimStringProperty>(_actionSummary, PropertyIds.ScheduleActionSummary);
                return _actionSummary;
            }
            set { _actionSummary = value; }
        }

        /// <summary>
        /// ApiMember gives no verb here, unlike the GET-only members, and describes the value as a
        /// boolean.
        /// </summary>
        [DataMember(Name = "ScheduleCanAttach")]
        [ApiMember(Name = "ScheduleCanAttach", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CanAttach
        {
            get
            {
                _canAttach = this.setPropertyValue<TrimProperty<bool>>(_canAttach, PropertyIds.ScheduleCanAttach);
                return _canAttach;
            }
            set { _canAttach = value; }
        }

        /// <summary>
        /// Wrapped bool with its own PropertyIds key; same read-store-return pattern.
        /// </summary>
        [DataMember(Name = "ScheduleCanOnlyDestroyInactive")]
        [ApiMember(Name = "ScheduleCanOnlyDestroyInactive", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CanOnlyDestroyInactive
        {
            get
            {
                _canOnlyDestroyInactive = this.setPropertyValue<TrimProperty<bool>>(_canOnlyDestroyInactive, PropertyIds.ScheduleCanOnlyDestroyInactive);
                return _canOnlyDestroyInactive;
            }
            set { _canOnlyDestroyInactive = value; }
        }

        /// <summary>
        /// TrimDateTime listed under GET only, like ParentSchedule and SupersededBy further down.
        /// </summary>
        [DataMember(Name = "ScheduleDateSuperseded")]
        [ApiMember(Name = "ScheduleDateSuperseded", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateSuperseded
        {
            get
            {
                _dateSuperseded = this.setPropertyValue<TrimDateTime>(_dateSuperseded, PropertyIds.ScheduleDateSuperseded);
                return _dateSuperseded;
            }
            set { _dateSuperseded = value; }
        }

        /// <summary>
        /// String wrapper documented as GET only.
        /// </summary>
        [DataMember(Name = "ScheduleExpandedTitle")]
        [ApiMember(Name = "ScheduleExpandedTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ExpandedTitle
        {
            get
            {
                _expandedTitle = this.setPropertyValue<TrimStringProperty>(_expandedTitle, PropertyIds.ScheduleExpandedTitle);
                return _expandedTitle;
            }
            set { _expandedTitle = value; }
        }

        /// <summary>
        /// Wrapped bool documented as GET only.
        /// </summary>
        [DataMember(Name = "ScheduleHasChildSchedules")]
        [ApiMember(Name = "ScheduleHasChildSchedules", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasChildSchedules
        {
            get
            {
                _hasChildSchedules = this.setPropertyValue<TrimProperty<bool>>(_hasChildSchedules, PropertyIds.ScheduleHasChildSchedules);
                return _hasChildSchedules;
            }
            set { _hasChildSchedules = value; }
        }

        /// <summary>
        /// Wrapped bool documented as GET only; Notes below is the text it pairs with.
        /// </summary>
        [DataMember(Name = "ScheduleHasNotes")]
        [ApiMember(Name = "ScheduleHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasNotes
        {
            get
            {
                _hasNotes = this.setPropertyValue<TrimProperty<bool>>(_hasNotes, PropertyIds.ScheduleHasNotes);
                return _hasNotes;
            }
            set { _hasNotes = value; }
        }

        /// <summary>
        /// Wrapped bool with no verb restriction in its ApiMember.
        /// </summary>
        [DataMember(Name = "ScheduleIgnoreBlankDestroyTriggers")]
        [ApiMember(Name = "ScheduleIgnoreBlankDestroyTriggers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IgnoreBlankDestroyTriggers
        {
            get
            {
                _ignoreBlankDestroyTriggers = this.setPropertyValue<TrimProperty<bool>>(_ignoreBlankDestroyTriggers, PropertyIds.ScheduleIgnoreBlankDestroyTriggers);
                return _ignoreBlankDestroyTriggers;
            }
            set { _ignoreBlankDestroyTriggers = value; }
        }

        [DataMember(Name = "ScheduleIsAgencySpecific")]
        [ApiMember(Name = "ScheduleIsAgencySpecific", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsAgencySpecific
        {
            get
            {
                _isAgencySpecific = this.setPropertyValue<TrimProperty<bool>>(_isAgencySpecific, PropertyIds.ScheduleIsAgencySpecific);
                return _isAgencySpecific;
            }
            set { _isAgencySpecific = value; }
        }

        /// <summary>
        /// One of the two members marked IsRequired = true in the API metadata, the other being
        /// Title.
        /// </summary>
        [DataMember(Name = "ScheduleName")]
        [ApiMember(Name = "ScheduleName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = this.setPropertyValue<TrimStringProperty>(_name, PropertyIds.ScheduleName);
                return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// Auto-property outside the setPropertyValue scheme; it stays null unless sent, and its
        /// allowed values are taken from the NotesUpdateType enum.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Notes text uses the prefixed wire name "ScheduleNotes" and the PropertyIds.ScheduleNotes
        /// key.
        /// </summary>
        [DataMember(Name = "ScheduleNotes")]
        [ApiMember(Name = "ScheduleNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = this.setPropertyValue<TrimStringProperty>(_notes, PropertyIds.ScheduleNotes);
                return _notes;
            }
            set { _notes = value; }
        }

        /// <summary>
        /// A ScheduleRef rather than a wrapped scalar, documented as GET only, so the parent link
        /// is exposed as a read value in the API description.
        /// </summary>
        [DataMember(Name = "ScheduleParentSchedule")]
        [ApiMember(Name = "ScheduleParentSchedule", DataType = "object", IsRequired = false, Verb = "GET")]
        public ScheduleRef ParentSchedule
        {
            get
            {
                _parentSchedule = this.setPropertyValue<ScheduleRef>(_parentSchedule, PropertyIds.ScheduleParentSchedule);
                return _parentSchedule;
            }
            set { _parentSchedule = value; }
        }

        /// <summary>
        /// String wrapper keyed by PropertyIds.SchedulePolicyCentreGUID.
        /// </summary>
        [DataMember(Name = "SchedulePolicyCentreGUID")]
        [ApiMember(Name = "SchedulePolicyCentreGUID", DataType = "string", IsRequired = false)]
        public TrimStringProperty PolicyCentreGUID
        {
            get
            {
                _policyCentreGUID = this.setPropertyValue<TrimStringProperty>(_policyCentreGUID, PropertyIds.SchedulePolicyCentreGUID);
                return _policyCentreGUID;
            }
            set { _policyCentreGUID = value; }
        }

        /// <summary>
        /// String wrapper with its own key.
        /// </summary>
        [DataMember(Name = "ScheduleRetainJurisdictions")]
        [ApiMember(Name = "ScheduleRetainJurisdictions", DataType = "string", IsRequired = false)]
        public TrimStringProperty RetainJurisdictions
        {
            get
            {
                _retainJurisdictions = this.setPropertyValue<TrimStringProperty>(_retainJurisdictions, PropertyIds.ScheduleRetainJurisdictions);
                return _retainJurisdictions;
            }
            set { _retainJurisdictions = value; }
        }

        /// <summary>
        /// Documented allowed values come from the RetainOptions enum; the value is carried as
        /// TrimProperty&lt;RetainOptions&gt;.
        /// </summary>
        [DataMember(Name = "ScheduleRetention")]
        [ApiAllowableValues("ScheduleRetention", typeof(RetainOptions))]
        [ApiMember(Name = "ScheduleRetention", DataType = "string", IsRequired = false)]
        public TrimProperty<RetainOptions> Retention
        {
            get
            {
                _retention = this.setPropertyValue<TrimProperty<RetainOptions>>(_retention, PropertyIds.ScheduleRetention);
                return _retention;
            }
            set { _retention = value; }
        }

        /// <summary>
        /// String wrapper keyed by PropertyIds.ScheduleSource.
        /// </summary>
        [DataMember(Name = "ScheduleSource")]
        [ApiMember(Name = "ScheduleSource", DataType = "string", IsRequired = false)]
        public TrimStringProperty Source
        {
            get
            {
                _source = this.setPropertyValue<TrimStringProperty>(_source, PropertyIds.ScheduleSource);
                return _source;
            }
            set { _source = value; }
        }

        /// <summary>
        /// ScheduleRef documented as GET only, like DateSuperseded.
        /// </summary>
        [DataMember(Name = "ScheduleSupersededBy")]
        [ApiMember(Name = "ScheduleSupersededBy", DataType = "object", IsRequired = false, Verb = "GET")]
        public ScheduleRef SupersededBy
        {
            get
            {
                _supersededBy = this.setPropertyValue<ScheduleRef>(_supersededBy, PropertyIds.ScheduleSupersededBy);
                return _supersededBy;
            }
            set { _supersededBy = value; }
        }

        /// <summary>
        /// This flag and SuppressTriggerCalculationEventOnCommit below are separate fields with
        /// separate keys; setting one does not touch the other.
        /// </summary>
        [DataMember(Name = "ScheduleSuppressTriggerCalculationAlways")]
        [ApiMember(Name = "ScheduleSuppressTriggerCalculationAlways", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressTriggerCalculationAlways
        {
            get
            {
                _suppressTriggerCalculationAlways = this.setPropertyValue<TrimProperty<bool>>(_suppressTriggerCalculationAlways, PropertyIds.ScheduleSuppressTriggerCalculationAlways);
                return _suppressTriggerCalculationAlways;
            }
            set { _suppressTriggerCalculationAlways = value; }
        }

        /// <summary>
        /// Wrapped bool keyed by PropertyIds.ScheduleSuppressTriggerCalculationEventOnCommit.
        /// </summary>
        [DataMember(Name = "ScheduleSuppressTriggerCalculationEventOnCommit")]
        [ApiMember(Name = "ScheduleSuppressTriggerCalculationEventOnCommit", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressTriggerCalculationEventOnCommit
        {
            get
            {
                _suppressTriggerCalculationEventOnCommit = this.setPropertyValue<TrimProperty<bool>>(_suppressTriggerCalculationEventOnCommit, PropertyIds.ScheduleSuppressTriggerCalculationEventOnCommit);
                return _suppressTriggerCalculationEventOnCommit;
            }
            set { _suppressTriggerCalculationEventOnCommit = value; }
        }

        /// <summary>
        /// Second IsRequired = true member, alongside Name.
        /// </summary>
        [DataMember(Name = "ScheduleTitle")]
        [ApiMember(Name = "ScheduleTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title
        {
            get
            {
                _title = this.setPropertyValue<TrimStringProperty>(_title, PropertyIds.ScheduleTitle);
                return _title;
            }
            set { _title = value; }
        }

        /// <summary>
        /// Last property routed through setPropertyValue; only NewLowerLevel follows.
        /// </summary>
        [DataMember(Name = "ScheduleUseEarliestDestroyDate")]
        [ApiMember(Name = "ScheduleUseEarliestDestroyDate", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseEarliestDestroyDate
        {
            get
            {
                _useEarliestDestroyDate = this.setPropertyValue<TrimProperty<bool>>(_useEarliestDestroyDate, PropertyIds.ScheduleUseEarliestDestroyDate);
                return _useEarliestDestroyDate;
            }
            set { _useEarliestDestroyDate = value; }
        }

        /// <summary>
        /// Plain nullable bool with ordinary accessors that never call setPropertyValue, so null
        /// means the client did not send it. ApiMember documents true as creating and returning a
        /// new lower-level Schedule.
        /// </summary>
        [DataMember(Name = "NewLowerLevel")]
        [ApiMember(Name = "NewLowerLevel", IsRequired = false, Verb = "POST", Description = "True to create and return a new lower level Schedule.")]
        public bool? NewLowerLevel
        {
            get { return _newLowerLevel; }
            set { _newLowerLevel = value; }
        }
        #endregion
    }
    #endregion
}
