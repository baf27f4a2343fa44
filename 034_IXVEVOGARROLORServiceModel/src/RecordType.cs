/*
 * Describes the body of a ServiceStack POST to /RecordType that updates a record type and declares
 * RecordTypesResponse as its typed reply. The one class, RecordType, inherits from TrimMainObject
 * and carries nine action auto-properties, a NewType selector and a long run of settings, each
 * setting backed by a private field. Reading a backed setting passes the field's current value and
 * a key to the inherited setPropertyValue, casts the result to the property's type, stores it back
 * in the field and returns it, so a read can replace what a setter stored. Keys are PropertyIds
 * values or the member's own name, and the wire names come from DataMember, not from the C# names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


using ServiceStack;

using ServiceStack.DataAnnotations;


#pragma warning disable CS1591, 1587  // No XML code comments,  and for C# 13 compat in the <summary>'s below: 1587 warns about non XML comments in /// comments. C#13 "recognizes" Markdown as part of the XML.
namespace IXVEVO.GARROLOR.ServiceModel
{
	//=======================================================================
	#region RecordType

	/// <summary><para>End point corresponding to GARROLOR.ServiceModel.RecordType</para>
	/// </summary>
	[RouteAttribute("/RecordType", HttpMethods.Post)]
	[ApiAttribute("Update a RecordType object.", BodyParameter = 0)]
	[DataContract]
	public class RecordType : TrimMainObject, IReturn<RecordTypesResponse>, INewCopy, ITrimNotes, ITrimAccessControl, ITrimCustomIcon
	{
        /// <summary>
        /// Backing field for VisibleTasks. It starts as null, so the first read hands null to
        /// setPropertyValue. Like the other array, list and ACL members near the top and bottom of
        /// the class, it is keyed by its own member name through nameof rather than by a
        /// PropertyIds value, so its wire name and its lookup key are the same string,
        /// VisibleTasks.
        /// </summary>
        CommandIds[] _visibleTasks;
        [DataMember(Name = nameof(VisibleTasks))]
        public CommandIds[] VisibleTasks
        {
            // The explicit cast to CommandIds[] lets a null result through unchanged but throws
            // InvalidCastException if setPropertyValue returns a non-null object of another type.
            // Writing the result back to the field before returning means the next read starts
            // from what this read produced, not from what the setter last stored.
            get { _visibleTasks = (CommandIds[])setPropertyValue(_visibleTasks, nameof(VisibleTasks)); return _visibleTasks; }
            // The setter only stores the reference and checks nothing. A value set here is still
            // passed through setPropertyValue on the next read, so the getter may not return the
            // same array that was assigned.
            set { _visibleTasks = value; }
        }

        /// <summary>
        /// Same name-keyed read-through pattern as VisibleTasks, holding an array of Events. An
        /// empty array and a null array are different values here, and both are handed to
        /// setPropertyValue exactly as stored. Nothing in this class removes duplicate entries from
        /// the array.
        /// </summary>
        Events[] _enabledActiveAuditEvents;
        [DataMember(Name = nameof(EnabledActiveAuditEvents))]
        public Events[] EnabledActiveAuditEvents
        {
            // Cast to Events[] after the call. As with every backed getter, merely reading this
            // property assigns the field, so even a serializer that only reads members can change
            // what the field holds.
            get { _enabledActiveAuditEvents = (Events[])setPropertyValue(_enabledActiveAuditEvents, nameof(EnabledActiveAuditEvents)); return _enabledActiveAuditEvents; }
            set { _enabledActiveAuditEvents = value; }
        }

        /// <summary>
        /// Each action member is a plain auto-property. It bypasses setPropertyValue, so a read
        /// returns exactly what deserialization or a caller assigned, and null means the request
        /// did not carry that action. ApiMember marks it optional and documents it only under POST,
        /// with the object data type.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(SetUserLabel), DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Independent of SetUserLabel above. A request may carry both at once, and this class
        /// neither orders them nor rejects that combination, so any sequencing between adding and
        /// removing a label is not decided here.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(RemoveUserLabel), DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// Not the same thing as the ActiveFrom and ActiveTo settings further down. Those are
        /// routed through setPropertyValue under their PropertyIds keys, while this one is a plain
        /// action object that holds whatever the request supplied.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(SetActiveDateRange), DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [MainActionRoute]
        public SetActiveDateRange SetActiveDateRange { get; set; }

        /// <summary>
        /// Because DataMember carries no Name here, the member is serialized under its own C# name,
        /// ChangePositionWithinFavorites. The same holds for every action property in this group,
        /// unlike the settings below that take RecordType-prefixed names.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(ChangePositionWithinFavorites), DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        /// <summary>
        /// Differs from ChangePositionWithinFavorites only in its type. Nothing in this class ties
        /// it to SetUserLabel or RemoveUserLabel in the same request; each of the three is stored
        /// and read on its own.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(ChangePositionWithinUserLabel), DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }

        /// <summary>
        /// Its type is a class of the same name as the property. ApiMember reports DataType object,
        /// so generated docs describe a nested JSON object under the key SetUsesField rather than a
        /// scalar value.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(SetUsesField), DataType = "object", IsRequired = false, Verb = "POST", Description = "Set a Field Definition to be used by a Record Type.")]
        [MainActionRoute]
        public SetUsesField SetUsesField { get; set; }

        /// <summary>
        /// Counterpart of SetUsesField. This class does not reject a request that sends both for
        /// the same field definition; each member simply holds its own object or null.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(RemoveUsesField), DataType = "object", IsRequired = false, Verb = "POST", Description = "Remove a Field Definition to be used by a Record Type.")]
        [MainActionRoute]
        public RemoveUsesField RemoveUsesField { get; set; }

        /// <summary>
        /// Acts on a single event, whereas the EnabledActiveAuditEvents array above is data read
        /// through setPropertyValue. They are separate members with separate wire names, and one
        /// request can carry both.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(EnableOneActiveAuditEvent), DataType = "object", IsRequired = false, Verb = "POST", Description = "Turns on or off the logging of the nominated event within the active audit event log")]
        [MainActionRoute]
        public EnableOneActiveAuditEvent EnableOneActiveAuditEvent { get; set; }

        /// <summary>
        /// The last of the nine action properties. Like the others it has no backing field and no
        /// read-through, so setting it to null after deserialization simply drops the action from
        /// this object.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name = nameof(EnableAllActiveAuditEvents), DataType = "object", IsRequired = false, Verb = "POST", Description = "Turns on the the logging of all events within the active audit event log")]
        [MainActionRoute]
        public EnableAllActiveAuditEvents EnableAllActiveAuditEvents { get; set; }

		/// <summary>
		/// Override of the base class hook. It returns a constant, so every RecordType instance
		/// reports BaseObjectTypes.RecordType whichever of its properties are filled in, and any
		/// base logic that calls it gets the same answer for every request of this class.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.RecordType;
		}
		
		/// <summary>This is used when performing a new and to specify how.</summary>
		[DataMember(Name = "RecordTypeNewType")]
		[ApiAllowableValues("RecordTypeNewType", new string[] { "Default", "Copy" })]
		[ApiMember(Name = "RecordTypeNewType", DataType = "string", IsRequired = false, Verb = "POST", Description = "Leave as Default unless creating a New Copy.")]
		public NewType? NewType { get; set; }


        /// <summary>
        /// Backing list for ChildAutoSubFolders, keyed by member name. The getter returns whatever
        /// list reference the field holds after setPropertyValue runs, so adding to or clearing the
        /// returned list changes that same list object rather than a copy.
        /// </summary>
        List<RecordTypeAutoSubFolder> _childAutoSubFolders;
        [DataMember(Name = nameof(ChildAutoSubFolders))]
        public List<RecordTypeAutoSubFolder> ChildAutoSubFolders
        {
            // The cast to List<RecordTypeAutoSubFolder> is to the exact generic type; a result of
            // another collection type, even one holding the same elements, would fail the cast at
            // run time.
            get { _childAutoSubFolders = (List<RecordTypeAutoSubFolder>)setPropertyValue(_childAutoSubFolders, nameof(ChildAutoSubFolders)); return _childAutoSubFolders; }
            set { _childAutoSubFolders = value; }
        }

        /// <summary>
        /// Whole access control list, keyed by member name. It is distinct from the AccessControl
        /// string below, which goes on the wire as RecordTypeAccessControl, and from
        /// DefaultAccessControlList at the end of the class; this class copies nothing between the
        /// three.
        /// </summary>
        TrimAccessControlList _accessControlList;
        [DataMember(Name = nameof(AccessControlList))]
        public TrimAccessControlList AccessControlList
        {
            get { _accessControlList = (TrimAccessControlList)setPropertyValue(_accessControlList, nameof(AccessControlList)); return _accessControlList; }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// The field uses the String alias and the property uses string. Both name System.String,
        /// so the field and property types match exactly and the getter's cast is to the same array
        /// type, with no conversion.
        /// </summary>
        String[] _allowedAccessControls;
        [DataMember(Name = nameof(AllowedAccessControls))]
        public string[] AllowedAccessControls
        {
            get { _allowedAccessControls = (String[])setPropertyValue(_allowedAccessControls, nameof(AllowedAccessControls)); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// From here the getters switch to the PropertyIds overload of setPropertyValue. This group
        /// of five, AccessControl through IsActive, spells its wire names as literal strings, so
        /// renaming a PropertyIds member would leave these names unchanged, unlike the nameof-based
        /// names that follow.
        /// </summary>
        TrimStringProperty _accessControl;
        [DataMember(Name = "RecordTypeAccessControl")]
        public TrimStringProperty AccessControl
        {
            // Key and wire name refer to the same id by different means: the key is the enum value
            // PropertyIds.RecordTypeAccessControl, the wire name the literal
            // RecordTypeAccessControl. Both have to be edited together if either changes.
            get { _accessControl = (TrimStringProperty)setPropertyValue(_accessControl, PropertyIds.RecordTypeAccessControl); return _accessControl; }
            set { _accessControl = value; }
        }

        /// <summary>
        /// Typed TrimDateTime rather than TrimProperty&lt;DateTime&gt;, so the cast in the getter
        /// expects that wrapper; setPropertyValue must return a TrimDateTime or null for this key,
        /// or the read throws.
        /// </summary>
        TrimDateTime _activeFrom;
        [DataMember(Name = "RecordTypeActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get { _activeFrom = (TrimDateTime)setPropertyValue(_activeFrom, PropertyIds.RecordTypeActiveFrom); return _activeFrom; }
            set { _activeFrom = value; }
        }

        /// <summary>
        /// Nothing here relates ActiveTo to ActiveFrom. For example, ActiveFrom set to a later date
        /// than ActiveTo is stored exactly as given; the setter performs no ordering check.
        /// </summary>
        TrimDateTime _activeTo;
        [DataMember(Name = "RecordTypeActiveTo")]
        public TrimDateTime ActiveTo
        {
            get { _activeTo = (TrimDateTime)setPropertyValue(_activeTo, PropertyIds.RecordTypeActiveTo); return _activeTo; }
            set { _activeTo = value; }
        }

        /// <summary>
        /// A string wrapper keyed by PropertyIds.RecordTypeActiveDescription and serialized as
        /// RecordTypeActiveDescription. It has no ApiMember, so no data type or verb is declared
        /// for it in the generated docs.
        /// </summary>
        TrimStringProperty _activeDescription;
        [DataMember(Name = "RecordTypeActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get { _activeDescription = (TrimStringProperty)setPropertyValue(_activeDescription, PropertyIds.RecordTypeActiveDescription); return _activeDescription; }
            set { _activeDescription = value; }
        }

        /// <summary>
        /// Declared with new, so it hides a member named IsActive inherited from TrimMainObject.
        /// Code holding a RecordType reference reaches this property, while code holding a
        /// TrimMainObject reference reaches the base member, and this private field is not visible
        /// to the base class.
        /// </summary>
        TrimProperty<Boolean> _isActive;
        [DataMember(Name = "RecordTypeIsActive")]
        public new TrimProperty<Boolean> IsActive
        {
            get { _isActive = (TrimProperty<Boolean>)setPropertyValue(_isActive, PropertyIds.RecordTypeIsActive); return _isActive; }
            set { _isActive = value; }
        }


        /// <summary>
        /// Wire name example: nameof(PropertyIds.RecordTypeAccessExclusions) is evaluated at
        /// compile time to the string RecordTypeAccessExclusions, so JSON uses that key while C#
        /// code says AccessExclusions. A rename made through the enum therefore changes the wire
        /// name too, and a missing member fails the build.
        /// </summary>
        TrimStringProperty _accessExclusions;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAccessExclusions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAccessExclusions), DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AccessExclusions
        {
            // Same read-through steps as the single-line getters: pass field and id, cast, store,
            // return. Only the layout differs, spread over two lines.
            get
            { _accessExclusions = (TrimStringProperty)setPropertyValue(_accessExclusions, PropertyIds.RecordTypeAccessExclusions); return _accessExclusions; }
            set
            { _accessExclusions = value; }
        }

        /// <summary>
        /// A TrimProperty&lt;Boolean&gt; wrapper rather than a bare bool, so a request that omits
        /// the key leaves the field null instead of false; the docs still describe it as boolean.
        /// </summary>
        TrimProperty<Boolean> _acknowledgeRequests;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAcknowledgeRequests))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAcknowledgeRequests), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AcknowledgeRequests
        {
            get
            { _acknowledgeRequests = (TrimProperty<Boolean>)setPropertyValue(_acknowledgeRequests, PropertyIds.RecordTypeAcknowledgeRequests); return _acknowledgeRequests; }
            set
            { _acknowledgeRequests = value; }
        }

        /// <summary>
        /// Holds a reference object of type ActionDefRef, documented as object, so the JSON value
        /// is a nested object under RecordTypeAction rather than a plain id.
        /// </summary>
        ActionDefRef _action;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAction))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAction), DataType = "object", IsRequired = false)]
        public ActionDefRef Action
        {
            get
            { _action = (ActionDefRef)setPropertyValue(_action, PropertyIds.RecordTypeAction); return _action; }
            set
            { _action = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeAddContentsWhenClosed. Like the other
        /// flags it starts null, and null is the value passed to setPropertyValue until something
        /// is assigned.
        /// </summary>
        TrimProperty<Boolean> _addContentsWhenClosed;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAddContentsWhenClosed))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAddContentsWhenClosed), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AddContentsWhenClosed
        {
            get
            { _addContentsWhenClosed = (TrimProperty<Boolean>)setPropertyValue(_addContentsWhenClosed, PropertyIds.RecordTypeAddContentsWhenClosed); return _addContentsWhenClosed; }
            set
            { _addContentsWhenClosed = value; }
        }

        /// <summary>
        /// Stored independently of HideFreeTextTitle and TitlingMethod; this class applies no rule
        /// across them, so any combination of the three can be sent.
        /// </summary>
        TrimProperty<Boolean> _allowBlankFreeTextTitle;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAllowBlankFreeTextTitle))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAllowBlankFreeTextTitle), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowBlankFreeTextTitle
        {
            get
            { _allowBlankFreeTextTitle = (TrimProperty<Boolean>)setPropertyValue(_allowBlankFreeTextTitle, PropertyIds.RecordTypeAllowBlankFreeTextTitle); return _allowBlankFreeTextTitle; }
            set
            { _allowBlankFreeTextTitle = value; }
        }

        /// <summary>
        /// Independent of the ExtensionLimit integer further down. Setting this flag false while
        /// sending a nonzero ExtensionLimit is not rejected here.
        /// </summary>
        TrimProperty<Boolean> _allowMultipleExtensions;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAllowMultipleExtensions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAllowMultipleExtensions), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowMultipleExtensions
        {
            get
            { _allowMultipleExtensions = (TrimProperty<Boolean>)setPropertyValue(_allowMultipleExtensions, PropertyIds.RecordTypeAllowMultipleExtensions); return _allowMultipleExtensions; }
            set
            { _allowMultipleExtensions = value; }
        }

        /// <summary>
        /// One of several part-related settings, alongside MaximumParts, UsePartNumber,
        /// PartSeparator, CompressPartNumber and NewPartCreationRule. Each has its own field and
        /// key, and none is derived from another in this class.
        /// </summary>
        TrimProperty<Boolean> _allowParts;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAllowParts))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAllowParts), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowParts
        {
            get
            { _allowParts = (TrimProperty<Boolean>)setPropertyValue(_allowParts, PropertyIds.RecordTypeAllowParts); return _allowParts; }
            set
            { _allowParts = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeAllowReplace and serialized as
        /// RecordTypeAllowReplace, the nameof of that id.
        /// </summary>
        TrimProperty<Boolean> _allowReplace;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAllowReplace))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAllowReplace), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowReplace
        {
            get
            { _allowReplace = (TrimProperty<Boolean>)setPropertyValue(_allowReplace, PropertyIds.RecordTypeAllowReplace); return _allowReplace; }
            set
            { _allowReplace = value; }
        }

        /// <summary>
        /// Stored apart from VersionNumbering, PurgePreviousVersion, FinalisePreviousVersion and
        /// OldVersionPurgeStyle; this class does not make those depend on this flag.
        /// </summary>
        TrimProperty<Boolean> _allowVersions;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAllowVersions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAllowVersions), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowVersions
        {
            get
            { _allowVersions = (TrimProperty<Boolean>)setPropertyValue(_allowVersions, PropertyIds.RecordTypeAllowVersions); return _allowVersions; }
            set
            { _allowVersions = value; }
        }

        /// <summary>
        /// Boolean wrapper. An explicit false and an omitted value differ: false deserializes to a
        /// wrapper holding false, while omission leaves the field null.
        /// </summary>
        TrimProperty<Boolean> _alwaysAuditSecurityBreaches;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAlwaysAuditSecurityBreaches))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAlwaysAuditSecurityBreaches), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AlwaysAuditSecurityBreaches
        {
            get
            { _alwaysAuditSecurityBreaches = (TrimProperty<Boolean>)setPropertyValue(_alwaysAuditSecurityBreaches, PropertyIds.RecordTypeAlwaysAuditSecurityBreaches); return _alwaysAuditSecurityBreaches; }
            set
            { _alwaysAuditSecurityBreaches = value; }
        }

        /// <summary>
        /// Separate from AnnotateWhenReadOnly below; the two flags are read through different
        /// PropertyIds keys and are never merged here.
        /// </summary>
        TrimProperty<Boolean> _annotateOnly;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAnnotateOnly))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAnnotateOnly), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AnnotateOnly
        {
            get
            { _annotateOnly = (TrimProperty<Boolean>)setPropertyValue(_annotateOnly, PropertyIds.RecordTypeAnnotateOnly); return _annotateOnly; }
            set
            { _annotateOnly = value; }
        }

        /// <summary>
        /// One of three WhenReadOnly flags, with ChangeTitleWhenReadOnly and MoveWhenReadOnly, each
        /// held separately.
        /// </summary>
        TrimProperty<Boolean> _annotateWhenReadOnly;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAnnotateWhenReadOnly))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAnnotateWhenReadOnly), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AnnotateWhenReadOnly
        {
            get
            { _annotateWhenReadOnly = (TrimProperty<Boolean>)setPropertyValue(_annotateWhenReadOnly, PropertyIds.RecordTypeAnnotateWhenReadOnly); return _annotateWhenReadOnly; }
            set
            { _annotateWhenReadOnly = value; }
        }

        /// <summary>
        /// One of four LocationRef settings, with HomeLocation, OwnerLocation and PsoNewHomeLoc.
        /// Each has its own field and PropertyIds key, and this class copies nothing between them.
        /// </summary>
        LocationRef _assignee;
        /// <summary>user to take responsibility for progressing actions of records of this type.</summary>
        [DataMember(Name = nameof(PropertyIds.RecordTypeAssignee))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAssignee), DataType = "object", IsRequired = false)]
        public LocationRef Assignee
        {
            get
            { _assignee = (LocationRef)setPropertyValue(_assignee, PropertyIds.RecordTypeAssignee); return _assignee; }
            set
            { _assignee = value; }
        }

        /// <summary>
        /// First of three offline audit flags for create, delete and modify events. They are
        /// independent members, so enabling one does not enable the others.
        /// </summary>
        TrimProperty<Boolean> _auditCreateEventsOffline;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAuditCreateEventsOffline))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAuditCreateEventsOffline), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AuditCreateEventsOffline
        {
            get
            { _auditCreateEventsOffline = (TrimProperty<Boolean>)setPropertyValue(_auditCreateEventsOffline, PropertyIds.RecordTypeAuditCreateEventsOffline); return _auditCreateEventsOffline; }
            set
            { _auditCreateEventsOffline = value; }
        }

        /// <summary>
        /// Keyed by PropertyIds.RecordTypeAuditDeleteEventsOffline; same boolean wrapper pattern as
        /// the create flag above.
        /// </summary>
        TrimProperty<Boolean> _auditDeleteEventsOffline;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAuditDeleteEventsOffline))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAuditDeleteEventsOffline), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AuditDeleteEventsOffline
        {
            get
            { _auditDeleteEventsOffline = (TrimProperty<Boolean>)setPropertyValue(_auditDeleteEventsOffline, PropertyIds.RecordTypeAuditDeleteEventsOffline); return _auditDeleteEventsOffline; }
            set
            { _auditDeleteEventsOffline = value; }
        }

        /// <summary>
        /// Completes the create, delete and modify set; each is sent and read under its own
        /// RecordType-prefixed wire name.
        /// </summary>
        TrimProperty<Boolean> _auditModifyEventsOffline;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAuditModifyEventsOffline))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAuditModifyEventsOffline), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AuditModifyEventsOffline
        {
            get
            { _auditModifyEventsOffline = (TrimProperty<Boolean>)setPropertyValue(_auditModifyEventsOffline, PropertyIds.RecordTypeAuditModifyEventsOffline); return _auditModifyEventsOffline; }
            set
            { _auditModifyEventsOffline = value; }
        }

        /// <summary>
        /// ApiAllowableValues is given the enum type, so the documented choices are the
        /// AuthorizationMethods member names. DataType string means the docs show the value as a
        /// name, not a number.
        /// </summary>
        TrimProperty<AuthorizationMethods> _authorizationMethod;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAuthorizationMethod))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeAuthorizationMethod), typeof(AuthorizationMethods))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAuthorizationMethod), DataType = "string", IsRequired = false)]
        public TrimProperty<AuthorizationMethods> AuthorizationMethod
        {
            get
            { _authorizationMethod = (TrimProperty<AuthorizationMethods>)setPropertyValue(_authorizationMethod, PropertyIds.RecordTypeAuthorizationMethod); return _authorizationMethod; }
            set
            { _authorizationMethod = value; }
        }

        /// <summary>
        /// A TrimProperty&lt;Int32&gt;. This class performs no range check, so zero, negative
        /// values or int.MaxValue pass through the setter unchanged and reach setPropertyValue as
        /// stored.
        /// </summary>
        TrimProperty<Int32> _authorizerReminderDays;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAuthorizerReminderDays))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAuthorizerReminderDays), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> AuthorizerReminderDays
        {
            get
            { _authorizerReminderDays = (TrimProperty<Int32>)setPropertyValue(_authorizerReminderDays, PropertyIds.RecordTypeAuthorizerReminderDays); return _authorizerReminderDays; }
            set
            { _authorizerReminderDays = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeAutoFinalize and serialized as
        /// RecordTypeAutoFinalize.
        /// </summary>
        TrimProperty<Boolean> _autoFinalize;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAutoFinalize))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAutoFinalize), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AutoFinalize
        {
            get
            { _autoFinalize = (TrimProperty<Boolean>)setPropertyValue(_autoFinalize, PropertyIds.RecordTypeAutoFinalize); return _autoFinalize; }
            set
            { _autoFinalize = value; }
        }

        /// <summary>
        /// Paired in name with AutoRenderPDF below, but the two are separate flags with separate
        /// keys, and either can be set without the other.
        /// </summary>
        TrimProperty<Boolean> _autoRenderOCR;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAutoRenderOCR))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAutoRenderOCR), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AutoRenderOCR
        {
            get
            { _autoRenderOCR = (TrimProperty<Boolean>)setPropertyValue(_autoRenderOCR, PropertyIds.RecordTypeAutoRenderOCR); return _autoRenderOCR; }
            set
            { _autoRenderOCR = value; }
        }

        /// <summary>
        /// Boolean wrapper; like every backed setting, a read both returns and overwrites the field
        /// with what setPropertyValue yields.
        /// </summary>
        TrimProperty<Boolean> _autoRenderPDF;
        [DataMember(Name = nameof(PropertyIds.RecordTypeAutoRenderPDF))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeAutoRenderPDF), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AutoRenderPDF
        {
            get
            { _autoRenderPDF = (TrimProperty<Boolean>)setPropertyValue(_autoRenderPDF, PropertyIds.RecordTypeAutoRenderPDF); return _autoRenderPDF; }
            set
            { _autoRenderPDF = value; }
        }

        /// <summary>
        /// Documented under GET only, like AccessExclusions, NeedsClassification,
        /// NumberingIsManual, SecCompliant and StoreType. The setter is still public, so the C#
        /// type itself accepts a value.
        /// </summary>
        TrimProperty<Boolean> _basicMetadataOnly;
        [DataMember(Name = nameof(PropertyIds.RecordTypeBasicMetadataOnly))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeBasicMetadataOnly), DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> BasicMetadataOnly
        {
            get
            { _basicMetadataOnly = (TrimProperty<Boolean>)setPropertyValue(_basicMetadataOnly, PropertyIds.RecordTypeBasicMetadataOnly); return _basicMetadataOnly; }
            set
            { _basicMetadataOnly = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeBelongsToAMatter. Nothing here links it
        /// to any other setting.
        /// </summary>
        TrimProperty<Boolean> _belongsToAMatter;
        [DataMember(Name = nameof(PropertyIds.RecordTypeBelongsToAMatter))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeBelongsToAMatter), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> BelongsToAMatter
        {
            get
            { _belongsToAMatter = (TrimProperty<Boolean>)setPropertyValue(_belongsToAMatter, PropertyIds.RecordTypeBelongsToAMatter); return _belongsToAMatter; }
            set
            { _belongsToAMatter = value; }
        }

        /// <summary>
        /// Integer wrapper with no bounds applied in this class; a value of 0 is stored as 0,
        /// distinct from an omitted value, which leaves the field null.
        /// </summary>
        TrimProperty<Int32> _borrowingLimit;
        [DataMember(Name = nameof(PropertyIds.RecordTypeBorrowingLimit))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeBorrowingLimit), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> BorrowingLimit
        {
            get
            { _borrowingLimit = (TrimProperty<Int32>)setPropertyValue(_borrowingLimit, PropertyIds.RecordTypeBorrowingLimit); return _borrowingLimit; }
            set
            { _borrowingLimit = value; }
        }

        /// <summary>
        /// Boolean wrapper serialized as RecordTypeCanHaveSharePointItems.
        /// </summary>
        TrimProperty<Boolean> _canHaveSharePointItems;
        [DataMember(Name = nameof(PropertyIds.RecordTypeCanHaveSharePointItems))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeCanHaveSharePointItems), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> CanHaveSharePointItems
        {
            get
            { _canHaveSharePointItems = (TrimProperty<Boolean>)setPropertyValue(_canHaveSharePointItems, PropertyIds.RecordTypeCanHaveSharePointItems); return _canHaveSharePointItems; }
            set
            { _canHaveSharePointItems = value; }
        }

        /// <summary>
        /// One of the three WhenReadOnly flags; stored and read under its own key only.
        /// </summary>
        TrimProperty<Boolean> _changeTitleWhenReadOnly;
        [DataMember(Name = nameof(PropertyIds.RecordTypeChangeTitleWhenReadOnly))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeChangeTitleWhenReadOnly), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ChangeTitleWhenReadOnly
        {
            get
            { _changeTitleWhenReadOnly = (TrimProperty<Boolean>)setPropertyValue(_changeTitleWhenReadOnly, PropertyIds.RecordTypeChangeTitleWhenReadOnly); return _changeTitleWhenReadOnly; }
            set
            { _changeTitleWhenReadOnly = value; }
        }

        /// <summary>
        /// Uses the GeneralExceptionHandling enum, which ContentsWithDifferentDisposal also uses.
        /// Both document the same allowable names, but each holds its own value.
        /// </summary>
        TrimProperty<GeneralExceptionHandling> _checkDuplicateTitles;
        [DataMember(Name = nameof(PropertyIds.RecordTypeCheckDuplicateTitles))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeCheckDuplicateTitles), typeof(GeneralExceptionHandling))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeCheckDuplicateTitles), DataType = "string", IsRequired = false)]
        public TrimProperty<GeneralExceptionHandling> CheckDuplicateTitles
        {
            get
            { _checkDuplicateTitles = (TrimProperty<GeneralExceptionHandling>)setPropertyValue(_checkDuplicateTitles, PropertyIds.RecordTypeCheckDuplicateTitles); return _checkDuplicateTitles; }
            set
            { _checkDuplicateTitles = value; }
        }

        /// <summary>
        /// Reference setting of type ClassificationRef, documented as a nested object. It is
        /// independent of the ClassificationMandatory and NeedsClassification flags below.
        /// </summary>
        ClassificationRef _classification;
        [DataMember(Name = nameof(PropertyIds.RecordTypeClassification))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeClassification), DataType = "object", IsRequired = false)]
        public ClassificationRef Classification
        {
            get
            { _classification = (ClassificationRef)setPropertyValue(_classification, PropertyIds.RecordTypeClassification); return _classification; }
            set
            { _classification = value; }
        }

        /// <summary>
        /// Separate from NeedsClassification, which is documented under GET only. This flag has no
        /// Verb restriction in its ApiMember.
        /// </summary>
        TrimProperty<Boolean> _classificationMandatory;
        [DataMember(Name = nameof(PropertyIds.RecordTypeClassificationMandatory))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeClassificationMandatory), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ClassificationMandatory
        {
            get
            { _classificationMandatory = (TrimProperty<Boolean>)setPropertyValue(_classificationMandatory, PropertyIds.RecordTypeClassificationMandatory); return _classificationMandatory; }
            set
            { _classificationMandatory = value; }
        }

        /// <summary>
        /// Enum wrapper over RecordClass. Allowable values in the docs are taken from the enum type
        /// itself, so adding an enum member updates the docs with no edit here.
        /// </summary>
        TrimProperty<RecordClass> _classOfRecord;
        [DataMember(Name = nameof(PropertyIds.RecordTypeClassOfRecord))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeClassOfRecord), typeof(RecordClass))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeClassOfRecord), DataType = "string", IsRequired = false)]
        public TrimProperty<RecordClass> ClassOfRecord
        {
            get
            { _classOfRecord = (TrimProperty<RecordClass>)setPropertyValue(_classOfRecord, PropertyIds.RecordTypeClassOfRecord); return _classOfRecord; }
            set
            { _classOfRecord = value; }
        }

        /// <summary>
        /// Boolean wrapper, one of the part-numbering settings, keyed by
        /// PropertyIds.RecordTypeCompressPartNumber.
        /// </summary>
        TrimProperty<Boolean> _compressPartNumber;
        [DataMember(Name = nameof(PropertyIds.RecordTypeCompressPartNumber))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeCompressPartNumber), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> CompressPartNumber
        {
            get
            { _compressPartNumber = (TrimProperty<Boolean>)setPropertyValue(_compressPartNumber, PropertyIds.RecordTypeCompressPartNumber); return _compressPartNumber; }
            set
            { _compressPartNumber = value; }
        }

        /// <summary>
        /// Boolean wrapper serialized as RecordTypeConfirmEachNumber. This class does not tie it to
        /// NumberMethod or NumberingIsManual.
        /// </summary>
        TrimProperty<Boolean> _confirmEachNumber;
        [DataMember(Name = nameof(PropertyIds.RecordTypeConfirmEachNumber))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeConfirmEachNumber), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ConfirmEachNumber
        {
            get
            { _confirmEachNumber = (TrimProperty<Boolean>)setPropertyValue(_confirmEachNumber, PropertyIds.RecordTypeConfirmEachNumber); return _confirmEachNumber; }
            set
            { _confirmEachNumber = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeConfirmPreview.
        /// </summary>
        TrimProperty<Boolean> _confirmPreview;
        [DataMember(Name = nameof(PropertyIds.RecordTypeConfirmPreview))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeConfirmPreview), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ConfirmPreview
        {
            get
            { _confirmPreview = (TrimProperty<Boolean>)setPropertyValue(_confirmPreview, PropertyIds.RecordTypeConfirmPreview); return _confirmPreview; }
            set
            { _confirmPreview = value; }
        }

        /// <summary>
        /// ContainerRule and ContentsRule below share the ContainmentRule enum, so they document
        /// identical choices, yet each is stored under its own field and key.
        /// </summary>
        TrimProperty<ContainmentRule> _containerRule;
        [DataMember(Name = nameof(PropertyIds.RecordTypeContainerRule))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeContainerRule), typeof(ContainmentRule))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeContainerRule), DataType = "string", IsRequired = false)]
        public TrimProperty<ContainmentRule> ContainerRule
        {
            get
            { _containerRule = (TrimProperty<ContainmentRule>)setPropertyValue(_containerRule, PropertyIds.RecordTypeContainerRule); return _containerRule; }
            set
            { _containerRule = value; }
        }

        /// <summary>
        /// Same enum as ContainerRule; a request can set them to different values, and no
        /// consistency check is made here.
        /// </summary>
        TrimProperty<ContainmentRule> _contentsRule;
        [DataMember(Name = nameof(PropertyIds.RecordTypeContentsRule))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeContentsRule), typeof(ContainmentRule))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeContentsRule), DataType = "string", IsRequired = false)]
        public TrimProperty<ContainmentRule> ContentsRule
        {
            get
            { _contentsRule = (TrimProperty<ContainmentRule>)setPropertyValue(_contentsRule, PropertyIds.RecordTypeContentsRule); return _contentsRule; }
            set
            { _contentsRule = value; }
        }

        /// <summary>
        /// Shares GeneralExceptionHandling with CheckDuplicateTitles; the values are independent.
        /// </summary>
        TrimProperty<GeneralExceptionHandling> _contentsWithDifferentDisposal;
        [DataMember(Name = nameof(PropertyIds.RecordTypeContentsWithDifferentDisposal))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeContentsWithDifferentDisposal), typeof(GeneralExceptionHandling))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeContentsWithDifferentDisposal), DataType = "string", IsRequired = false)]
        public TrimProperty<GeneralExceptionHandling> ContentsWithDifferentDisposal
        {
            get
            { _contentsWithDifferentDisposal = (TrimProperty<GeneralExceptionHandling>)setPropertyValue(_contentsWithDifferentDisposal, PropertyIds.RecordTypeContentsWithDifferentDisposal); return _contentsWithDifferentDisposal; }
            set
            { _contentsWithDifferentDisposal = value; }
        }

        /// <summary>
        /// Integer wrapper with no range check here; for example a DaysDue of -5 is stored and
        /// passed on as -5.
        /// </summary>
        TrimProperty<Int32> _daysDue;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDaysDue))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDaysDue), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> DaysDue
        {
            get
            { _daysDue = (TrimProperty<Int32>)setPropertyValue(_daysDue, PropertyIds.RecordTypeDaysDue); return _daysDue; }
            set
            { _daysDue = value; }
        }

        /// <summary>
        /// Reference setting of type JurisdictionRef, documented as an object and serialized as
        /// RecordTypeDefaultJurisdiction.
        /// </summary>
        JurisdictionRef _defaultJurisdiction;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDefaultJurisdiction))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDefaultJurisdiction), DataType = "object", IsRequired = false)]
        public JurisdictionRef DefaultJurisdiction
        {
            get
            { _defaultJurisdiction = (JurisdictionRef)setPropertyValue(_defaultJurisdiction, PropertyIds.RecordTypeDefaultJurisdiction); return _defaultJurisdiction; }
            set
            { _defaultJurisdiction = value; }
        }

        /// <summary>
        /// Typed RecordRef, not RecordTypeRef, so the JSON object refers to a record. It is
        /// independent of the WithinSeries flag further down.
        /// </summary>
        RecordRef _defaultSeries;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDefaultSeries))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDefaultSeries), DataType = "object", IsRequired = false)]
        public RecordRef DefaultSeries
        {
            get
            { _defaultSeries = (RecordRef)setPropertyValue(_defaultSeries, PropertyIds.RecordTypeDefaultSeries); return _defaultSeries; }
            set
            { _defaultSeries = value; }
        }

        /// <summary>
        /// Enum wrapper over RecordDisp. It is not linked in this class to
        /// PreventDispChangeIfNoSchedule or RetentionSchedule.
        /// </summary>
        TrimProperty<RecordDisp> _disposition;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDisposition))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeDisposition), typeof(RecordDisp))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDisposition), DataType = "string", IsRequired = false)]
        public TrimProperty<RecordDisp> Disposition
        {
            get
            { _disposition = (TrimProperty<RecordDisp>)setPropertyValue(_disposition, PropertyIds.RecordTypeDisposition); return _disposition; }
            set
            { _disposition = value; }
        }

        /// <summary>
        /// First of six DocumentProfiling boolean flags: Author, Comments, Dates, Geography,
        /// Keyword and NumberOfPages. Each has its own key and can be set independently.
        /// </summary>
        TrimProperty<Boolean> _documentProfilingAuthor;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingAuthor))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingAuthor), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> DocumentProfilingAuthor
        {
            get
            { _documentProfilingAuthor = (TrimProperty<Boolean>)setPropertyValue(_documentProfilingAuthor, PropertyIds.RecordTypeDocumentProfilingAuthor); return _documentProfilingAuthor; }
            set
            { _documentProfilingAuthor = value; }
        }

        /// <summary>
        /// DocumentProfiling flag for comments; same boolean wrapper pattern and
        /// RecordType-prefixed wire name.
        /// </summary>
        TrimProperty<Boolean> _documentProfilingComments;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingComments))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingComments), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> DocumentProfilingComments
        {
            get
            { _documentProfilingComments = (TrimProperty<Boolean>)setPropertyValue(_documentProfilingComments, PropertyIds.RecordTypeDocumentProfilingComments); return _documentProfilingComments; }
            set
            { _documentProfilingComments = value; }
        }

        /// <summary>
        /// DocumentProfiling flag for dates, keyed by PropertyIds.RecordTypeDocumentProfilingDates.
        /// </summary>
        TrimProperty<Boolean> _documentProfilingDates;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingDates))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingDates), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> DocumentProfilingDates
        {
            get
            { _documentProfilingDates = (TrimProperty<Boolean>)setPropertyValue(_documentProfilingDates, PropertyIds.RecordTypeDocumentProfilingDates); return _documentProfilingDates; }
            set
            { _documentProfilingDates = value; }
        }

        /// <summary>
        /// DocumentProfiling flag for geography; omitted from a request, it stays null.
        /// </summary>
        TrimProperty<Boolean> _documentProfilingGeography;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingGeography))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingGeography), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> DocumentProfilingGeography
        {
            get
            { _documentProfilingGeography = (TrimProperty<Boolean>)setPropertyValue(_documentProfilingGeography, PropertyIds.RecordTypeDocumentProfilingGeography); return _documentProfilingGeography; }
            set
            { _documentProfilingGeography = value; }
        }

        /// <summary>
        /// DocumentProfiling flag for keyword; stored separately from the other five.
        /// </summary>
        TrimProperty<Boolean> _documentProfilingKeyword;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingKeyword))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingKeyword), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> DocumentProfilingKeyword
        {
            get
            { _documentProfilingKeyword = (TrimProperty<Boolean>)setPropertyValue(_documentProfilingKeyword, PropertyIds.RecordTypeDocumentProfilingKeyword); return _documentProfilingKeyword; }
            set
            { _documentProfilingKeyword = value; }
        }

        /// <summary>
        /// Last of the six DocumentProfiling flags, serialized as
        /// RecordTypeDocumentProfilingNumberOfPages.
        /// </summary>
        TrimProperty<Boolean> _documentProfilingNumberOfPages;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingNumberOfPages))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingNumberOfPages), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> DocumentProfilingNumberOfPages
        {
            get
            { _documentProfilingNumberOfPages = (TrimProperty<Boolean>)setPropertyValue(_documentProfilingNumberOfPages, PropertyIds.RecordTypeDocumentProfilingNumberOfPages); return _documentProfilingNumberOfPages; }
            set
            { _documentProfilingNumberOfPages = value; }
        }

        /// <summary>
        /// Unlike the neighbouring DocumentProfiling flags, this one holds a FieldDefinitionRef, so
        /// it names a field definition object rather than switching a behaviour on or off.
        /// </summary>
        FieldDefinitionRef _documentProfilingTagsAsField;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingTagsAsField))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingTagsAsField), DataType = "object", IsRequired = false)]
        public FieldDefinitionRef DocumentProfilingTagsAsField
        {
            get
            { _documentProfilingTagsAsField = (FieldDefinitionRef)setPropertyValue(_documentProfilingTagsAsField, PropertyIds.RecordTypeDocumentProfilingTagsAsField); return _documentProfilingTagsAsField; }
            set
            { _documentProfilingTagsAsField = value; }
        }

        /// <summary>
        /// Uses AutoProfilingTitleOptions, the same enum as EmailProfilingTitleOption, but the
        /// document and email values are held apart.
        /// </summary>
        TrimProperty<AutoProfilingTitleOptions> _documentProfilingTitleOption;
        [DataMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingTitleOption))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeDocumentProfilingTitleOption), typeof(AutoProfilingTitleOptions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeDocumentProfilingTitleOption), DataType = "string", IsRequired = false)]
        public TrimProperty<AutoProfilingTitleOptions> DocumentProfilingTitleOption
        {
            get
            { _documentProfilingTitleOption = (TrimProperty<AutoProfilingTitleOptions>)setPropertyValue(_documentProfilingTitleOption, PropertyIds.RecordTypeDocumentProfilingTitleOption); return _documentProfilingTitleOption; }
            set
            { _documentProfilingTitleOption = value; }
        }

        /// <summary>
        /// Integer wrapper, one of several ReminderDays settings with Authorizer, Final, Followup
        /// and Reviewer; each is independent, and none is derived from another.
        /// </summary>
        TrimProperty<Int32> _editorReminderDays;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEditorReminderDays))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEditorReminderDays), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> EditorReminderDays
        {
            get
            { _editorReminderDays = (TrimProperty<Int32>)setPropertyValue(_editorReminderDays, PropertyIds.RecordTypeEditorReminderDays); return _editorReminderDays; }
            set
            { _editorReminderDays = value; }
        }

        /// <summary>
        /// First of the EmailProfiling settings; a boolean wrapper keyed by
        /// PropertyIds.RecordTypeEmailProfilingContactMustExist.
        /// </summary>
        TrimProperty<Boolean> _emailProfilingContactMustExist;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingContactMustExist))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingContactMustExist), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EmailProfilingContactMustExist
        {
            get
            { _emailProfilingContactMustExist = (TrimProperty<Boolean>)setPropertyValue(_emailProfilingContactMustExist, PropertyIds.RecordTypeEmailProfilingContactMustExist); return _emailProfilingContactMustExist; }
            set
            { _emailProfilingContactMustExist = value; }
        }

        /// <summary>
        /// The only integer among the EmailProfiling settings. No upper or lower bound is applied
        /// here, so 0 and negative values pass through unchanged.
        /// </summary>
        TrimProperty<Int32> _emailProfilingMaxContacts;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingMaxContacts))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingMaxContacts), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> EmailProfilingMaxContacts
        {
            get
            { _emailProfilingMaxContacts = (TrimProperty<Int32>)setPropertyValue(_emailProfilingMaxContacts, PropertyIds.RecordTypeEmailProfilingMaxContacts); return _emailProfilingMaxContacts; }
            set
            { _emailProfilingMaxContacts = value; }
        }

        /// <summary>
        /// EmailProfiling flag for the addressee, alongside the Author, Bcc and Cc flags that
        /// follow.
        /// </summary>
        TrimProperty<Boolean> _emailProfilingSetAddressee;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetAddressee))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetAddressee), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EmailProfilingSetAddressee
        {
            get
            { _emailProfilingSetAddressee = (TrimProperty<Boolean>)setPropertyValue(_emailProfilingSetAddressee, PropertyIds.RecordTypeEmailProfilingSetAddressee); return _emailProfilingSetAddressee; }
            set
            { _emailProfilingSetAddressee = value; }
        }

        /// <summary>
        /// EmailProfiling flag for the author; stored under its own field.
        /// </summary>
        TrimProperty<Boolean> _emailProfilingSetAuthor;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetAuthor))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetAuthor), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EmailProfilingSetAuthor
        {
            get
            { _emailProfilingSetAuthor = (TrimProperty<Boolean>)setPropertyValue(_emailProfilingSetAuthor, PropertyIds.RecordTypeEmailProfilingSetAuthor); return _emailProfilingSetAuthor; }
            set
            { _emailProfilingSetAuthor = value; }
        }

        /// <summary>
        /// EmailProfiling flag for Bcc, serialized as RecordTypeEmailProfilingSetBcc.
        /// </summary>
        TrimProperty<Boolean> _emailProfilingSetBcc;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetBcc))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetBcc), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EmailProfilingSetBcc
        {
            get
            { _emailProfilingSetBcc = (TrimProperty<Boolean>)setPropertyValue(_emailProfilingSetBcc, PropertyIds.RecordTypeEmailProfilingSetBcc); return _emailProfilingSetBcc; }
            set
            { _emailProfilingSetBcc = value; }
        }

        /// <summary>
        /// EmailProfiling flag for Cc; setting it does not affect the Bcc flag above.
        /// </summary>
        TrimProperty<Boolean> _emailProfilingSetCc;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetCc))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingSetCc), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EmailProfilingSetCc
        {
            get
            { _emailProfilingSetCc = (TrimProperty<Boolean>)setPropertyValue(_emailProfilingSetCc, PropertyIds.RecordTypeEmailProfilingSetCc); return _emailProfilingSetCc; }
            set
            { _emailProfilingSetCc = value; }
        }

        /// <summary>
        /// Shares the AutoProfilingTitleOptions enum with DocumentProfilingTitleOption; each
        /// property documents the same allowable names.
        /// </summary>
        TrimProperty<AutoProfilingTitleOptions> _emailProfilingTitleOption;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingTitleOption))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeEmailProfilingTitleOption), typeof(AutoProfilingTitleOptions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEmailProfilingTitleOption), DataType = "string", IsRequired = false)]
        public TrimProperty<AutoProfilingTitleOptions> EmailProfilingTitleOption
        {
            get
            { _emailProfilingTitleOption = (TrimProperty<AutoProfilingTitleOptions>)setPropertyValue(_emailProfilingTitleOption, PropertyIds.RecordTypeEmailProfilingTitleOption); return _emailProfilingTitleOption; }
            set
            { _emailProfilingTitleOption = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeEndUsersCanModify.
        /// </summary>
        TrimProperty<Boolean> _endUsersCanModify;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEndUsersCanModify))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEndUsersCanModify), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EndUsersCanModify
        {
            get
            { _endUsersCanModify = (TrimProperty<Boolean>)setPropertyValue(_endUsersCanModify, PropertyIds.RecordTypeEndUsersCanModify); return _endUsersCanModify; }
            set
            { _endUsersCanModify = value; }
        }

        /// <summary>
        /// The property shares its name with the enum type it wraps. In type positions such as the
        /// generic argument and typeof, C# resolves the name to a type, so
        /// TrimProperty&lt;EsoActionType&gt; refers to the enum, not to this property.
        /// </summary>
        TrimProperty<EsoActionType> _esoActionType;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoActionType))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeEsoActionType), typeof(EsoActionType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoActionType), DataType = "string", IsRequired = false)]
        public TrimProperty<EsoActionType> EsoActionType
        {
            get
            { _esoActionType = (TrimProperty<EsoActionType>)setPropertyValue(_esoActionType, PropertyIds.RecordTypeEsoActionType); return _esoActionType; }
            set
            { _esoActionType = value; }
        }

        /// <summary>
        /// Boolean wrapper in the Eso group, keyed by PropertyIds.RecordTypeEsoAllowEvents.
        /// </summary>
        TrimProperty<Boolean> _esoAllowEvents;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoAllowEvents))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoAllowEvents), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EsoAllowEvents
        {
            get
            { _esoAllowEvents = (TrimProperty<Boolean>)setPropertyValue(_esoAllowEvents, PropertyIds.RecordTypeEsoAllowEvents); return _esoAllowEvents; }
            set
            { _esoAllowEvents = value; }
        }

        /// <summary>
        /// Same name-shared-with-type case as EsoActionType; typeof(EsoDateType) resolves to the
        /// enum type.
        /// </summary>
        TrimProperty<EsoDateType> _esoDateType;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoDateType))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeEsoDateType), typeof(EsoDateType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoDateType), DataType = "string", IsRequired = false)]
        public TrimProperty<EsoDateType> EsoDateType
        {
            get
            { _esoDateType = (TrimProperty<EsoDateType>)setPropertyValue(_esoDateType, PropertyIds.RecordTypeEsoDateType); return _esoDateType; }
            set
            { _esoDateType = value; }
        }

        /// <summary>
        /// Boolean wrapper in the Eso group. It does not gate the other Eso settings in this class;
        /// they are stored whether it is true, false or null.
        /// </summary>
        TrimProperty<Boolean> _esoEnable;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoEnable))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoEnable), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> EsoEnable
        {
            get
            { _esoEnable = (TrimProperty<Boolean>)setPropertyValue(_esoEnable, PropertyIds.RecordTypeEsoEnable); return _esoEnable; }
            set
            { _esoEnable = value; }
        }

        /// <summary>
        /// EsoMonths and EsoYears are separate integers. For example, years 1 and months 6 are held
        /// as two values, and this class never adds them into one period or checks their range.
        /// </summary>
        TrimProperty<Int32> _esoMonths;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoMonths))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoMonths), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> EsoMonths
        {
            get
            { _esoMonths = (TrimProperty<Int32>)setPropertyValue(_esoMonths, PropertyIds.RecordTypeEsoMonths); return _esoMonths; }
            set
            { _esoMonths = value; }
        }

        /// <summary>
        /// Holds an ElectronicStoreRef, the same type as EStore below, but under a different key
        /// and wire name, so the two can refer to different stores.
        /// </summary>
        ElectronicStoreRef _esoStoreUri;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoStoreUri))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoStoreUri), DataType = "object", IsRequired = false)]
        public ElectronicStoreRef EsoStoreUri
        {
            get
            { _esoStoreUri = (ElectronicStoreRef)setPropertyValue(_esoStoreUri, PropertyIds.RecordTypeEsoStoreUri); return _esoStoreUri; }
            set
            { _esoStoreUri = value; }
        }

        /// <summary>
        /// Integer wrapper paired with EsoMonths; no validation is applied here.
        /// </summary>
        TrimProperty<Int32> _esoYears;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEsoYears))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEsoYears), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> EsoYears
        {
            get
            { _esoYears = (TrimProperty<Int32>)setPropertyValue(_esoYears, PropertyIds.RecordTypeEsoYears); return _esoYears; }
            set
            { _esoYears = value; }
        }

        /// <summary>
        /// ElectronicStoreRef keyed by PropertyIds.RecordTypeEStore; independent of EsoStoreUri.
        /// </summary>
        ElectronicStoreRef _eStore;
        [DataMember(Name = nameof(PropertyIds.RecordTypeEStore))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeEStore), DataType = "object", IsRequired = false)]
        public ElectronicStoreRef EStore
        {
            get
            { _eStore = (ElectronicStoreRef)setPropertyValue(_eStore, PropertyIds.RecordTypeEStore); return _eStore; }
            set
            { _eStore = value; }
        }

        /// <summary>
        /// Integer wrapper with no bounds here. It is separate from the AllowMultipleExtensions
        /// flag, and the two are not checked against each other.
        /// </summary>
        TrimProperty<Int32> _extensionLimit;
        [DataMember(Name = nameof(PropertyIds.RecordTypeExtensionLimit))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeExtensionLimit), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> ExtensionLimit
        {
            get
            { _extensionLimit = (TrimProperty<Int32>)setPropertyValue(_extensionLimit, PropertyIds.RecordTypeExtensionLimit); return _extensionLimit; }
            set
            { _extensionLimit = value; }
        }

        /// <summary>
        /// String wrapper keyed by PropertyIds.RecordTypeExternalId; this class does not check it
        /// for uniqueness or format.
        /// </summary>
        TrimStringProperty _externalId;
        [DataMember(Name = nameof(PropertyIds.RecordTypeExternalId))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeExternalId), DataType = "string", IsRequired = false)]
        public TrimStringProperty ExternalId
        {
            get
            { _externalId = (TrimStringProperty)setPropertyValue(_externalId, PropertyIds.RecordTypeExternalId); return _externalId; }
            set
            { _externalId = value; }
        }

        /// <summary>
        /// Boolean wrapper; one of the version settings held apart from AllowVersions and
        /// PurgePreviousVersion.
        /// </summary>
        TrimProperty<Boolean> _finalisePreviousVersion;
        [DataMember(Name = nameof(PropertyIds.RecordTypeFinalisePreviousVersion))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeFinalisePreviousVersion), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> FinalisePreviousVersion
        {
            get
            { _finalisePreviousVersion = (TrimProperty<Boolean>)setPropertyValue(_finalisePreviousVersion, PropertyIds.RecordTypeFinalisePreviousVersion); return _finalisePreviousVersion; }
            set
            { _finalisePreviousVersion = value; }
        }

        /// <summary>
        /// One of the ReminderDays integers; stored as given, with no relation enforced to
        /// FollowupReminderDays.
        /// </summary>
        TrimProperty<Int32> _finalReminderDays;
        [DataMember(Name = nameof(PropertyIds.RecordTypeFinalReminderDays))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeFinalReminderDays), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> FinalReminderDays
        {
            get
            { _finalReminderDays = (TrimProperty<Int32>)setPropertyValue(_finalReminderDays, PropertyIds.RecordTypeFinalReminderDays); return _finalReminderDays; }
            set
            { _finalReminderDays = value; }
        }

        /// <summary>
        /// Integer wrapper serialized as RecordTypeFollowupReminderDays.
        /// </summary>
        TrimProperty<Int32> _followupReminderDays;
        [DataMember(Name = nameof(PropertyIds.RecordTypeFollowupReminderDays))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeFollowupReminderDays), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> FollowupReminderDays
        {
            get
            { _followupReminderDays = (TrimProperty<Int32>)setPropertyValue(_followupReminderDays, PropertyIds.RecordTypeFollowupReminderDays); return _followupReminderDays; }
            set
            { _followupReminderDays = value; }
        }

        /// <summary>
        /// Independent of AllowBlankFreeTextTitle; both flags may be true in one request.
        /// </summary>
        TrimProperty<Boolean> _hideFreeTextTitle;
        [DataMember(Name = nameof(PropertyIds.RecordTypeHideFreeTextTitle))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeHideFreeTextTitle), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> HideFreeTextTitle
        {
            get
            { _hideFreeTextTitle = (TrimProperty<Boolean>)setPropertyValue(_hideFreeTextTitle, PropertyIds.RecordTypeHideFreeTextTitle); return _hideFreeTextTitle; }
            set
            { _hideFreeTextTitle = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeHomeCanBeSpace, separate from
        /// HomeLocation below.
        /// </summary>
        TrimProperty<Boolean> _homeCanBeSpace;
        [DataMember(Name = nameof(PropertyIds.RecordTypeHomeCanBeSpace))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeHomeCanBeSpace), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> HomeCanBeSpace
        {
            get
            { _homeCanBeSpace = (TrimProperty<Boolean>)setPropertyValue(_homeCanBeSpace, PropertyIds.RecordTypeHomeCanBeSpace); return _homeCanBeSpace; }
            set
            { _homeCanBeSpace = value; }
        }

        /// <summary>
        /// LocationRef setting; it does not share a field or key with OwnerLocation or
        /// PsoNewHomeLoc.
        /// </summary>
        LocationRef _homeLocation;
        [DataMember(Name = nameof(PropertyIds.RecordTypeHomeLocation))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeHomeLocation), DataType = "object", IsRequired = false)]
        public LocationRef HomeLocation
        {
            get
            { _homeLocation = (LocationRef)setPropertyValue(_homeLocation, PropertyIds.RecordTypeHomeLocation); return _homeLocation; }
            set
            { _homeLocation = value; }
        }

        /// <summary>
        /// InsecureContainer and InsecureDocument use different enums, ContainerSecurityHandling
        /// and DocumentSecurityHandling, so their documented choices can differ.
        /// </summary>
        TrimProperty<ContainerSecurityHandling> _insecureContainer;
        [DataMember(Name = nameof(PropertyIds.RecordTypeInsecureContainer))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeInsecureContainer), typeof(ContainerSecurityHandling))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeInsecureContainer), DataType = "string", IsRequired = false)]
        public TrimProperty<ContainerSecurityHandling> InsecureContainer
        {
            get
            { _insecureContainer = (TrimProperty<ContainerSecurityHandling>)setPropertyValue(_insecureContainer, PropertyIds.RecordTypeInsecureContainer); return _insecureContainer; }
            set
            { _insecureContainer = value; }
        }

        /// <summary>
        /// Enum wrapper over DocumentSecurityHandling; allowable values are read from that enum
        /// type.
        /// </summary>
        TrimProperty<DocumentSecurityHandling> _insecureDocument;
        [DataMember(Name = nameof(PropertyIds.RecordTypeInsecureDocument))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeInsecureDocument), typeof(DocumentSecurityHandling))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeInsecureDocument), DataType = "string", IsRequired = false)]
        public TrimProperty<DocumentSecurityHandling> InsecureDocument
        {
            get
            { _insecureDocument = (TrimProperty<DocumentSecurityHandling>)setPropertyValue(_insecureDocument, PropertyIds.RecordTypeInsecureDocument); return _insecureDocument; }
            set
            { _insecureDocument = value; }
        }

        /// <summary>
        /// Held as a TrimStringProperty, not an integer, so the value is a string and is not parsed
        /// or incremented by this class.
        /// </summary>
        TrimStringProperty _lastNumber;
        [DataMember(Name = nameof(PropertyIds.RecordTypeLastNumber))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeLastNumber), DataType = "string", IsRequired = false)]
        public TrimStringProperty LastNumber
        {
            get
            { _lastNumber = (TrimStringProperty)setPropertyValue(_lastNumber, PropertyIds.RecordTypeLastNumber); return _lastNumber; }
            set
            { _lastNumber = value; }
        }

        /// <summary>
        /// Integer wrapper keyed by PropertyIds.RecordTypeLevel; no range is applied here.
        /// </summary>
        TrimProperty<Int32> _level;
        [DataMember(Name = nameof(PropertyIds.RecordTypeLevel))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeLevel), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> Level
        {
            get
            { _level = (TrimProperty<Int32>)setPropertyValue(_level, PropertyIds.RecordTypeLevel); return _level; }
            set
            { _level = value; }
        }

        /// <summary>
        /// Integer wrapper with no bound applied in this class; 0 is stored as 0.
        /// </summary>
        TrimProperty<Int32> _maximumContents;
        [DataMember(Name = nameof(PropertyIds.RecordTypeMaximumContents))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeMaximumContents), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> MaximumContents
        {
            get
            { _maximumContents = (TrimProperty<Int32>)setPropertyValue(_maximumContents, PropertyIds.RecordTypeMaximumContents); return _maximumContents; }
            set
            { _maximumContents = value; }
        }

        /// <summary>
        /// Integer wrapper, one of the part settings, independent of the AllowParts flag.
        /// </summary>
        TrimProperty<Int32> _maximumParts;
        [DataMember(Name = nameof(PropertyIds.RecordTypeMaximumParts))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeMaximumParts), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> MaximumParts
        {
            get
            { _maximumParts = (TrimProperty<Int32>)setPropertyValue(_maximumParts, PropertyIds.RecordTypeMaximumParts); return _maximumParts; }
            set
            { _maximumParts = value; }
        }

        /// <summary>
        /// Wraps the MediaTypes enum; the property name is singular and the enum plural, so there
        /// is no name overlap with the type.
        /// </summary>
        TrimProperty<MediaTypes> _mediaType;
        [DataMember(Name = nameof(PropertyIds.RecordTypeMediaType))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeMediaType), typeof(MediaTypes))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeMediaType), DataType = "string", IsRequired = false)]
        public TrimProperty<MediaTypes> MediaType
        {
            get
            { _mediaType = (TrimProperty<MediaTypes>)setPropertyValue(_mediaType, PropertyIds.RecordTypeMediaType); return _mediaType; }
            set
            { _mediaType = value; }
        }

        /// <summary>
        /// Third WhenReadOnly flag, keyed by PropertyIds.RecordTypeMoveWhenReadOnly.
        /// </summary>
        TrimProperty<Boolean> _moveWhenReadOnly;
        [DataMember(Name = nameof(PropertyIds.RecordTypeMoveWhenReadOnly))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeMoveWhenReadOnly), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> MoveWhenReadOnly
        {
            get
            { _moveWhenReadOnly = (TrimProperty<Boolean>)setPropertyValue(_moveWhenReadOnly, PropertyIds.RecordTypeMoveWhenReadOnly); return _moveWhenReadOnly; }
            set
            { _moveWhenReadOnly = value; }
        }

        /// <summary>
        /// The only setting whose ApiMember sets IsRequired true. That affects the docs only: the
        /// setter stores null like any other value, and this class raises nothing when it is
        /// missing.
        /// </summary>
        TrimStringProperty _name;
        [DataMember(Name = nameof(PropertyIds.RecordTypeName))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeName), DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            { _name = (TrimStringProperty)setPropertyValue(_name, PropertyIds.RecordTypeName); return _name; }
            set
            { _name = value; }
        }

        /// <summary>
        /// NeedsAuthorizationProcess and NeedsReviewProcess are separate flags; AuthorizationMethod
        /// and the reminder-day settings are not tied to them here.
        /// </summary>
        TrimProperty<Boolean> _needsAuthorizationProcess;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNeedsAuthorizationProcess))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNeedsAuthorizationProcess), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> NeedsAuthorizationProcess
        {
            get
            { _needsAuthorizationProcess = (TrimProperty<Boolean>)setPropertyValue(_needsAuthorizationProcess, PropertyIds.RecordTypeNeedsAuthorizationProcess); return _needsAuthorizationProcess; }
            set
            { _needsAuthorizationProcess = value; }
        }

        /// <summary>
        /// Documented under GET only and held apart from ClassificationMandatory above.
        /// </summary>
        TrimProperty<Boolean> _needsClassification;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNeedsClassification))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNeedsClassification), DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> NeedsClassification
        {
            get
            { _needsClassification = (TrimProperty<Boolean>)setPropertyValue(_needsClassification, PropertyIds.RecordTypeNeedsClassification); return _needsClassification; }
            set
            { _needsClassification = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeNeedsReviewProcess; it does not gate
        /// ReviewersCanEdit or ReviewerReminderDays in this class.
        /// </summary>
        TrimProperty<Boolean> _needsReviewProcess;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNeedsReviewProcess))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNeedsReviewProcess), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> NeedsReviewProcess
        {
            get
            { _needsReviewProcess = (TrimProperty<Boolean>)setPropertyValue(_needsReviewProcess, PropertyIds.RecordTypeNeedsReviewProcess); return _needsReviewProcess; }
            set
            { _needsReviewProcess = value; }
        }

        /// <summary>
        /// Holds an AutoPartRuleRef, documented as an object; one of the part settings.
        /// </summary>
        AutoPartRuleRef _newPartCreationRule;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNewPartCreationRule))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNewPartCreationRule), DataType = "object", IsRequired = false)]
        public AutoPartRuleRef NewPartCreationRule
        {
            get
            { _newPartCreationRule = (AutoPartRuleRef)setPropertyValue(_newPartCreationRule, PropertyIds.RecordTypeNewPartCreationRule); return _newPartCreationRule; }
            set
            { _newPartCreationRule = value; }
        }

        /// <summary>
        /// A plain auto-property with no backing field, so it is not passed through
        /// setPropertyValue. Its wire name is NotesUpdateType, with no RecordType prefix, and
        /// nameof yields that same string whether it binds to the property or to the enum type.
        /// </summary>
        [DataMember(Name = nameof(NotesUpdateType))]
        [ApiAllowableValues(nameof(NotesUpdateType), typeof(NotesUpdateType))]
        [ApiMember(Name = nameof(NotesUpdateType), DataType = "string", IsRequired = false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// String wrapper for the notes text, read through PropertyIds.RecordTypeNotes. How the
        /// text is combined with existing notes is not decided by this class.
        /// </summary>
        TrimStringProperty _notes;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNotes))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNotes), DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            { _notes = (TrimStringProperty)setPropertyValue(_notes, PropertyIds.RecordTypeNotes); return _notes; }
            set
            { _notes = value; }
        }

        /// <summary>
        /// Enum wrapper over NotesInsertStyles, held separately from NotesUpdateType.
        /// </summary>
        TrimProperty<NotesInsertStyles> _notesInsertStyle;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNotesInsertStyle))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeNotesInsertStyle), typeof(NotesInsertStyles))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNotesInsertStyle), DataType = "string", IsRequired = false)]
        public TrimProperty<NotesInsertStyles> NotesInsertStyle
        {
            get
            { _notesInsertStyle = (TrimProperty<NotesInsertStyles>)setPropertyValue(_notesInsertStyle, PropertyIds.RecordTypeNotesInsertStyle); return _notesInsertStyle; }
            set
            { _notesInsertStyle = value; }
        }

        /// <summary>
        /// One of three RecordTypeRef settings, with PsoBoxRTY and SapContainerRecordType. This one
        /// is keyed by PropertyIds.RecordTypeNumberFromType.
        /// </summary>
        RecordTypeRef _numberFromType;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNumberFromType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNumberFromType), DataType = "object", IsRequired = false)]
        public RecordTypeRef NumberFromType
        {
            get
            { _numberFromType = (RecordTypeRef)setPropertyValue(_numberFromType, PropertyIds.RecordTypeNumberFromType); return _numberFromType; }
            set
            { _numberFromType = value; }
        }

        /// <summary>
        /// Documented under GET only; like the other numbering settings, it is not derived from
        /// NumberMethod here.
        /// </summary>
        TrimProperty<Boolean> _numberingIsManual;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNumberingIsManual))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNumberingIsManual), DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> NumberingIsManual
        {
            get
            { _numberingIsManual = (TrimProperty<Boolean>)setPropertyValue(_numberingIsManual, PropertyIds.RecordTypeNumberingIsManual); return _numberingIsManual; }
            set
            { _numberingIsManual = value; }
        }

        /// <summary>
        /// Enum wrapper over NumberingMethods, serialized as RecordTypeNumberMethod.
        /// </summary>
        TrimProperty<NumberingMethods> _numberMethod;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNumberMethod))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeNumberMethod), typeof(NumberingMethods))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNumberMethod), DataType = "string", IsRequired = false)]
        public TrimProperty<NumberingMethods> NumberMethod
        {
            get
            { _numberMethod = (TrimProperty<NumberingMethods>)setPropertyValue(_numberMethod, PropertyIds.RecordTypeNumberMethod); return _numberMethod; }
            set
            { _numberMethod = value; }
        }

        /// <summary>
        /// Held as a plain string wrapper; this class does not parse or validate the pattern.
        /// </summary>
        TrimStringProperty _numberPattern;
        [DataMember(Name = nameof(PropertyIds.RecordTypeNumberPattern))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeNumberPattern), DataType = "string", IsRequired = false)]
        public TrimStringProperty NumberPattern
        {
            get
            { _numberPattern = (TrimStringProperty)setPropertyValue(_numberPattern, PropertyIds.RecordTypeNumberPattern); return _numberPattern; }
            set
            { _numberPattern = value; }
        }

        /// <summary>
        /// Enum wrapper over OldVersionPurgeOptions; independent of the PurgePreviousVersion flag.
        /// </summary>
        TrimProperty<OldVersionPurgeOptions> _oldVersionPurgeStyle;
        [DataMember(Name = nameof(PropertyIds.RecordTypeOldVersionPurgeStyle))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeOldVersionPurgeStyle), typeof(OldVersionPurgeOptions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeOldVersionPurgeStyle), DataType = "string", IsRequired = false)]
        public TrimProperty<OldVersionPurgeOptions> OldVersionPurgeStyle
        {
            get
            { _oldVersionPurgeStyle = (TrimProperty<OldVersionPurgeOptions>)setPropertyValue(_oldVersionPurgeStyle, PropertyIds.RecordTypeOldVersionPurgeStyle); return _oldVersionPurgeStyle; }
            set
            { _oldVersionPurgeStyle = value; }
        }

        /// <summary>
        /// LocationRef keyed by PropertyIds.RecordTypeOwnerLocation.
        /// </summary>
        LocationRef _ownerLocation;
        [DataMember(Name = nameof(PropertyIds.RecordTypeOwnerLocation))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeOwnerLocation), DataType = "object", IsRequired = false)]
        public LocationRef OwnerLocation
        {
            get
            { _ownerLocation = (LocationRef)setPropertyValue(_ownerLocation, PropertyIds.RecordTypeOwnerLocation); return _ownerLocation; }
            set
            { _ownerLocation = value; }
        }

        /// <summary>
        /// String wrapper; any string, including one of several characters, is stored as given.
        /// </summary>
        TrimStringProperty _partSeparator;
        [DataMember(Name = nameof(PropertyIds.RecordTypePartSeparator))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePartSeparator), DataType = "string", IsRequired = false)]
        public TrimStringProperty PartSeparator
        {
            get
            { _partSeparator = (TrimStringProperty)setPropertyValue(_partSeparator, PropertyIds.RecordTypePartSeparator); return _partSeparator; }
            set
            { _partSeparator = value; }
        }

        /// <summary>
        /// Holds a StorePoolRef, documented as an object and serialized as RecordTypePool.
        /// </summary>
        StorePoolRef _pool;
        [DataMember(Name = nameof(PropertyIds.RecordTypePool))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePool), DataType = "object", IsRequired = false)]
        public StorePoolRef Pool
        {
            get
            { _pool = (StorePoolRef)setPropertyValue(_pool, PropertyIds.RecordTypePool); return _pool; }
            set
            { _pool = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypePreserveRevisions.
        /// </summary>
        TrimProperty<Boolean> _preserveRevisions;
        [DataMember(Name = nameof(PropertyIds.RecordTypePreserveRevisions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePreserveRevisions), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> PreserveRevisions
        {
            get
            { _preserveRevisions = (TrimProperty<Boolean>)setPropertyValue(_preserveRevisions, PropertyIds.RecordTypePreserveRevisions); return _preserveRevisions; }
            set
            { _preserveRevisions = value; }
        }

        /// <summary>
        /// Boolean wrapper; this class does not check it against Disposition or RetentionSchedule.
        /// </summary>
        TrimProperty<Boolean> _preventDispChangeIfNoSchedule;
        [DataMember(Name = nameof(PropertyIds.RecordTypePreventDispChangeIfNoSchedule))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePreventDispChangeIfNoSchedule), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> PreventDispChangeIfNoSchedule
        {
            get
            { _preventDispChangeIfNoSchedule = (TrimProperty<Boolean>)setPropertyValue(_preventDispChangeIfNoSchedule, PropertyIds.RecordTypePreventDispChangeIfNoSchedule); return _preventDispChangeIfNoSchedule; }
            set
            { _preventDispChangeIfNoSchedule = value; }
        }

        /// <summary>
        /// Wraps an enum that shares the property's name; as with EsoActionType, type positions
        /// resolve to the enum.
        /// </summary>
        TrimProperty<PsoActionType> _psoActionType;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoActionType))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypePsoActionType), typeof(PsoActionType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoActionType), DataType = "string", IsRequired = false)]
        public TrimProperty<PsoActionType> PsoActionType
        {
            get
            { _psoActionType = (TrimProperty<PsoActionType>)setPropertyValue(_psoActionType, PropertyIds.RecordTypePsoActionType); return _psoActionType; }
            set
            { _psoActionType = value; }
        }

        /// <summary>
        /// RecordTypeRef in the Pso group; it points at another record type and is independent of
        /// NumberFromType and SapContainerRecordType.
        /// </summary>
        RecordTypeRef _psoBoxRTY;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoBoxRTY))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoBoxRTY), DataType = "object", IsRequired = false)]
        public RecordTypeRef PsoBoxRTY
        {
            get
            { _psoBoxRTY = (RecordTypeRef)setPropertyValue(_psoBoxRTY, PropertyIds.RecordTypePsoBoxRTY); return _psoBoxRTY; }
            set
            { _psoBoxRTY = value; }
        }

        /// <summary>
        /// Enum wrapper whose type name matches the property name, resolved to the enum in typeof
        /// and the generic argument.
        /// </summary>
        TrimProperty<PsoDateType> _psoDateType;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoDateType))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypePsoDateType), typeof(PsoDateType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoDateType), DataType = "string", IsRequired = false)]
        public TrimProperty<PsoDateType> PsoDateType
        {
            get
            { _psoDateType = (TrimProperty<PsoDateType>)setPropertyValue(_psoDateType, PropertyIds.RecordTypePsoDateType); return _psoDateType; }
            set
            { _psoDateType = value; }
        }

        /// <summary>
        /// Boolean wrapper in the Pso group; the other Pso settings are stored whatever its value.
        /// </summary>
        TrimProperty<Boolean> _psoEnable;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoEnable))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoEnable), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> PsoEnable
        {
            get
            { _psoEnable = (TrimProperty<Boolean>)setPropertyValue(_psoEnable, PropertyIds.RecordTypePsoEnable); return _psoEnable; }
            set
            { _psoEnable = value; }
        }

        /// <summary>
        /// PsoMonths and PsoYears, like their Eso counterparts, are two separate integers that this
        /// class never combines.
        /// </summary>
        TrimProperty<Int32> _psoMonths;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoMonths))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoMonths), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> PsoMonths
        {
            get
            { _psoMonths = (TrimProperty<Int32>)setPropertyValue(_psoMonths, PropertyIds.RecordTypePsoMonths); return _psoMonths; }
            set
            { _psoMonths = value; }
        }

        /// <summary>
        /// LocationRef in the Pso group, keyed by PropertyIds.RecordTypePsoNewHomeLoc and separate
        /// from HomeLocation.
        /// </summary>
        LocationRef _psoNewHomeLoc;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoNewHomeLoc))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoNewHomeLoc), DataType = "object", IsRequired = false)]
        public LocationRef PsoNewHomeLoc
        {
            get
            { _psoNewHomeLoc = (LocationRef)setPropertyValue(_psoNewHomeLoc, PropertyIds.RecordTypePsoNewHomeLoc); return _psoNewHomeLoc; }
            set
            { _psoNewHomeLoc = value; }
        }

        /// <summary>
        /// Integer wrapper paired with PsoMonths; no validation is applied here.
        /// </summary>
        TrimProperty<Int32> _psoYears;
        [DataMember(Name = nameof(PropertyIds.RecordTypePsoYears))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePsoYears), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> PsoYears
        {
            get
            { _psoYears = (TrimProperty<Int32>)setPropertyValue(_psoYears, PropertyIds.RecordTypePsoYears); return _psoYears; }
            set
            { _psoYears = value; }
        }

        /// <summary>
        /// Boolean wrapper; independent of FinalisePreviousVersion, so both can be sent true.
        /// </summary>
        TrimProperty<Boolean> _purgePreviousVersion;
        [DataMember(Name = nameof(PropertyIds.RecordTypePurgePreviousVersion))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypePurgePreviousVersion), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> PurgePreviousVersion
        {
            get
            { _purgePreviousVersion = (TrimProperty<Boolean>)setPropertyValue(_purgePreviousVersion, PropertyIds.RecordTypePurgePreviousVersion); return _purgePreviousVersion; }
            set
            { _purgePreviousVersion = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeResetAtYearEnd; this class does no date
        /// handling for it.
        /// </summary>
        TrimProperty<Boolean> _resetAtYearEnd;
        [DataMember(Name = nameof(PropertyIds.RecordTypeResetAtYearEnd))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeResetAtYearEnd), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ResetAtYearEnd
        {
            get
            { _resetAtYearEnd = (TrimProperty<Boolean>)setPropertyValue(_resetAtYearEnd, PropertyIds.RecordTypeResetAtYearEnd); return _resetAtYearEnd; }
            set
            { _resetAtYearEnd = value; }
        }

        /// <summary>
        /// Boolean wrapper serialized as RecordTypeRestrictExtractAndPrint.
        /// </summary>
        TrimProperty<Boolean> _restrictExtractAndPrint;
        [DataMember(Name = nameof(PropertyIds.RecordTypeRestrictExtractAndPrint))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeRestrictExtractAndPrint), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> RestrictExtractAndPrint
        {
            get
            { _restrictExtractAndPrint = (TrimProperty<Boolean>)setPropertyValue(_restrictExtractAndPrint, PropertyIds.RecordTypeRestrictExtractAndPrint); return _restrictExtractAndPrint; }
            set
            { _restrictExtractAndPrint = value; }
        }

        /// <summary>
        /// Holds a ScheduleRef, separate from the UseRetention flag further down; a schedule can be
        /// sent while that flag is false.
        /// </summary>
        ScheduleRef _retentionSchedule;
        [DataMember(Name = nameof(PropertyIds.RecordTypeRetentionSchedule))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeRetentionSchedule), DataType = "object", IsRequired = false)]
        public ScheduleRef RetentionSchedule
        {
            get
            { _retentionSchedule = (ScheduleRef)setPropertyValue(_retentionSchedule, PropertyIds.RecordTypeRetentionSchedule); return _retentionSchedule; }
            set
            { _retentionSchedule = value; }
        }

        /// <summary>
        /// Last of the ReminderDays integers; stored as given.
        /// </summary>
        TrimProperty<Int32> _reviewerReminderDays;
        [DataMember(Name = nameof(PropertyIds.RecordTypeReviewerReminderDays))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeReviewerReminderDays), DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> ReviewerReminderDays
        {
            get
            { _reviewerReminderDays = (TrimProperty<Int32>)setPropertyValue(_reviewerReminderDays, PropertyIds.RecordTypeReviewerReminderDays); return _reviewerReminderDays; }
            set
            { _reviewerReminderDays = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeReviewersCanEdit.
        /// </summary>
        TrimProperty<Boolean> _reviewersCanEdit;
        [DataMember(Name = nameof(PropertyIds.RecordTypeReviewersCanEdit))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeReviewersCanEdit), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ReviewersCanEdit
        {
            get
            { _reviewersCanEdit = (TrimProperty<Boolean>)setPropertyValue(_reviewersCanEdit, PropertyIds.RecordTypeReviewersCanEdit); return _reviewersCanEdit; }
            set
            { _reviewersCanEdit = value; }
        }

        /// <summary>
        /// First of the Sap group. It holds a RecordTypeRef, so the value is a nested reference
        /// object, not a flag.
        /// </summary>
        RecordTypeRef _sapContainerRecordType;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapContainerRecordType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapContainerRecordType), DataType = "object", IsRequired = false)]
        public RecordTypeRef SapContainerRecordType
        {
            get
            { _sapContainerRecordType = (RecordTypeRef)setPropertyValue(_sapContainerRecordType, PropertyIds.RecordTypeSapContainerRecordType); return _sapContainerRecordType; }
            set
            { _sapContainerRecordType = value; }
        }

        /// <summary>
        /// Sap boolean flag keyed by PropertyIds.RecordTypeSapCreateContact.
        /// </summary>
        TrimProperty<Boolean> _sapCreateContact;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapCreateContact))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapCreateContact), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapCreateContact
        {
            get
            { _sapCreateContact = (TrimProperty<Boolean>)setPropertyValue(_sapCreateContact, PropertyIds.RecordTypeSapCreateContact); return _sapCreateContact; }
            set
            { _sapCreateContact = value; }
        }

        /// <summary>
        /// Sap boolean flag; independent of SapContainerRecordType above.
        /// </summary>
        TrimProperty<Boolean> _sapCreateContainers;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapCreateContainers))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapCreateContainers), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapCreateContainers
        {
            get
            { _sapCreateContainers = (TrimProperty<Boolean>)setPropertyValue(_sapCreateContainers, PropertyIds.RecordTypeSapCreateContainers); return _sapCreateContainers; }
            set
            { _sapCreateContainers = value; }
        }

        /// <summary>
        /// Sap boolean flag serialized as RecordTypeSapCreateCountries.
        /// </summary>
        TrimProperty<Boolean> _sapCreateCountries;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapCreateCountries))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapCreateCountries), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapCreateCountries
        {
            get
            { _sapCreateCountries = (TrimProperty<Boolean>)setPropertyValue(_sapCreateCountries, PropertyIds.RecordTypeSapCreateCountries); return _sapCreateCountries; }
            set
            { _sapCreateCountries = value; }
        }

        /// <summary>
        /// Sap boolean flag keyed by PropertyIds.RecordTypeSapCreateCreatorLoc.
        /// </summary>
        TrimProperty<Boolean> _sapCreateCreatorLoc;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapCreateCreatorLoc))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapCreateCreatorLoc), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapCreateCreatorLoc
        {
            get
            { _sapCreateCreatorLoc = (TrimProperty<Boolean>)setPropertyValue(_sapCreateCreatorLoc, PropertyIds.RecordTypeSapCreateCreatorLoc); return _sapCreateCreatorLoc; }
            set
            { _sapCreateCreatorLoc = value; }
        }

        /// <summary>
        /// Separate from SapUseDeleteDate below; both flags are stored independently.
        /// </summary>
        TrimProperty<Boolean> _sapForceDeleteDate;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapForceDeleteDate))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapForceDeleteDate), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapForceDeleteDate
        {
            get
            { _sapForceDeleteDate = (TrimProperty<Boolean>)setPropertyValue(_sapForceDeleteDate, PropertyIds.RecordTypeSapForceDeleteDate); return _sapForceDeleteDate; }
            set
            { _sapForceDeleteDate = value; }
        }

        /// <summary>
        /// Sap string wrapper; its content is not checked here.
        /// </summary>
        TrimStringProperty _sapRepositoryId;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapRepositoryId))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapRepositoryId), DataType = "string", IsRequired = false)]
        public TrimStringProperty SapRepositoryId
        {
            get
            { _sapRepositoryId = (TrimStringProperty)setPropertyValue(_sapRepositoryId, PropertyIds.RecordTypeSapRepositoryId); return _sapRepositoryId; }
            set
            { _sapRepositoryId = value; }
        }

        /// <summary>
        /// SapTitleTemplate and SapTitleTemplateKS are two separate strings with separate keys.
        /// </summary>
        TrimStringProperty _sapTitleTemplate;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapTitleTemplate))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapTitleTemplate), DataType = "string", IsRequired = false)]
        public TrimStringProperty SapTitleTemplate
        {
            get
            { _sapTitleTemplate = (TrimStringProperty)setPropertyValue(_sapTitleTemplate, PropertyIds.RecordTypeSapTitleTemplate); return _sapTitleTemplate; }
            set
            { _sapTitleTemplate = value; }
        }

        /// <summary>
        /// String wrapper keyed by PropertyIds.RecordTypeSapTitleTemplateKS.
        /// </summary>
        TrimStringProperty _sapTitleTemplateKS;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapTitleTemplateKS))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapTitleTemplateKS), DataType = "string", IsRequired = false)]
        public TrimStringProperty SapTitleTemplateKS
        {
            get
            { _sapTitleTemplateKS = (TrimStringProperty)setPropertyValue(_sapTitleTemplateKS, PropertyIds.RecordTypeSapTitleTemplateKS); return _sapTitleTemplateKS; }
            set
            { _sapTitleTemplateKS = value; }
        }

        /// <summary>
        /// Sap boolean flag serialized as RecordTypeSapUseCountryCode.
        /// </summary>
        TrimProperty<Boolean> _sapUseCountryCode;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapUseCountryCode))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapUseCountryCode), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapUseCountryCode
        {
            get
            { _sapUseCountryCode = (TrimProperty<Boolean>)setPropertyValue(_sapUseCountryCode, PropertyIds.RecordTypeSapUseCountryCode); return _sapUseCountryCode; }
            set
            { _sapUseCountryCode = value; }
        }

        /// <summary>
        /// Sap boolean flag; it does not depend on SapForceDeleteDate here.
        /// </summary>
        TrimProperty<Boolean> _sapUseDeleteDate;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSapUseDeleteDate))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSapUseDeleteDate), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SapUseDeleteDate
        {
            get
            { _sapUseDeleteDate = (TrimProperty<Boolean>)setPropertyValue(_sapUseDeleteDate, PropertyIds.RecordTypeSapUseDeleteDate); return _sapUseDeleteDate; }
            set
            { _sapUseDeleteDate = value; }
        }

        /// <summary>
        /// Documented under GET only; the public setter still accepts a value.
        /// </summary>
        TrimProperty<Boolean> _secCompliant;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSecCompliant))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSecCompliant), DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> SecCompliant
        {
            get
            { _secCompliant = (TrimProperty<Boolean>)setPropertyValue(_secCompliant, PropertyIds.RecordTypeSecCompliant); return _secCompliant; }
            set
            { _secCompliant = value; }
        }

        /// <summary>
        /// Despite the Set prefix this is a stored boolean setting, not one of the action
        /// properties at the top; it goes through setPropertyValue and is serialized as
        /// RecordTypeSetDueDateFromActions.
        /// </summary>
        TrimProperty<Boolean> _setDueDateFromActions;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSetDueDateFromActions))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSetDueDateFromActions), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SetDueDateFromActions
        {
            get
            { _setDueDateFromActions = (TrimProperty<Boolean>)setPropertyValue(_setDueDateFromActions, PropertyIds.RecordTypeSetDueDateFromActions); return _setDueDateFromActions; }
            set
            { _setDueDateFromActions = value; }
        }

        /// <summary>
        /// Like SetDueDateFromActions, a setting rather than an action, held as a boolean wrapper.
        /// </summary>
        TrimProperty<Boolean> _setLastActionOnView;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSetLastActionOnView))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSetLastActionOnView), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SetLastActionOnView
        {
            get
            { _setLastActionOnView = (TrimProperty<Boolean>)setPropertyValue(_setLastActionOnView, PropertyIds.RecordTypeSetLastActionOnView); return _setLastActionOnView; }
            set
            { _setLastActionOnView = value; }
        }

        /// <summary>
        /// The sort order is held as a string wrapper, so any ordering rule it stands for is not
        /// interpreted here.
        /// </summary>
        TrimStringProperty _sortOrder;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSortOrder))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSortOrder), DataType = "string", IsRequired = false)]
        public TrimStringProperty SortOrder
        {
            get
            { _sortOrder = (TrimStringProperty)setPropertyValue(_sortOrder, PropertyIds.RecordTypeSortOrder); return _sortOrder; }
            set
            { _sortOrder = value; }
        }

        /// <summary>
        /// Holds a WorkflowTemplateRef, documented as a nested object.
        /// </summary>
        WorkflowTemplateRef _startupTemplate;
        [DataMember(Name = nameof(PropertyIds.RecordTypeStartupTemplate))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeStartupTemplate), DataType = "object", IsRequired = false)]
        public WorkflowTemplateRef StartupTemplate
        {
            get
            { _startupTemplate = (WorkflowTemplateRef)setPropertyValue(_startupTemplate, PropertyIds.RecordTypeStartupTemplate); return _startupTemplate; }
            set
            { _startupTemplate = value; }
        }

        /// <summary>
        /// Enum wrapper over UseStoreType, documented under GET only.
        /// </summary>
        TrimProperty<UseStoreType> _storeType;
        [DataMember(Name = nameof(PropertyIds.RecordTypeStoreType))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeStoreType), typeof(UseStoreType))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeStoreType), DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<UseStoreType> StoreType
        {
            get
            { _storeType = (TrimProperty<UseStoreType>)setPropertyValue(_storeType, PropertyIds.RecordTypeStoreType); return _storeType; }
            set
            { _storeType = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeSuppressContentIndexing.
        /// </summary>
        TrimProperty<Boolean> _suppressContentIndexing;
        [DataMember(Name = nameof(PropertyIds.RecordTypeSuppressContentIndexing))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeSuppressContentIndexing), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SuppressContentIndexing
        {
            get
            { _suppressContentIndexing = (TrimProperty<Boolean>)setPropertyValue(_suppressContentIndexing, PropertyIds.RecordTypeSuppressContentIndexing); return _suppressContentIndexing; }
            set
            { _suppressContentIndexing = value; }
        }

        /// <summary>
        /// Enum wrapper over TitlingMethods; it does not constrain the free-text title flags in
        /// this class.
        /// </summary>
        TrimProperty<TitlingMethods> _titlingMethod;
        [DataMember(Name = nameof(PropertyIds.RecordTypeTitlingMethod))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeTitlingMethod), typeof(TitlingMethods))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeTitlingMethod), DataType = "string", IsRequired = false)]
        public TrimProperty<TitlingMethods> TitlingMethod
        {
            get
            { _titlingMethod = (TrimProperty<TitlingMethods>)setPropertyValue(_titlingMethod, PropertyIds.RecordTypeTitlingMethod); return _titlingMethod; }
            set
            { _titlingMethod = value; }
        }

        /// <summary>
        /// Enum wrapper over Icons, so the documented choices are that enum's member names.
        /// </summary>
        TrimProperty<Icons> _trimIconId;
        [DataMember(Name = nameof(PropertyIds.RecordTypeTrimIconId))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeTrimIconId), typeof(Icons))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeTrimIconId), DataType = "string", IsRequired = false)]
        public TrimProperty<Icons> TrimIconId
        {
            get
            { _trimIconId = (TrimProperty<Icons>)setPropertyValue(_trimIconId, PropertyIds.RecordTypeTrimIconId); return _trimIconId; }
            set
            { _trimIconId = value; }
        }

        /// <summary>
        /// Boolean wrapper keyed by PropertyIds.RecordTypeUseCensus.
        /// </summary>
        TrimProperty<Boolean> _useCensus;
        [DataMember(Name = nameof(PropertyIds.RecordTypeUseCensus))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeUseCensus), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> UseCensus
        {
            get
            { _useCensus = (TrimProperty<Boolean>)setPropertyValue(_useCensus, PropertyIds.RecordTypeUseCensus); return _useCensus; }
            set
            { _useCensus = value; }
        }

        /// <summary>
        /// One of the part settings; stored independently of AllowParts.
        /// </summary>
        TrimProperty<Boolean> _usePartNumber;
        [DataMember(Name = nameof(PropertyIds.RecordTypeUsePartNumber))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeUsePartNumber), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> UsePartNumber
        {
            get
            { _usePartNumber = (TrimProperty<Boolean>)setPropertyValue(_usePartNumber, PropertyIds.RecordTypeUsePartNumber); return _usePartNumber; }
            set
            { _usePartNumber = value; }
        }

        /// <summary>
        /// Boolean wrapper; RetentionSchedule is kept whether this is true or false.
        /// </summary>
        TrimProperty<Boolean> _useRetention;
        [DataMember(Name = nameof(PropertyIds.RecordTypeUseRetention))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeUseRetention), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> UseRetention
        {
            get
            { _useRetention = (TrimProperty<Boolean>)setPropertyValue(_useRetention, PropertyIds.RecordTypeUseRetention); return _useRetention; }
            set
            { _useRetention = value; }
        }

        /// <summary>
        /// Enum wrapper over RecordBehaviour, serialized as RecordTypeUsualBehaviour.
        /// </summary>
        TrimProperty<RecordBehaviour> _usualBehaviour;
        [DataMember(Name = nameof(PropertyIds.RecordTypeUsualBehaviour))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeUsualBehaviour), typeof(RecordBehaviour))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeUsualBehaviour), DataType = "string", IsRequired = false)]
        public TrimProperty<RecordBehaviour> UsualBehaviour
        {
            get
            { _usualBehaviour = (TrimProperty<RecordBehaviour>)setPropertyValue(_usualBehaviour, PropertyIds.RecordTypeUsualBehaviour); return _usualBehaviour; }
            set
            { _usualBehaviour = value; }
        }

        /// <summary>
        /// Boolean wrapper, independent of AllowVersions in this class.
        /// </summary>
        TrimProperty<Boolean> _versionNumbering;
        [DataMember(Name = nameof(PropertyIds.RecordTypeVersionNumbering))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeVersionNumbering), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> VersionNumbering
        {
            get
            { _versionNumbering = (TrimProperty<Boolean>)setPropertyValue(_versionNumbering, PropertyIds.RecordTypeVersionNumbering); return _versionNumbering; }
            set
            { _versionNumbering = value; }
        }

        /// <summary>
        /// Separate from DefaultSeries; the flag and the reference are stored apart.
        /// </summary>
        TrimProperty<Boolean> _withinSeries;
        [DataMember(Name = nameof(PropertyIds.RecordTypeWithinSeries))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeWithinSeries), DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> WithinSeries
        {
            get
            { _withinSeries = (TrimProperty<Boolean>)setPropertyValue(_withinSeries, PropertyIds.RecordTypeWithinSeries); return _withinSeries; }
            set
            { _withinSeries = value; }
        }

        /// <summary>
        /// Despite Name in the property name, it wraps the XdmsSystem enum, so the documented value
        /// is one of that enum's names, not free text.
        /// </summary>
        TrimProperty<XdmsSystem> _xdmsSystemName;
        [DataMember(Name = nameof(PropertyIds.RecordTypeXdmsSystemName))]
        [ApiAllowableValues(nameof(PropertyIds.RecordTypeXdmsSystemName), typeof(XdmsSystem))]
        [ApiMember(Name = nameof(PropertyIds.RecordTypeXdmsSystemName), DataType = "string", IsRequired = false)]
        public TrimProperty<XdmsSystem> XdmsSystemName
        {
            get
            { _xdmsSystemName = (TrimProperty<XdmsSystem>)setPropertyValue(_xdmsSystemName, PropertyIds.RecordTypeXdmsSystemName); return _xdmsSystemName; }
            set
            { _xdmsSystemName = value; }
        }

        /// <summary>
        /// Back to name-keyed lookups: the key and the wire name are both SecurityProfile, and
        /// there is no ApiMember, so no data type is declared for the docs.
        /// </summary>
        TrimSecurityProfile _securityProfile;
        [DataMember(Name = nameof(SecurityProfile))]
        public TrimSecurityProfile SecurityProfile
        {
            // Cast to TrimSecurityProfile; a null result is returned as null, and any other type
            // throws at this cast.
            get { _securityProfile = (TrimSecurityProfile)setPropertyValue(_securityProfile, nameof(SecurityProfile)); return _securityProfile; }
            set { _securityProfile = value; }
        }

        /// <summary>
        /// Separate from AccessControlList near the top; both are TrimAccessControlList but hold
        /// different fields under different names.
        /// </summary>
        TrimAccessControlList _defaultAccessControlList;
        [DataMember(Name = nameof(DefaultAccessControlList))]
        public TrimAccessControlList DefaultAccessControlList
        {
            // Last read-through getter in the class. Reading it replaces the field with what
            // setPropertyValue returns, so two reads in a row can differ if that call does.
            get { _defaultAccessControlList = (TrimAccessControlList)setPropertyValue(_defaultAccessControlList, nameof(DefaultAccessControlList)); return _defaultAccessControlList; }
            set { _defaultAccessControlList = value; }
        }

    }
	#endregion RecordType
    
}
#pragma warning restore CS1591, 1587
