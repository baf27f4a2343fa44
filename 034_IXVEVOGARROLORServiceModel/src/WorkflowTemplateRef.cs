/*
 * Describes a workflow template as a data contract derived from TrimMainObjectRef and tagged with
 * the WorkflowTemplate object type. Every property pairs a private backing field with a getter and
 * a setter. The getter passes the field's current value and a property key to the inherited
 * setPropertyValue, stores the result back in the field and returns it, so reading a property can
 * change what the field holds. Every setter only assigns. DataMember names fix the serialized
 * names, and the ServiceStack ApiMember and ApiAllowableValues attributes describe members in the
 * API metadata, with Verb set to GET on those documented only for reads.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;
    using ServiceStack.DataAnnotations;


    /// <summary>
    /// DataContract makes serialization opt-in: only members marked DataMember are written or read,
    /// so a public property added without that attribute stays out of the payload.
    /// </summary>
    [DataContract]
    public class WorkflowTemplateRef : TrimMainObjectRef
    {	
	    /// <summary>
	    /// Feeds the inherited type hook with BaseObjectTypes.WorkflowTemplate; WorkingCopyRef and
	    /// ZipCodeRef override the same method with their own members, so a class copied from this
	    /// one must change this return value too.
	    /// </summary>
	    override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.WorkflowTemplate; }

	    /// <summary>
	    /// Backing field that the getter below both reads and overwrites; assigning through the
	    /// setter puts a value here without calling setPropertyValue.
	    /// </summary>
	    TrimAccessControlList _accessControlList;
	    /// <summary>
	    /// Unlike the members from AutoStartActivities on, this one and the three after it pass a
	    /// string literal key instead of a PropertyIds member, and they carry no ApiMember
	    /// description.
	    /// </summary>
	    [ DataMember( Name="AccessControlList" ) ]
	    public TrimAccessControlList AccessControlList
	    {
 		    // The getter hands setPropertyValue the current field and the key, then keeps whatever
 		    // comes back, so after a read the field holds that returned object, which may not be
 		    // the value a caller last set.
 		    get { _accessControlList = setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList"); return _accessControlList; }
 		    set { _accessControlList = value; }
	    }

	    string[] _allowedAccessControls;
	    [ DataMember( Name="AllowedAccessControls" ) ]
	    public string[] AllowedAccessControls
	    {
 		    get { _allowedAccessControls = setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
 		    set { _allowedAccessControls = value; }
	    }

	    /// <summary>
	    /// Serialized as WorkflowTemplateAccessControl but keyed by the literal AccessControl, so
	    /// the wire name and the key given to setPropertyValue differ; renaming the property should
	    /// leave both strings alone unless the payload or the key is meant to change.
	    /// </summary>
	    TrimStringProperty _accessControl;
	    [ DataMember( Name="WorkflowTemplateAccessControl" ) ]
	    public TrimStringProperty AccessControl
	    {
 		    get { _accessControl = setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl"); return _accessControl; }
 		    set { _accessControl = value; }
	    }

	    /// <summary>
	    /// ActiveFrom and ActiveTo are separate TrimDateTime values; nothing in this class relates
	    /// one to the other or checks their order.
	    /// </summary>
	    TrimDateTime _activeFrom;
	    [ DataMember( Name="WorkflowTemplateActiveFrom" ) ]
	    public TrimDateTime ActiveFrom
	    {
 		    get { _activeFrom = setPropertyValue<TrimDateTime>(_activeFrom, "ActiveFrom"); return _activeFrom; }
 		    set { _activeFrom = value; }
	    }

	    TrimDateTime _activeTo;
	    [ DataMember( Name="WorkflowTemplateActiveTo" ) ]
	    public TrimDateTime ActiveTo
	    {
 		    get { _activeTo = setPropertyValue<TrimDateTime>(_activeTo, "ActiveTo"); return _activeTo; }
 		    set { _activeTo = value; }
	    }

	    /// <summary>
	    /// Like ActiveFrom, ActiveTo and IsActive, this uses a literal key equal to the property
	    /// name rather than the WorkflowTemplate-prefixed serialized name.
	    /// </summary>
	    TrimStringProperty _activeDescription;
	    [ DataMember( Name="WorkflowTemplateActiveDescription" ) ]
	    public TrimStringProperty ActiveDescription
	    {
 		    get { _activeDescription = setPropertyValue<TrimStringProperty>(_activeDescription, "ActiveDescription"); return _activeDescription; }
 		    set { _activeDescription = value; }
	    }

	    TrimProperty<bool> _isActive;
	    [ DataMember( Name="WorkflowTemplateIsActive" ) ]
	    public TrimProperty<bool> IsActive
	    {
 		    get { _isActive = setPropertyValue<TrimProperty<bool>>(_isActive, "IsActive"); return _isActive; }
 		    set { _isActive = value; }
	    }

	    /// <summary>
	    /// From here to the end of the class, each member's key is the PropertyIds member whose
	    /// name equals its DataMember name, and each has an ApiMember entry under that same name.
	    /// </summary>
	    TrimProperty<bool> _autoStartActivities;
	    [ DataMember( Name="WorkflowTemplateAutoStartActivities" ) ]
	    [ApiMember( Name="WorkflowTemplateAutoStartActivities", DataType="boolean", IsRequired=false )]
	    public TrimProperty<bool> AutoStartActivities
	    {
 		    // IsRequired=false only marks the member optional in the API description; the getter
 		    // runs the same setPropertyValue path whether or not a value was supplied.
 		    get { _autoStartActivities = setPropertyValue<TrimProperty<bool>>(_autoStartActivities, PropertyIds.WorkflowTemplateAutoStartActivities); return _autoStartActivities; }
 		    set { _autoStartActivities = value; }
	    }

	    TrimDateTime _dateRegistered;
	    /// <summary>
	    /// Documented for GET only, and with DataType object, as LockedOn is, the other
	    /// TrimDateTime member here that has an ApiMember entry.
	    /// </summary>
	    [ DataMember( Name="WorkflowTemplateDateRegistered" ) ]
	    [ApiMember( Name="WorkflowTemplateDateRegistered", DataType="object", IsRequired=false, Verb="GET" )]
	    public TrimDateTime DateRegistered
	    {
 		    get { _dateRegistered = setPropertyValue<TrimDateTime>(_dateRegistered, PropertyIds.WorkflowTemplateDateRegistered); return _dateRegistered; }
 		    set { _dateRegistered = value; }
	    }

	    /// <summary>
	    /// TrimStringObject members such as this one are documented with DataType string, the same
	    /// as the TrimStringProperty members, even though they use a different wrapper type.
	    /// </summary>
	    TrimStringObject _defaultContainer;
	    [ DataMember( Name="WorkflowTemplateDefaultContainer" ) ]
	    [ApiMember( Name="WorkflowTemplateDefaultContainer", DataType="string", IsRequired=false )]
	    public TrimStringObject DefaultContainer
	    {
 		    get { _defaultContainer = setPropertyValue<TrimStringObject>(_defaultContainer, PropertyIds.WorkflowTemplateDefaultContainer); return _defaultContainer; }
 		    set { _defaultContainer = value; }
	    }

	    /// <summary>
	    /// ApiAllowableValues lists the members of the Priority enum as the permitted values, while
	    /// DataType string documents the value as text; the field itself is a TrimProperty of
	    /// Priority.
	    /// </summary>
	    TrimProperty<Priority> _defaultPriority;
	    [ DataMember( Name="WorkflowTemplateDefaultPriority" ) ]
	    [ApiAllowableValues( "WorkflowTemplateDefaultPriority", typeof( IXVEVO.GARROLOR.ServiceModel.Priority ) )]
	    [ApiMember( Name="WorkflowTemplateDefaultPriority", DataType="string", IsRequired=false )]
	    public TrimProperty<Priority> DefaultPriority
	    {
 		    get { _defaultPriority = setPropertyValue<TrimProperty<Priority>>(_defaultPriority, PropertyIds.WorkflowTemplateDefaultPriority); return _defaultPriority; }
 		    set { _defaultPriority = value; }
	    }

	    TrimProperty<bool> _emailSupervisor;
	    [ DataMember( Name="WorkflowTemplateEmailSupervisor" ) ]
	    [ApiMember( Name="WorkflowTemplateEmailSupervisor", DataType="boolean", IsRequired=false )]
	    public TrimProperty<bool> EmailSupervisor
	    {
 		    get { _emailSupervisor = setPropertyValue<TrimProperty<bool>>(_emailSupervisor, PropertyIds.WorkflowTemplateEmailSupervisor); return _emailSupervisor; }
 		    set { _emailSupervisor = value; }
	    }

	    TrimProperty<bool> _hasNotes;
	    [ DataMember( Name="WorkflowTemplateHasNotes" ) ]
	    [ApiMember( Name="WorkflowTemplateHasNotes", DataType="boolean", IsRequired=false, Verb="GET" )]
	    public TrimProperty<bool> HasNotes
	    {
 		    get { _hasNotes = setPropertyValue<TrimProperty<bool>>(_hasNotes, PropertyIds.WorkflowTemplateHasNotes); return _hasNotes; }
 		    set { _hasNotes = value; }
	    }

	    /// <summary>
	    /// Same pattern as DefaultPriority: the allowable values come from the
	    /// InitiatingRecordBehavior enum, and the wire type is documented as string.
	    /// </summary>
	    TrimProperty<InitiatingRecordBehavior> _initRecordBehavior;
	    [ DataMember( Name="WorkflowTemplateInitRecordBehavior" ) ]
	    [ApiAllowableValues( "WorkflowTemplateInitRecordBehavior", typeof( IXVEVO.GARROLOR.ServiceModel.InitiatingRecordBehavior ) )]
	    [ApiMember( Name="WorkflowTemplateInitRecordBehavior", DataType="string", IsRequired=false )]
	    public TrimProperty<InitiatingRecordBehavior> InitRecordBehavior
	    {
 		    get { _initRecordBehavior = setPropertyValue<TrimProperty<InitiatingRecordBehavior>>(_initRecordBehavior, PropertyIds.WorkflowTemplateInitRecordBehavior); return _initRecordBehavior; }
 		    set { _initRecordBehavior = value; }
	    }

	    /// <summary>
	    /// LockedBy, LockedOn and LockStatus are all documented for GET only; their setters still
	    /// assign freely, so the verb limit lives in the documentation and is not enforced by this
	    /// class.
	    /// </summary>
	    TrimStringObject _lockedBy;
	    [ DataMember( Name="WorkflowTemplateLockedBy" ) ]
	    [ApiMember( Name="WorkflowTemplateLockedBy", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringObject LockedBy
	    {
 		    get { _lockedBy = setPropertyValue<TrimStringObject>(_lockedBy, PropertyIds.WorkflowTemplateLockedBy); return _lockedBy; }
 		    set { _lockedBy = value; }
	    }

	    TrimDateTime _lockedOn;
	    [ DataMember( Name="WorkflowTemplateLockedOn" ) ]
	    [ApiMember( Name="WorkflowTemplateLockedOn", DataType="object", IsRequired=false, Verb="GET" )]
	    public TrimDateTime LockedOn
	    {
 		    get { _lockedOn = setPropertyValue<TrimDateTime>(_lockedOn, PropertyIds.WorkflowTemplateLockedOn); return _lockedOn; }
 		    set { _lockedOn = value; }
	    }

	    TrimStringProperty _lockStatus;
	    [ DataMember( Name="WorkflowTemplateLockStatus" ) ]
	    [ApiMember( Name="WorkflowTemplateLockStatus", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringProperty LockStatus
	    {
 		    get { _lockStatus = setPropertyValue<TrimStringProperty>(_lockStatus, PropertyIds.WorkflowTemplateLockStatus); return _lockStatus; }
 		    set { _lockStatus = value; }
	    }

	    /// <summary>
	    /// An int wrapped in TrimProperty and documented as integer; the class sets no range on it,
	    /// so zero or a negative count passes through unchecked.
	    /// </summary>
	    TrimProperty<int> _monthsToKeep;
	    [ DataMember( Name="WorkflowTemplateMonthsToKeep" ) ]
	    [ApiMember( Name="WorkflowTemplateMonthsToKeep", DataType="integer", IsRequired=false )]
	    public TrimProperty<int> MonthsToKeep
	    {
 		    get { _monthsToKeep = setPropertyValue<TrimProperty<int>>(_monthsToKeep, PropertyIds.WorkflowTemplateMonthsToKeep); return _monthsToKeep; }
 		    set { _monthsToKeep = value; }
	    }

	    /// <summary>
	    /// Name is the only member of this class with IsRequired=true in its ApiMember; its getter
	    /// does nothing different from the others.
	    /// </summary>
	    TrimStringProperty _name;
	    [ DataMember( Name="WorkflowTemplateName" ) ]
	    [ApiMember( Name="WorkflowTemplateName", DataType="string", IsRequired=true )]
	    public TrimStringProperty Name
	    {
 		    get { _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.WorkflowTemplateName); return _name; }
 		    set { _name = value; }
	    }

	    TrimStringProperty _notes;
	    [ DataMember( Name="WorkflowTemplateNotes" ) ]
	    [ApiMember( Name="WorkflowTemplateNotes", DataType="string", IsRequired=false )]
	    public TrimStringProperty Notes
	    {
 		    get { _notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.WorkflowTemplateNotes); return _notes; }
 		    set { _notes = value; }
	    }

	    TrimProperty<decimal> _overheadCost;
	    [ DataMember( Name="WorkflowTemplateOverheadCost" ) ]
	    [ApiMember( Name="WorkflowTemplateOverheadCost", DataType="number", IsRequired=false )]
	    public TrimProperty<decimal> OverheadCost
	    {
 		    get { _overheadCost = setPropertyValue<TrimProperty<decimal>>(_overheadCost, PropertyIds.WorkflowTemplateOverheadCost); return _overheadCost; }
 		    set { _overheadCost = value; }
	    }

	    /// <summary>
	    /// The three Recalc flags are independent booleans, each with its own PropertyIds key;
	    /// setting one leaves the others as they are.
	    /// </summary>
	    TrimProperty<bool> _recalcWhenFinishEarly;
	    [ DataMember( Name="WorkflowTemplateRecalcWhenFinishEarly" ) ]
	    [ApiMember( Name="WorkflowTemplateRecalcWhenFinishEarly", DataType="boolean", IsRequired=false )]
	    public TrimProperty<bool> RecalcWhenFinishEarly
	    {
 		    get { _recalcWhenFinishEarly = setPropertyValue<TrimProperty<bool>>(_recalcWhenFinishEarly, PropertyIds.WorkflowTemplateRecalcWhenFinishEarly); return _recalcWhenFinishEarly; }
 		    set { _recalcWhenFinishEarly = value; }
	    }

	    TrimProperty<bool> _recalcWhenFinishLate;
	    [ DataMember( Name="WorkflowTemplateRecalcWhenFinishLate" ) ]
	    [ApiMember( Name="WorkflowTemplateRecalcWhenFinishLate", DataType="boolean", IsRequired=false )]
	    public TrimProperty<bool> RecalcWhenFinishLate
	    {
 		    get { _recalcWhenFinishLate = setPropertyValue<TrimProperty<bool>>(_recalcWhenFinishLate, PropertyIds.WorkflowTemplateRecalcWhenFinishLate); return _recalcWhenFinishLate; }
 		    set { _recalcWhenFinishLate = value; }
	    }

	    TrimProperty<bool> _recalcWhenSuspended;
	    [ DataMember( Name="WorkflowTemplateRecalcWhenSuspended" ) ]
	    [ApiMember( Name="WorkflowTemplateRecalcWhenSuspended", DataType="boolean", IsRequired=false )]
	    public TrimProperty<bool> RecalcWhenSuspended
	    {
 		    get { _recalcWhenSuspended = setPropertyValue<TrimProperty<bool>>(_recalcWhenSuspended, PropertyIds.WorkflowTemplateRecalcWhenSuspended); return _recalcWhenSuspended; }
 		    set { _recalcWhenSuspended = value; }
	    }

	    TrimStringObject _recordType;
	    [ DataMember( Name="WorkflowTemplateRecordType" ) ]
	    [ApiMember( Name="WorkflowTemplateRecordType", DataType="string", IsRequired=false )]
	    public TrimStringObject RecordType
	    {
 		    get { _recordType = setPropertyValue<TrimStringObject>(_recordType, PropertyIds.WorkflowTemplateRecordType); return _recordType; }
 		    set { _recordType = value; }
	    }

	    TrimStringObject _supervisor;
	    [ DataMember( Name="WorkflowTemplateSupervisor" ) ]
	    [ApiMember( Name="WorkflowTemplateSupervisor", DataType="string", IsRequired=false )]
	    public TrimStringObject Supervisor
	    {
 		    get { _supervisor = setPropertyValue<TrimStringObject>(_supervisor, PropertyIds.WorkflowTemplateSupervisor); return _supervisor; }
 		    set { _supervisor = value; }
	    }

	    /// <summary>
	    /// TotalEstimatedCost and TotalEstimatedDuration are documented for GET only; the cost is a
	    /// decimal documented as number, and the duration is a long documented as integer with no
	    /// unit named here.
	    /// </summary>
	    TrimProperty<decimal> _totalEstimatedCost;
	    [ DataMember( Name="WorkflowTemplateTotalEstimatedCost" ) ]
	    [ApiMember( Name="WorkflowTemplateTotalEstimatedCost", DataType="number", IsRequired=false, Verb="GET" )]
	    public TrimProperty<decimal> TotalEstimatedCost
	    {
 		    get { _totalEstimatedCost = setPropertyValue<TrimProperty<decimal>>(_totalEstimatedCost, PropertyIds.WorkflowTemplateTotalEstimatedCost); return _totalEstimatedCost; }
 		    set { _totalEstimatedCost = value; }
	    }

	    TrimProperty<long> _totalEstimatedDuration;
	    [ DataMember( Name="WorkflowTemplateTotalEstimatedDuration" ) ]
	    [ApiMember( Name="WorkflowTemplateTotalEstimatedDuration", DataType="integer", IsRequired=false, Verb="GET" )]
	    public TrimProperty<long> TotalEstimatedDuration
	    {
 		    get { _totalEstimatedDuration = setPropertyValue<TrimProperty<long>>(_totalEstimatedDuration, PropertyIds.WorkflowTemplateTotalEstimatedDuration); return _totalEstimatedDuration; }
 		    set { _totalEstimatedDuration = value; }
	    }
    }
}
