/*
 * Declares request types for operations on a main object. Each class names one operation, derives
 * from BaseMainObjectMethod, and carries that operation's arguments as serializable properties.
 * Every constructor sets TrimType to the kind of object the operation acts on: an activity, a
 * field definition, a keyword or a record. The two reordering requests at the top have no
 * constructor. Every argument goes on the wire under a key made of the class name followed by the
 * property name. That key string is repeated in ApiMember and DataMember, and for enum arguments
 * also in ApiAllowableValues, so the documented key and the serialized key stay the same.
 */
using System;
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Carries only a positionChange value. It has no constructor, so TrimType keeps whatever
    /// BaseMainObjectMethod gives it, unlike every later request, which sets it explicitly.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
    [DataContract]
    public class ChangePositionWithinFavorites : BaseMainObjectMethod
    {
        /// <summary>
        /// The allowed values come from the LabelPositionChange enum, documented as a string. The
        /// key string appears in all three attributes, so renaming the wire key means editing each
        /// copy together. If the client omits it, the property keeps the enum's zero value.
        /// </summary>
        [ApiAllowableValues("ChangePositionWithinFavoritespositionChange", typeof(LabelPositionChange))]
        [ApiMemberAttribute(Name = "ChangePositionWithinFavoritespositionChange", DataType = "string", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ChangePositionWithinFavoritespositionChange")]
        public LabelPositionChange positionChange { get; set; }

    }

    /// <summary>
    /// Same shape as ChangePositionWithinFavorites, plus the label to reorder within. It also
    /// leaves TrimType at the base class's value.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
    [DataContract]
    public class ChangePositionWithinUserLabel : BaseMainObjectMethod
    {
        /// <summary>
        /// Documented with DataType integer even though the property is a UserLabelRef. If the
        /// client omits it, the reference stays null.
        /// </summary>
        [ApiMemberAttribute(Name = "ChangePositionWithinUserLabellabel", DataType = "integer", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ChangePositionWithinUserLabellabel")]
        public UserLabelRef label { get; set; }

        /// <summary>
        /// Differs from the favorites member only by its class prefix, so the two positionChange
        /// keys are distinct strings when serialized.
        /// </summary>
        [ApiAllowableValues("ChangePositionWithinUserLabelpositionChange", typeof(LabelPositionChange))]
        [ApiMemberAttribute(Name = "ChangePositionWithinUserLabelpositionChange", DataType = "string", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ChangePositionWithinUserLabelpositionChange")]
        public LabelPositionChange positionChange { get; set; }

    }

    /// <summary>
    /// Has no members of its own. Everything it sends beyond its class identity comes from
    /// BaseMainObjectMethod.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Completes this activity. You must have preset any completion result, and attached records to any document placeholders as appropriate.")]
    [DataContract]
    public class CompleteActivity : BaseMainObjectMethod
    {
        /// <summary>
        /// Setting TrimType in the constructor tags each new instance as an activity request, so a
        /// client building it in code need not set the type. Assigning TrimType after construction
        /// replaces this value.
        /// </summary>
        public CompleteActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Adds one string argument on top of the activity tag shared by the other activity requests.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reverts this activity back to an uncompleted state - also used for rejecting an authorization.")]
    [DataContract]
    public class UncompleteActivity : BaseMainObjectMethod
    {
        public UncompleteActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }

        /// <summary>
        /// IsRequired only marks the key as required in the API description. The property has no
        /// initializer, so an absent value reads as null.
        /// </summary>
        [ApiMemberAttribute(Name = "UncompleteActivityReason", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "UncompleteActivityReason")]
        public string Reason { get; set; }
    }

    /// <summary>
    /// The only request here tagged as a field definition. Both of its arguments are optional: an
    /// omitted includeThisType reads as false, and an omitted locType reads as the LocationType
    /// enum's zero value.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Sets which type of location is valid for this user field (if it is a field of type 'Object (Location)'")]
    [DataContract]
    public class SetValidLocationType : BaseMainObjectMethod
    {
        public SetValidLocationType ()
        {
            // Copying this class for another object kind means changing this enum value as well;
            // otherwise the request keeps the FieldDefinition tag.
            TrimType = BaseObjectTypes.FieldDefinition;
        }

        /// <summary>
        /// The allowed values are listed from the LocationType enum, and the member is documented
        /// as a string.
        /// </summary>
        [ApiAllowableValues("SetValidLocationTypelocType", typeof(LocationType))]
        [ApiMemberAttribute(Name = "SetValidLocationTypelocType", DataType = "string", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "SetValidLocationTypelocType")]
        public LocationType locType { get; set; }

        /// <summary>
        /// bool defaults to false, so sending nothing and sending false cannot be told apart.
        /// </summary>
        [ApiMemberAttribute(Name = "SetValidLocationTypeincludeThisType", DataType = "boolean", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "SetValidLocationTypeincludeThisType")]
        public bool includeThisType { get; set; }
    }

    /// <summary>
    /// This request and the four that follow (relinquish, resume, start, authorize) take no
    /// arguments. They differ from each other only in class name and API description text.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Acquires this activity by assigning it to the currently logged in user.")]
    [DataContract]
    public class AcquireActivity : BaseMainObjectMethod
    {
        public AcquireActivity ()
        {
            // Same Activity tag as CompleteActivity and UncompleteActivity.
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Argument-free like AcquireActivity. Only the class name and description set it apart.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Resets the assignee of this activity back to its original assignee.")]
    [DataContract]
    public class RelinquishActivity : BaseMainObjectMethod
    {
        public RelinquishActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Argument-free activity request.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reverts an activity back from a suspended state.")]
    [DataContract]
    public class ResumeActivity : BaseMainObjectMethod
    {
        public ResumeActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Argument-free activity request.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Indicates that work has commenced on this activity.")]
    [DataContract]
    public class StartActivity : BaseMainObjectMethod
    {
        public StartActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Last of the five argument-free activity requests.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Authorizes the completion of this activity")]
    [DataContract]
    public class AuthorizeActivity : BaseMainObjectMethod
    {
        public AuthorizeActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Identifies the target activity by a plain int id, whereas ReassignActivity passes a
    /// reference type for its argument.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reverts workflow processing back to a preceding activity, resetting completed state to incomplete for all activities involved")]
    [DataContract]
    public class RollbackActivity : BaseMainObjectMethod
    {
        public RollbackActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }

        /// <summary>
        /// Marked required in the description, but an omitted value still deserializes to the int
        /// default of 0.
        /// </summary>
        [ApiMemberAttribute(Name = "RollbackActivityactivityIdToRollbackTo", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "RollbackActivityactivityIdToRollbackTo")]
        public int activityIdToRollbackTo { get; set; }

        /// <summary>
        /// An omitted reason stays null, even though the description marks it as required.
        /// </summary>
        [ApiMemberAttribute(Name = "RollbackActivityreasonForRollback", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "RollbackActivityreasonForRollback")]
        public string reasonForRollback { get; set; }
    }

    /// <summary>
    /// Carries a reason string and a duration.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Suspends work on this activity for the nominated duration - usually required when waiting for outside input.")]
    [DataContract]
    public class SuspendActivity : BaseMainObjectMethod
    {
        public SuspendActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }

        /// <summary>
        /// A null reason is possible when the client leaves the key out.
        /// </summary>
        [ApiMemberAttribute(Name = "SuspendActivityreasonForSuspension", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SuspendActivityreasonForSuspension")]
        public string reasonForSuspension { get; set; }

        /// <summary>
        /// Held as a long and documented as an integer. The code states no unit, and an omitted
        /// value reads as 0.
        /// </summary>
        [ApiMemberAttribute(Name = "SuspendActivitydurationOfSuspension", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SuspendActivitydurationOfSuspension")]
        public long durationOfSuspension { get; set; }
    }

    /// <summary>
    /// Same one-string shape as UncompleteActivity, under a different key prefix.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Rejects the authorization of this activity.")]
    [DataContract]
    public class RejectActivity : BaseMainObjectMethod
    {
        public RejectActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }

        /// <summary>
        /// The key is RejectActivityreasonForRejection. The property name alone is not enough on
        /// the wire.
        /// </summary>
        [ApiMemberAttribute(Name = "RejectActivityreasonForRejection", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "RejectActivityreasonForRejection")]
        public string reasonForRejection { get; set; }
    }

    /// <summary>
    /// Takes a single location reference as the new assignee.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Rejects the authorization of this activity.")]
    [DataContract]
    public class ReassignActivity : BaseMainObjectMethod
    {
        public ReassignActivity ()
        {
            TrimType = BaseObjectTypes.Activity;
        }

        /// <summary>
        /// Documented with DataType integer although the property is a LocationRef. It stays null
        /// if absent.
        /// </summary>
        [ApiMemberAttribute(Name = "ReassignActivitynewAssignee", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ReassignActivitynewAssignee")]
        public LocationRef newAssignee { get; set; }
    }

    /// <summary>
    /// Keyword requests: adding needs both the related term and a relationship type, while
    /// RemoveKeywordRelationship takes only the related term.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Add a related Thesaurus term.")]
    [DataContract]
    public class AddKeywordRelationship : BaseMainObjectMethod
    {
        public AddKeywordRelationship ()
        {
            // The Keyword tag is shared only with RemoveKeywordRelationship in this set.
            TrimType = BaseObjectTypes.Keyword;
        }

        [ApiMemberAttribute(Name = "AddKeywordRelationshiprelatedKeyword", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "AddKeywordRelationshiprelatedKeyword")]
        public KeywordRef relatedKeyword { get; set; }

        /// <summary>
        /// Both keyword arguments are marked required. The allowed values come from the
        /// KeywordRelationship enum.
        /// </summary>
        [ApiAllowableValues("AddKeywordRelationshiprelationshipType", typeof(KeywordRelationship))]
        [ApiMemberAttribute(Name = "AddKeywordRelationshiprelationshipType", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "AddKeywordRelationshiprelationshipType")]
        public KeywordRelationship relationshipType { get; set; }
    }

    /// <summary>
    /// Has no relationship-type argument, so the request names only the keyword to detach.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Remove a related Thesaurus term.")]
    [DataContract]
    public class RemoveKeywordRelationship : BaseMainObjectMethod
    {
        public RemoveKeywordRelationship ()
        {
            TrimType = BaseObjectTypes.Keyword;
        }

        [ApiMemberAttribute(Name = "RemoveKeywordRelationshiprelatedKeyword", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "RemoveKeywordRelationshiprelatedKeyword")]
        public KeywordRef relatedKeyword { get; set; }
    }

    /// <summary>
    /// First of the requests tagged as Record. Every class from here to the end of the namespace
    /// sets BaseObjectTypes.Record.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Creates an audit event to record that a Record has been externally shared.")]
    [DataContract]
    public class NotifyExternallyShared : BaseMainObjectMethod
    {
        public NotifyExternallyShared ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Optional free-text string. It is null when omitted.
        /// </summary>
        [ApiMemberAttribute(Name = "NotifyExternallySharedShareDetails", DataType = "string", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "NotifyExternallySharedShareDetails")]
        public string ShareDetails { get; set; }
    }

    /// <summary>
    /// SetAsFinal and SetAsDraft have empty API descriptions, so only the class name documents
    /// them. SetAsFinal adds one flag; SetAsDraft has none.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "")]
    [DataContract]
    public class SetAsFinal : BaseMainObjectMethod
    {
        public SetAsFinal ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Optional. It reads as false unless the client sends true.
        /// </summary>
        [ApiMemberAttribute(Name = "SetAsFinalRemoveOldRevisions", DataType = "boolean", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "SetAsFinalRemoveOldRevisions")]
        public bool RemoveOldRevisions { get; set; }
    }

    /// <summary>
    /// Argument-free record request.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "")]
    [DataContract]
    public class SetAsDraft : BaseMainObjectMethod
    {
        public SetAsDraft ()
        {
            TrimType = BaseObjectTypes.Record;
        }
    }

    /// <summary>
    /// Undispose, Dispose, MakeActive and MakeInactive each carry a ContinueOnError flag under
    /// their own prefixed key, such as UndisposeContinueOnError.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reverts the state of the record (and any of its contents) so that it is no longer disposed. When processing contents, you can specify whether the task should halt if any failures occur.")]
    [DataContract]
    public class Undispose : BaseMainObjectMethod
    {
        public Undispose ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Absent means false.
        /// </summary>
        [ApiMemberAttribute(Name = "UndisposeContinueOnError", DataType = "boolean", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "UndisposeContinueOnError")]
        public bool ContinueOnError { get; set; }
    }

    /// <summary>
    /// Pairs a disposal method with the same ContinueOnError flag.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Disposes of this record (and any of its contents) according to specified disposal method. When processing contents, you can specify whether the task should halt if any failures occur.")]
    [DataContract]
    public class Dispose : BaseMainObjectMethod
    {
        public Dispose ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Allowed values are listed from the DisposalType enum. If the client omits the key, the
        /// property holds that enum's zero value.
        /// </summary>
        [ApiAllowableValues("DisposeMethodOfDisposal", typeof(DisposalType))]
        [ApiMemberAttribute(Name = "DisposeMethodOfDisposal", DataType = "string", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "DisposeMethodOfDisposal")]
        public DisposalType MethodOfDisposal { get; set; }

        /// <summary>
        /// Uses the key DisposeContinueOnError. Sending UndisposeContinueOnError here would not
        /// bind to this property.
        /// </summary>
        [ApiMemberAttribute(Name = "DisposeContinueOnError", DataType = "boolean", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "DisposeContinueOnError")]
        public bool ContinueOnError { get; set; }
    }

    /// <summary>
    /// Carries only the ContinueOnError flag.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reverts the state of the record (and any of its contents) so that it is no longer inactive. When processing contents, you can specify whether the task should halt if any failures occur.")]
    [DataContract]
    public class MakeActive : BaseMainObjectMethod
    {
        public MakeActive ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiMemberAttribute(Name = "MakeActiveContinueOnError", DataType = "boolean", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "MakeActiveContinueOnError")]
        public bool ContinueOnError { get; set; }
    }

    /// <summary>
    /// Adds an optional date to the ContinueOnError flag.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Sets the dateInactive for this record and any of its contents. When processing contents, you can specify whether the task should halt if any failures occur.")]
    [DataContract]
    public class MakeInactive : BaseMainObjectMethod
    {
        public MakeInactive ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// TrimDateTime is documented with DataType object. If absent, the property is null.
        /// </summary>
        [ApiMemberAttribute(Name = "MakeInactiveNewInactiveDate", DataType = "object", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "MakeInactiveNewInactiveDate")]
        public TrimDateTime NewInactiveDate { get; set; }

        /// <summary>
        /// Marked required here, unlike on Undispose, Dispose and MakeActive. Because it is a bool,
        /// an absent value still reads false in every case.
        /// </summary>
        [ApiMemberAttribute(Name = "MakeInactiveContinueOnError", DataType = "boolean", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "MakeInactiveContinueOnError")]
        public bool ContinueOnError { get; set; }
    }

    /// <summary>
    /// Takes a contact location, a contact type and a primary-contact flag, all marked required.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Adds the nominated location to the record as a contact of the specified contact type.")]
    [DataContract]
    public class AttachContact : BaseMainObjectMethod
    {
        public AttachContact ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// A LocationRef documented as an integer. It is null if not sent.
        /// </summary>
        [ApiMemberAttribute(Name = "AttachContactContactLocation", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "AttachContactContactLocation")]
        public LocationRef ContactLocation { get; set; }

        /// <summary>
        /// Allowed values come from the ContactType enum.
        /// </summary>
        [ApiAllowableValues("AttachContactAsContactType", typeof(ContactType))]
        [ApiMemberAttribute(Name = "AttachContactAsContactType", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "AttachContactAsContactType")]
        public ContactType AsContactType { get; set; }

        /// <summary>
        /// If the client omits it, the value is false.
        /// </summary>
        [ApiMemberAttribute(Name = "AttachContactSetAsPrimaryContact", DataType = "boolean", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "AttachContactSetAsPrimaryContact")]
        public bool SetAsPrimaryContact { get; set; }
    }
    /// <summary>
    /// Takes one keyword reference.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Adds the nominated Thesaurus Term (keyword) to the list of attached Thesaurus Terms for this record. This method does not add the thesaurus term to the title of the record. Thesaurus titling is done by setting the 'GeneratedTitle' property of the Record.")]
    [DataContract]
    public class AttachKeyword : BaseMainObjectMethod
    {
        public AttachKeyword ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Documented as an integer. A missing value leaves the reference null.
        /// </summary>
        [ApiMemberAttribute(Name = "AttachKeywordKeywordToAttach", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "AttachKeywordKeywordToAttach")]
        public KeywordRef KeywordToAttach { get; set; }
    }
    /// <summary>
    /// ImportHistory and ImportHistoryEx share the same description and five of their six
    /// arguments. The sixth is HistoryLocation here and HistoryObject in the Ex form.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Creates a new History object (Active Audit Event) for this record of the specified type, importing the given history details.")]
    [DataContract]
    public class ImportHistory : BaseMainObjectMethod
    {
        public ImportHistory ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// The event type is chosen from the Events enum, documented as a string.
        /// </summary>
        [ApiAllowableValues("ImportHistoryActiveEventType", typeof(Events))]
        [ApiMemberAttribute(Name = "ImportHistoryActiveEventType", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryActiveEventType")]
        public Events ActiveEventType { get; set; }

        /// <summary>
        /// Optional. It is null if absent.
        /// </summary>
        [ApiMemberAttribute(Name = "ImportHistoryHistoryDate", DataType = "object", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryHistoryDate")]
        public TrimDateTime HistoryDate { get; set; }

        /// <summary>
        /// The login is sent as a plain string, not as a reference type.
        /// </summary>
        [ApiMemberAttribute(Name = "ImportHistoryHistoryLogin", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryHistoryLogin")]
        public string HistoryLogin { get; set; }

        [ApiMemberAttribute(Name = "ImportHistoryHistoryDescription", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryHistoryDescription")]
        public string HistoryDescription { get; set; }

        /// <summary>
        /// An optional LocationRef. ImportHistoryEx replaces it with a TrimMainObjectRef.
        /// </summary>
        [ApiMemberAttribute(Name = "ImportHistoryHistoryLocation", DataType = "integer", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryHistoryLocation")]
        public LocationRef HistoryLocation { get; set; }

        /// <summary>
        /// Required in the description, but an absent value deserializes to false.
        /// </summary>
        [ApiMemberAttribute(Name = "ImportHistoryHistoryIsSecurityViolation", DataType = "boolean", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryHistoryIsSecurityViolation")]
        public bool HistoryIsSecurityViolation { get; set; }
    }
    /// <summary>
    /// Each key is prefixed ImportHistoryEx, so a body built for ImportHistory does not bind to
    /// these properties.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Creates a new History object (Active Audit Event) for this record of the specified type, importing the given history details.")]
    [DataContract]
    public class ImportHistoryEx : BaseMainObjectMethod
    {
        public ImportHistoryEx ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiAllowableValues("ImportHistoryExActiveEventType", typeof(Events))]
        [ApiMemberAttribute(Name = "ImportHistoryExActiveEventType", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryExActiveEventType")]
        public Events ActiveEventType { get; set; }

        [ApiMemberAttribute(Name = "ImportHistoryExHistoryDate", DataType = "object", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryExHistoryDate")]
        public TrimDateTime HistoryDate { get; set; }

        [ApiMemberAttribute(Name = "ImportHistoryExHistoryLogin", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryExHistoryLogin")]
        public string HistoryLogin { get; set; }

        [ApiMemberAttribute(Name = "ImportHistoryExHistoryDescription", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryExHistoryDescription")]
        public string HistoryDescription { get; set; }

        /// <summary>
        /// A TrimMainObjectRef in place of the LocationRef used by ImportHistory.
        /// </summary>
        [ApiMemberAttribute(Name = "ImportHistoryExHistoryObject", DataType = "integer", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryExHistoryObject")]
        public TrimMainObjectRef HistoryObject { get; set; }

        [ApiMemberAttribute(Name = "ImportHistoryExHistoryIsSecurityViolation", DataType = "boolean", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ImportHistoryExHistoryIsSecurityViolation")]
        public bool HistoryIsSecurityViolation { get; set; }
    }
    /// <summary>
    /// ReassignAction, UncompleteAction, SetActionDuration, RemoveAction, SetActionNotes and
    /// SetActionCost name one action by a long RecordActionUri. RescheduleActions and
    /// RemoveAllActions carry no action id.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reassigns the nominated action to a specified location.")]
    [DataContract]
    public class ReassignAction : BaseMainObjectMethod
    {
        public ReassignAction ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// The allowed values come from the ActionToReassign enum.
        /// </summary>
        [ApiAllowableValues("ReassignActionReassign", typeof(ActionToReassign))]
        [ApiMemberAttribute(Name = "ReassignActionReassign", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ReassignActionReassign")]
        public ActionToReassign Reassign { get; set; }

        /// <summary>
        /// Omitted, this reads as 0.
        /// </summary>
        [ApiMemberAttribute(Name = "ReassignActionRecordActionUri", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ReassignActionRecordActionUri")]
        public long RecordActionUri { get; set; }

        /// <summary>
        /// A LocationRef documented as an integer.
        /// </summary>
        [ApiMemberAttribute(Name = "ReassignActionNewAssignee", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "ReassignActionNewAssignee")]
        public LocationRef NewAssignee { get; set; }
    }
    [MainActionRoute()]
    [ApiAttribute(Description = "Uncompletes the nominated action.")]
    [DataContract]
    public class UncompleteAction : BaseMainObjectMethod
    {
        public UncompleteAction ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Same long id as the other single-action requests, under this class's own key prefix.
        /// </summary>
        [ApiMemberAttribute(Name = "UncompleteActionRecordActionUri", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "UncompleteActionRecordActionUri")]
        public long RecordActionUri { get; set; }
    }
    /// <summary>
    /// Carries a base date and a flag.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Reschedules all actions attached to this record.")]
    [DataContract]
    public class RescheduleActions : BaseMainObjectMethod
    {
        public RescheduleActions ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Optional. It stays null if not sent.
        /// </summary>
        [ApiMemberAttribute(Name = "RescheduleActionsFromBaseDate", DataType = "object", IsRequired = false, Verb = "POST", Description = ""), DataMember(Name = "RescheduleActionsFromBaseDate")]
        public TrimDateTime FromBaseDate { get; set; }

        /// <summary>
        /// An absent value reads as false.
        /// </summary>
        [ApiMemberAttribute(Name = "RescheduleActionsUseActualDurations", DataType = "boolean", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "RescheduleActionsUseActualDurations")]
        public bool UseActualDurations { get; set; }
    }
    /// <summary>
    /// The new duration is split into three int fields plus a flag.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Alter the duration of an existing record action")]
    [DataContract]
    public class SetActionDuration : BaseMainObjectMethod
    {
        public SetActionDuration ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiMemberAttribute(Name = "SetActionDurationRecordActionUri", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionDurationRecordActionUri")]
        public long RecordActionUri { get; set; }

        /// <summary>
        /// The duration travels as separate parts. For example, 2 days, 4 hours and 15 minutes is
        /// sent as 2, 4 and 15 in the three keys. Any omitted part reads as 0.
        /// </summary>
        [ApiMemberAttribute(Name = "SetActionDurationNewDurationDays", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionDurationNewDurationDays")]
        public int NewDurationDays { get; set; }

        [ApiMemberAttribute(Name = "SetActionDurationNewDurationHours", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionDurationNewDurationHours")]
        public int NewDurationHours { get; set; }

        /// <summary>
        /// The key keeps the property's lowercase spelling: SetActionDurationnewDurationMinutes.
        /// </summary>
        [ApiMemberAttribute(Name = "SetActionDurationnewDurationMinutes", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionDurationnewDurationMinutes")]
        public int newDurationMinutes { get; set; }

        /// <summary>
        /// Absent means false.
        /// </summary>
        [ApiMemberAttribute(Name = "SetActionDurationAdjustProcedureOnly", DataType = "boolean", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionDurationAdjustProcedureOnly")]
        public bool AdjustProcedureOnly { get; set; }
    }
    [MainActionRoute()]
    [ApiAttribute(Description = "Removes an existing record action.")]
    [DataContract]
    public class RemoveAction : BaseMainObjectMethod
    {
        public RemoveAction ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// If the client omits it, the value is 0.
        /// </summary>
        [ApiMemberAttribute(Name = "RemoveActionRecordActionUri", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "RemoveActionRecordActionUri")]
        public long RecordActionUri { get; set; }
    }
    [MainActionRoute()]
    [ApiAttribute(Description = "Sets the notes of an attached action.")]
    [DataContract]
    public class SetActionNotes : BaseMainObjectMethod
    {
        public SetActionNotes ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiMemberAttribute(Name = "SetActionNotesRecordActionUri", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionNotesRecordActionUri")]
        public long RecordActionUri { get; set; }

        /// <summary>
        /// The new notes are sent as a string. An omitted value is null.
        /// </summary>
        [ApiMemberAttribute(Name = "SetActionNotesNewNotes", DataType = "string", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionNotesNewNotes")]
        public string NewNotes { get; set; }
    }
    [MainActionRoute()]
    [ApiAttribute(Description = "Sets the cost of an attached action.")]
    [DataContract]
    public class SetActionCost : BaseMainObjectMethod
    {
        public SetActionCost ()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiMemberAttribute(Name = "SetActionCostRecordActionUri", DataType = "integer", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionCostRecordActionUri")]
        public long RecordActionUri { get; set; }

        /// <summary>
        /// Held as a C# decimal, so a value such as 12.50 keeps its exact digits. The description
        /// states only DataType number.
        /// </summary>
        [ApiMemberAttribute(Name = "SetActionCostnewCost", DataType = "number", IsRequired = true, Verb = "POST", Description = ""), DataMember(Name = "SetActionCostnewCost")]
        public decimal newCost { get; set; }
    }
    /// <summary>
    /// Has no arguments. It targets every action on the record rather than one RecordActionUri.
    /// </summary>
    [MainActionRoute()]
    [ApiAttribute(Description = "Removes all actions attached to this record.")]
    [DataContract]
    public class RemoveAllActions : BaseMainObjectMethod
    {
        public RemoveAllActions ()
        {
            TrimType = BaseObjectTypes.Record;
        }
    }


}
