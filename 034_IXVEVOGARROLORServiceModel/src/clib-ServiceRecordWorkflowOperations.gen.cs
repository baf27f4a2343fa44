/*
 * Declares ServiceStack request DTOs, one for each operation that can be invoked on a main object
 * such as a Record, Classification, Field Definition or Record Type. Every class carries
 * [MainActionRoute], [Api] and [DataContract]. Each property pairs an [ApiMember] entry, used for
 * the generated API documentation, with a [DataMember] whose wire name is the class name followed
 * by the property name. Each constructor sets the inherited TrimType to the kind of object the
 * operation targets. ReopenRecord is the only class with behaviour: SetLogMessage stores text that
 * UpdateResponseProperty later copies onto a Record response.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Actions

    /// <summary>
    /// Request for re-opening a closed container. Besides its four flags it keeps a log message
    /// that is not part of the wire contract. Unlike the record-targeting classes below, it has no
    /// constructor that assigns TrimType.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Use the ReopenRecord function to re-open a closed container. Because re-opening a record may require updating many contained records, this function commits the changes automatically.")]
    [DataContract]
    public class ReopenRecord 
		: BaseMainObjectMethod, ICloseOrReopen
    {
        /// <summary>
        /// An omitted boolean deserializes as false. A client that sends none of the four flags
        /// therefore gets unfinalizeContents, continueOnError, LogResults and logErrorsOnly all
        /// false.
        /// </summary>
        [ApiMember(Name="ReopenRecordunfinalizeContents", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="ReopenRecordunfinalizeContents")]
        public bool unfinalizeContents { get; set; }

        [ApiMember(Name="ReopenRecordcontinueOnError", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="ReopenRecordcontinueOnError")]
        public bool continueOnError { get; set; }
        
	    /// <summary>
	    /// The wire names keep the property's own casing, so this one is ReopenRecordLogResults
	    /// while its neighbours end in lowercase, such as ReopenRecordcontinueOnError. Renaming a
	    /// DataMember Name changes the field that clients must send.
	    /// </summary>
	    [ApiMember(Name="ReopenRecordLogResults", DataType="boolean", IsRequired=false, Verb="POST", Description="true to return a text log of the Records re-opened in the LogMessage property.")]
	    [DataMember (Name="ReopenRecordLogResults")]
		public bool LogResults {get; set;}

        [ApiMember(Name = "ReopenRecordlogErrorsOnly", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReopenRecordlogErrorsOnly")]
        public bool logErrorsOnly { get; set; }

        /// <summary>
        /// This field has no DataMember attribute, so DataContract serialization neither reads it
        /// from the request nor writes it back. It only carries text from SetLogMessage to
        /// UpdateResponseProperty within one request object.
        /// </summary>
        private string _logMessage;
        /// <summary>
        /// Copies the stored log onto the response object, but only when that object is a Record;
        /// for any other TrimMainObject it does nothing. If SetLogMessage has not run first, the
        /// Record's LogMessage is set to null, overwriting whatever it held.
        /// </summary>
        public override void UpdateResponseProperty(TrimMainObject tmo)
        {
            if (tmo is Record) ((Record)tmo).LogMessage = this._logMessage;
        }

		/// <summary>
		/// Stores the text for a later UpdateResponseProperty call. A second call replaces the
		/// earlier value rather than appending to it.
		/// </summary>
		public void SetLogMessage (string logMessage)
		{
			_logMessage = logMessage;
		}
    }
    #endregion

    #region Actions

    /// <summary>
    /// Request for inserting a predefined action or procedure into a Record's action list. Its
    /// reference-typed properties are documented as integer in the API metadata, although their C#
    /// types are reference objects.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Add the pre-defined action or procedure into this action list. You can add it before the first item in this list or after the last item in the list. If you specify a Uri for ChildActionRelativeTo then the action will be inserted before or after this Child Action.")]
    [DataContract]
    public class AddRecordAction
        : BaseMainObjectMethod
    {
        public AddRecordAction()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// Marked IsRequired=false, and nothing in this class checks that a definition is supplied
        /// before the request is handled.
        /// </summary>
        [ApiMember(Name="AddRecordActionActionOrProcedureDefinition", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AddRecordActionActionOrProcedureDefinition")]
        public ActionDefRef ActionOrProcedureDefinition { get; set; }


        [ApiMember(Name="AddRecordActionDefaultAssignee", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AddRecordActionDefaultAssignee")]
        public LocationRef DefaultAssignee { get; set; }


        /// <summary>
        /// When left out, this arrives as false, the bool default.
        /// </summary>
        [ApiMember(Name="AddRecordActionOverrideExistingAssignee", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AddRecordActionOverrideExistingAssignee")]
        public bool OverrideExistingAssignee { get; set; }


        /// <summary>
        /// When omitted, this is false. Together with ChildActionRelativeToUri, which is 0 when
        /// omitted, it selects the insertion point described in the Api text.
        /// </summary>
        [ApiMember(Name="AddRecordActionInsertBeginningOrBefore", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AddRecordActionInsertBeginningOrBefore")]
        public bool InsertBeginningOrBefore { get; set; }


        /// <summary>
        /// A long Uri rather than a LocationRef-style reference. A client that leaves it out sends
        /// 0, the long default.
        /// </summary>
        [ApiMember(Name="AddRecordActionChildActionRelativeToUri", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AddRecordActionChildActionRelativeToUri")]
        public long ChildActionRelativeToUri { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for pointing a Record's document at content already held in a document store. It
    /// describes that item by store, identifier, size, extension and modification time.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Sets the Document to correspond to a document that has already been stored a TRIM document store. Note that this does not allow multiple references to a single stored item - TRIM does not support single instancing in this way.")]
    [DataContract]
    public class SetAsAlreadyStoredItem
        : BaseMainObjectMethod
    {
        public SetAsAlreadyStoredItem()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// AlreadyInStore names the store by reference, while AlreadyInStoreID below is a free
        /// string. This class checks neither for presence nor for consistency.
        /// </summary>
        [ApiMember(Name = "SetAsAlreadyStoredItemAlreadyInStore", DataType = "integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAsAlreadyStoredItemAlreadyInStore")]
        public ElectronicStoreRef AlreadyInStore { get; set; }


        [ApiMember(Name = "SetAsAlreadyStoredItemAlreadyInStoreID", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "SetAsAlreadyStoredItemAlreadyInStoreID")]
        public string AlreadyInStoreID { get; set; }


        /// <summary>
        /// A long, so sizes above Int32.MaxValue (2,147,483,647 bytes) still fit. An omitted value
        /// deserializes as 0.
        /// </summary>
        [ApiMember(Name="SetAsAlreadyStoredItemAlreadyInStoreBytes", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAsAlreadyStoredItemAlreadyInStoreBytes")]
        public long AlreadyInStoreBytes { get; set; }


        /// <summary>
        /// A plain string; the class does not constrain its format, for example whether a leading
        /// dot is expected.
        /// </summary>
        [ApiMember(Name="SetAsAlreadyStoredItemAlreadyInStoreExtension", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAsAlreadyStoredItemAlreadyInStoreExtension")]
        public string AlreadyInStoreExtension { get; set; }


        /// <summary>
        /// TrimDateTime is documented as an object type in the metadata rather than as a string
        /// date.
        /// </summary>
        [ApiMember(Name="SetAsAlreadyStoredItemAlreadyInStoreDateModified", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAsAlreadyStoredItemAlreadyInStoreDateModified")]
        public TrimDateTime AlreadyInStoreDateModified { get; set; }
    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for promoting one revision of a Record to be its latest. The revision is identified
    /// only by the long below.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Extracts this revision and promotes to be the latest revision of the record.")]
    [DataContract]
    public class PromoteRevision
        : BaseMainObjectMethod
    {
        public PromoteRevision()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// When omitted, RevisionUri is 0.
        /// </summary>
        [ApiMember(Name="PromoteRevisionRevisionUri", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="PromoteRevisionRevisionUri")]
        public long RevisionUri { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for moving a Classification under a new parent; its constructor targets
    /// BaseObjectTypes.Classification rather than Record.
    /// </summary>
    [MainActionRoute]
    [Api(Description = " This will move the classification to a new position within the classification hierarchy")]
    [DataContract]
    public class MoveClassification
        : BaseMainObjectMethod
    {
        public MoveClassification()
        {
            TrimType = BaseObjectTypes.Classification;
        }

        /// <summary>
        /// IsRequired=true only flags this member as required in the API metadata. Nothing in this
        /// class rejects a null newParent.
        /// </summary>
        [ApiMember(Name="MoveClassificationnewParent", DataType="integer", IsRequired=true, Verb="POST", Description="")]
        [DataMember(Name="MoveClassificationnewParent")]
        public ClassificationRef newParent { get; set; }

        /// <summary>
        /// When omitted, this is false, so associated record numbers are not requested to be
        /// updated.
        /// </summary>
        [ApiMember(Name="MoveClassificationupdateAssociatedRecordNumbers", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="MoveClassificationupdateAssociatedRecordNumbers")]
        public bool updateAssociatedRecordNumbers { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for completing one or all due actions on a Record. Complete selects which, and the
    /// remaining members narrow or qualify it.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Complete one or all actions due on a particular Record.")]
    [DataContract]
    public class CompleteActions
        : BaseMainObjectMethod
    {
        public CompleteActions()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// ApiAllowableValues lists the ActionToComplete names as the accepted strings, and
        /// DataType string documents that the enum travels by name. If a client omits it despite
        /// IsRequired, the property holds the enum's zero value.
        /// </summary>
        [ApiAllowableValues("CompleteActionsComplete", typeof(ActionToComplete))]
        [ApiMember(Name="CompleteActionsComplete", DataType="string", IsRequired=true, Verb="POST", Description="")]
        [DataMember(Name="CompleteActionsComplete")]
        public ActionToComplete Complete { get; set; }


        /// <summary>
        /// A long, so an omitted value is 0 rather than null. Code reading it cannot tell "not
        /// sent" from an explicit 0.
        /// </summary>
        [ApiMember(Name="CompleteActionsRecordActionUri", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="CompleteActionsRecordActionUri")]
        public long RecordActionUri { get; set; }


        [ApiMember(Name="CompleteActionsCompletionDate", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="CompleteActionsCompletionDate")]
        public TrimDateTime CompletionDate { get; set; }


        /// <summary>
        /// An omitted value is false.
        /// </summary>
        [ApiMember(Name="CompleteActionsCompletePrevious", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="CompleteActionsCompletePrevious")]
        public bool CompletePrevious { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for attaching an action definition to a Record. It gives the action, its assignee,
    /// how the assignee is applied, where it is inserted, and when it starts.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Attach an action to a particular Record.")]
    [DataContract]
    public class AttachAction
        : BaseMainObjectMethod
    {
        public AttachAction()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// This member and NewAssignee are the only ones here marked IsRequired=true in the
        /// metadata. The DTO itself does not enforce either.
        /// </summary>
        [ApiMember(Name = "AttachActionActionToAttach", DataType = "integer", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "AttachActionActionToAttach")]
        public ActionDefRef ActionToAttach { get; set; }


        [ApiMember(Name = "AttachActionNewAssignee", DataType = "integer", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "AttachActionNewAssignee")]
        public LocationRef NewAssignee { get; set; }


        /// <summary>
        /// Sent as an ActionAssignmentOption name. When omitted, it is the enum's zero value.
        /// </summary>
        [ApiAllowableValues("AttachActionAssigneeOption", typeof(ActionAssignmentOption))]
        [ApiMember(Name = "AttachActionAssigneeOption", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "AttachActionAssigneeOption")]
        public ActionAssignmentOption AssigneeOption { get; set; }


        /// <summary>
        /// InsertPos is read with RecordActionUri below, which is 0 when not sent.
        /// </summary>
        [ApiAllowableValues("AttachActionInsertPos", typeof(ActionInsertPosition))]
        [ApiMember(Name = "AttachActionInsertPos", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "AttachActionInsertPos")]
        public ActionInsertPosition InsertPos { get; set; }


        [ApiMember(Name = "AttachActionRecordActionUri", DataType = "integer", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "AttachActionRecordActionUri")]
        public long RecordActionUri { get; set; }


        [ApiMember(Name = "AttachActionScheduleStartDate", DataType = "object", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "AttachActionScheduleStartDate")]
        public TrimDateTime ScheduleStartDate { get; set; }

    }
        #endregion


    #region Actions

    /// <summary>
    /// Request for attaching, and creating if needed, an M365 site for a Record. All seven members
    /// are optional, and the class has no constructor that assigns TrimType.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Attach (and create if necessary) an M365 site to a Record")]
    [DataContract]
    public class AttachM365Site
        : BaseMainObjectMethod
    {

        /// <summary>
        /// FolderId and ChannelId are opaque strings here; the class does no format checking on
        /// them.
        /// </summary>
        [ApiMember(Name="AttachM365SiteFolderId", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteFolderId")]
        public string FolderId { get; set; }


        [ApiMember(Name="AttachM365SiteChannelId", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteChannelId")]
        public string ChannelId { get; set; }


        /// <summary>
        /// SitePath, SiteName, SiteId and SiteUrl are independent strings, so nothing here ties
        /// them to one another or to SiteUri.
        /// </summary>
        [ApiMember(Name="AttachM365SiteSitePath", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteSitePath")]
        public string SitePath { get; set; }


        [ApiMember(Name="AttachM365SiteSiteName", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteSiteName")]
        public string SiteName { get; set; }


        [ApiMember(Name="AttachM365SiteSiteId", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteSiteId")]
        public string SiteId { get; set; }


        [ApiMember(Name="AttachM365SiteSiteUrl", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteSiteUrl")]
        public string SiteUrl { get; set; }


        /// <summary>
        /// SiteUri (a long) and SiteUrl (a string) differ by one letter, as do their wire names
        /// AttachM365SiteSiteUri and AttachM365SiteSiteUrl. Confusing them sends a value to the
        /// wrong field.
        /// </summary>
        [ApiMember(Name="AttachM365SiteSiteUri", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="AttachM365SiteSiteUri")]
        public long SiteUri { get; set; }

    }
    #endregion

    #region Actions

    /// <summary>
    /// Request for setting a Record's status to checked out, optionally with comments and a path to
    /// save.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Set the status of the Record to checked out.")]
    [DataContract]
    public class Checkout
        : BaseMainObjectMethod
    {
        public Checkout()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// The wire name CheckoutComments keeps this member apart from UndoCheckoutComments on
        /// UndoCheckout, even though both properties are named Comments.
        /// </summary>
        [ApiMember(Name="CheckoutComments", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="CheckoutComments")]
        public string Comments { get; set; }


        /// <summary>
        /// A free-form string path with no validation in this class.
        /// </summary>
        [ApiMember(Name="CheckoutSaveCheckoutPathAs", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="CheckoutSaveCheckoutPathAs")]
        public string SaveCheckoutPathAs { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for undoing a Record checkout. Its only member is an optional comment.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Undo a previous checkout of the electronic document for this Record, disregarding any changes made since it was checked out.")]
    [DataContract]
    public class UndoCheckout
        : BaseMainObjectMethod
    {
        public UndoCheckout()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiMember(Name="UndoCheckoutComments", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="UndoCheckoutComments")]
        public string Comments { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for changing a Record's assignee: to a Location, back to Home, or to Missing, as
    /// chosen by AssigneeType.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Set the Assignee to a particular Location, back to Home or register as Missing.")]
    [DataContract]
    public class SetAssignee
        : BaseMainObjectMethod
    {
        public SetAssignee()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// The property shares its name with its enum type. C# resolves the bare name AssigneeType
        /// by context, as either the type or this property. An omitted value is the enum's zero
        /// value.
        /// </summary>
        [ApiAllowableValues("SetAssigneeAssigneeType", typeof(AssigneeType))]
        [ApiMember(Name="SetAssigneeAssigneeType", DataType="string", IsRequired=true, Verb="POST", Description="")]
        [DataMember(Name="SetAssigneeAssigneeType")]
        public AssigneeType AssigneeType { get; set; }


        /// <summary>
        /// Optional in the metadata. Whether it may be null for a given AssigneeType is not checked
        /// in this class.
        /// </summary>
        [ApiMember(Name="SetAssigneeNewAssignee", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAssigneeNewAssignee")]
        public LocationRef NewAssignee { get; set; }


        /// <summary>
        /// Both dates are optional TrimDateTime objects and may be left null.
        /// </summary>
        [ApiMember(Name="SetAssigneeDueForReturnByDate", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAssigneeDueForReturnByDate")]
        public TrimDateTime DueForReturnByDate { get; set; }


        [ApiMember(Name="SetAssigneeActualTimeChangeOccurred", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetAssigneeActualTimeChangeOccurred")]
        public TrimDateTime ActualTimeChangeOccurred { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for creating a request for a Record. It covers the type, priority, requestor,
    /// recurrence, service location, required date and notes.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Create a request for a record.")]
    [DataContract]
    public class RequestRecord
        : BaseMainObjectMethod
    {
        public RequestRecord()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// RequestType and Priority are sent as enum names. When omitted, each is its enum's zero
        /// value.
        /// </summary>
        [ApiAllowableValues("RequestRecordRequestType", typeof(RequestTypes))]
        [ApiMember(Name="RequestRecordRequestType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordRequestType")]
        public RequestTypes RequestType { get; set; }


        [ApiAllowableValues("RequestRecordPriority", typeof(RequestPriority))]
        [ApiMember(Name="RequestRecordPriority", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordPriority")]
        public RequestPriority Priority { get; set; }


        [ApiMember(Name="RequestRecordRequestor", DataType="integer", IsRequired=false, Verb="POST", Description="Requestor, if null will be the current user")]
        [DataMember(Name="RequestRecordRequestor")]
        public LocationRef Requestor { get; set; }


        /// <summary>
        /// Frequency is a plain int whose unit comes from FrequencyType. When omitted, it is 0, and
        /// FrequencyType is its enum's zero value.
        /// </summary>
        [ApiMember(Name="RequestRecordFrequency", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordFrequency")]
        public int Frequency { get; set; }


        [ApiAllowableValues("RequestRecordFrequencyType", typeof(DateInterval))]
        [ApiMember(Name="RequestRecordFrequencyType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordFrequencyType")]
        public DateInterval FrequencyType { get; set; }


        /// <summary>
        /// Optional end date; it stays null when not sent.
        /// </summary>
        [ApiMember(Name="RequestRecordEndDate", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordEndDate")]
        public TrimDateTime EndDate { get; set; }


        [ApiMember(Name="RequestRecordServiceLocation", DataType="integer", IsRequired=false, Verb="POST", Description="Only required for permanent pick-up requests")]
        [DataMember(Name="RequestRecordServiceLocation")]
        public LocationRef ServiceLocation { get; set; }


        [ApiMember(Name="RequestRecordDateRequired", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordDateRequired")]
        public TrimDateTime DateRequired { get; set; }


        /// <summary>
        /// Free text with no length limit imposed here.
        /// </summary>
        [ApiMember(Name="RequestRecordNotes", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RequestRecordNotes")]
        public string Notes { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for applying user labels. It derives from UserLabelBase instead of
    /// BaseMainObjectMethod and sets no TrimType of its own.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Allows for the setting of a user label.")]
    [DataContract]
    public class SetUserLabel
        : UserLabelBase
    {

        /// <summary>
        /// An array, so one request can carry several labels. The metadata still documents it as
        /// integer, and an omitted array is null.
        /// </summary>
        [ApiMember(Name="SetUserLabelUserLabelToApply", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetUserLabelUserLabelToApply")]
        public UserLabelRef[] UserLabelToApply { get; set; }


        /// <summary>
        /// Overrides the nullable FavoriteType of UserLabelBase so that it carries this class's own
        /// wire name. When omitted, it is null rather than any enum value.
        /// </summary>
        [ApiAllowableValues("SetUserLabelFavoriteType", typeof(FavoriteType))]
        [ApiMember(Name="SetUserLabelFavoriteType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetUserLabelFavoriteType")]
        public override FavoriteType? FavoriteType { get; set; }

	}

    #endregion

    #region Actions

    /// <summary>
    /// Counterpart of SetUserLabel that detaches labels, with the same base class and the same
    /// nullable FavoriteType override.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Allows for the removal of an object from a user label.")]
    [DataContract]
    public class RemoveUserLabel
        : UserLabelBase
    {
        /// <summary>
        /// An array like UserLabelToApply, so several labels can be detached in one request.
        /// </summary>
        [ApiMember(Name="RemoveUserLabelUserLabelToDetach", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RemoveUserLabelUserLabelToDetach")]
        public UserLabelRef[] UserLabelToDetach { get; set; }


        [ApiAllowableValues("RemoveUserLabelFavoriteType", typeof(FavoriteType))]
        [ApiMember(Name="RemoveUserLabelFavoriteType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RemoveUserLabelFavoriteType")]
        public override FavoriteType? FavoriteType { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for setting what a Field Definition is used for. The three overrides re-declare
    /// BaseIsUsedFor members so that they carry SetIsUsedFor-prefixed wire names and documentation.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Set the object that a Field Definition is used for.")]
    [DataContract]
    public class SetIsUsedFor
        : BaseIsUsedFor
    {
        public SetIsUsedFor()
        {
            TrimType = BaseObjectTypes.FieldDefinition;
        }

        [ApiMember(Name="SetIsUsedForIsUsedForObject", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetIsUsedForIsUsedForObject")]
        public override TrimMainObjectRef IsUsedForObject { get; set; }


        /// <summary>
        /// Takes a BaseObjectTypes name, the same enum the constructor uses for TrimType. This
        /// member describes the target object's kind, not the Field Definition itself.
        /// </summary>
        [ApiAllowableValues("SetIsUsedForIsUsedForObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name="SetIsUsedForIsUsedForObjectType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetIsUsedForIsUsedForObjectType")]
        public override BaseObjectTypes IsUsedForObjectType { get; set; }


        /// <summary>
        /// A LocationType name. When omitted, it is the enum's zero value.
        /// </summary>
        [ApiAllowableValues("SetIsUsedForIsUsedForLocationType", typeof(LocationType))]
        [ApiMember(Name="SetIsUsedForIsUsedForLocationType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetIsUsedForIsUsedForLocationType")]
        public override LocationType IsUsedForLocationType { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Mirrors SetIsUsedFor with RemoveIsUsedFor-prefixed wire names, so the two requests never
    /// share field names.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Remove the object that a Field Definition is used for.")]
    [DataContract]
    public class RemoveIsUsedFor
        : BaseIsUsedFor
    {
        public RemoveIsUsedFor()
        {
            TrimType = BaseObjectTypes.FieldDefinition;
        }

        [ApiMember(Name="RemoveIsUsedForIsUsedForObject", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RemoveIsUsedForIsUsedForObject")]
        public override TrimMainObjectRef IsUsedForObject { get; set; }


        [ApiAllowableValues("RemoveIsUsedForIsUsedForObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name="RemoveIsUsedForIsUsedForObjectType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RemoveIsUsedForIsUsedForObjectType")]
        public override BaseObjectTypes IsUsedForObjectType { get; set; }


        [ApiAllowableValues("RemoveIsUsedForIsUsedForLocationType", typeof(LocationType))]
        [ApiMember(Name="RemoveIsUsedForIsUsedForLocationType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RemoveIsUsedForIsUsedForLocationType")]
        public override LocationType IsUsedForLocationType { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for making a Record Type use a Field Definition. It overrides UserField from
    /// BaseUsesField to give it its own wire name.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Set a Field Definition to be used by a Record Type.")]
    [DataContract]
    public class SetUsesField
        : BaseUsesField
    {
        public SetUsesField()
        {
            TrimType = BaseObjectTypes.RecordType;
        }


        [ApiMember(Name="SetUsesFieldUserField", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetUsesFieldUserField")]
        public override FieldDefinitionRef UserField { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Counterpart of SetUsesField with the same override pattern and a RemoveUsesField prefix.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Remove a Field Definition to be used by a Record Type.")]
    [DataContract]
    public class RemoveUsesField
        : BaseUsesField
    {
        public RemoveUsesField()
        {
            TrimType = BaseObjectTypes.RecordType;
        }

        [ApiMember(Name="RemoveUsesFieldUserField", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="RemoveUsesFieldUserField")]
        public override FieldDefinitionRef UserField { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for toggling one audit event in the active audit event log. The constructor targets
    /// BaseObjectTypes.RecordType.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Turns on or off the logging of the nominated event within the active audit event log")]
    [DataContract]
    public class EnableOneActiveAuditEvent
        : BaseMainObjectMethod
    {
        public EnableOneActiveAuditEvent()
        {
            TrimType = BaseObjectTypes.RecordType;
        }

        /// <summary>
        /// Sent as an Events name. When omitted, it is the enum's zero value.
        /// </summary>
        [ApiAllowableValues("EnableOneActiveAuditEventactiveAuditEventType", typeof(Events))]
        [ApiMember(Name="EnableOneActiveAuditEventactiveAuditEventType", DataType="string", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="EnableOneActiveAuditEventactiveAuditEventType")]
        public Events activeAuditEventType { get; set; }


        /// <summary>
        /// A request that leaves this out sends false.
        /// </summary>
        [ApiMember(Name="EnableOneActiveAuditEventisEnabled", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="EnableOneActiveAuditEventisEnabled")]
        public bool isEnabled { get; set; }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Carries no members of its own; any data it sends comes from BaseMainObjectMethod. Its
    /// constructor also targets BaseObjectTypes.RecordType.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Turns on the the logging of all events within the active audit event log")]
    [DataContract]
    public class EnableAllActiveAuditEvents
        : BaseMainObjectMethod
    {
        public EnableAllActiveAuditEvents()
        {
            TrimType = BaseObjectTypes.RecordType;
        }

    }

    #endregion

    #region Actions

    /// <summary>
    /// Request for setting a Record's home Location, optionally also setting the assignee and a
    /// home space.
    /// </summary>
    [MainActionRoute]
    [Api(Description = "Set the home Location for this Record.")]
    [DataContract]
    public class SetHomeLocation
        : BaseMainObjectMethod
    {
        public SetHomeLocation()
        {
            TrimType = BaseObjectTypes.Record;
        }

        [ApiMember(Name="SetHomeLocationNewHomeLocation", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetHomeLocationNewHomeLocation")]
        public LocationRef NewHomeLocation { get; set; }


        /// <summary>
        /// Omitted, this is false, so only the home location is requested to change.
        /// </summary>
        [ApiMember(Name="SetHomeLocationNewHomeAlsoSetAssignee", DataType="boolean", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetHomeLocationNewHomeAlsoSetAssignee")]
        public bool NewHomeAlsoSetAssignee { get; set; }


        /// <summary>
        /// An optional space reference, documented as integer like the other references here.
        /// </summary>
        [ApiMember(Name="SetHomeLocationNewHomeSpace", DataType="integer", IsRequired=false, Verb="POST", Description="")]
        [DataMember(Name="SetHomeLocationNewHomeSpace")]
        public SpaceRef NewHomeSpace { get; set; }

    }

    #endregion

}
