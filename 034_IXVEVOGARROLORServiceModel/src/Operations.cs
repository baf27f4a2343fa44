/*
 * Declares ServiceStack request DTOs, one per action that can be run against a stored object, each
 * a data contract whose parameters are documented as POST fields. Every class derives from
 * BaseMainObjectMethod, and its constructor assigns the inherited TrimType a BaseObjectTypes
 * member, so one instance tags the request with an object kind and carries the action's
 * parameters. Parameters travel only through DataMember properties whose serialized names are
 * prefixed with the class name. Matching ApiMember attributes publish the same names, types and
 * required flags to the API metadata. The classes hold no logic of their own.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only properties marked DataMember go on the
    /// wire; a property added here without DataMember would silently be left out of requests.
    /// </summary>
    [MainActionRoute]
    [Api("Transfers the electronic document attached to this record from its current storage location to a new electronic store.")]
    [DataContract]
    public class TransferStorage : BaseMainObjectMethod
    {
        /// <summary>
        /// Because the constructor sets TrimType, a caller who builds the request with new gets
        /// Record without assigning it.
        /// </summary>
        public TransferStorage()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// The metadata documents this as an integer while the property holds an
        /// ElectronicStoreRef. The DataMember name, not the C# property name, is the serialized
        /// key, so renaming the property leaves the wire contract unchanged.
        /// </summary>
        [ApiMember(Name = "TransferStorageNewDocumentStore", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "TransferStorageNewDocumentStore")]
        public ElectronicStoreRef NewDocumentStore { get; set; }
        /// <summary>
        /// A bool defaults to false, so a body that omits this key deserializes as false even
        /// though the metadata marks it required; nothing in this class rejects the missing key.
        /// </summary>
        [ApiMember(Name = "TransferStorageTransferRevisionsAndRenditionsInSameStore", DataType = "boolean", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "TransferStorageTransferRevisionsAndRenditionsInSameStore")]
        public bool TransferRevisionsAndRenditionsInSameStore { get; set; }

    } // end TransferStorage


    /// <summary>
    /// Same target type as TransferStorage, but it carries a store id string in place of the
    /// revisions-and-renditions flag.
    /// </summary>
    [MainActionRoute]
    [Api("Transfers the electronic document attached to this record from its current storage location to a new electronic store at the specified location")]
    [DataContract]
    public class TransferStorageInPlace : BaseMainObjectMethod
    {
        public TransferStorageInPlace()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// The key is prefixed TransferStorageInPlace, so a value sent under TransferStorage's key
        /// does not bind here, even though the two properties share a C# name.
        /// </summary>
        [ApiMember(Name = "TransferStorageInPlaceNewDocumentStore", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "TransferStorageInPlaceNewDocumentStore")]
        public ElectronicStoreRef NewDocumentStore { get; set; }
        /// <summary>
        /// A string property left out of the body stays null; the required flag is only published
        /// in the metadata.
        /// </summary>
        [ApiMember(Name = "TransferStorageInPlaceNewDocumentStoreId", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "TransferStorageInPlaceNewDocumentStoreId")]
        public string NewDocumentStoreId { get; set; }

    } // end TransferStorageInPlace


    /// <summary>
    /// Same two fields as TransferStorageInPlace, but the constructor sets Revision instead of
    /// Record, and both keys carry this class's own prefix.
    /// </summary>
    [MainActionRoute]
    [Api("Transfers the electronic document attached to this revision from its current storage location to a new electronic store at the specified location")]
    [DataContract]
    public class TransferRevisionStorageInPlace : BaseMainObjectMethod
    {
        /// <summary>
        /// Revision is the only TrimType set to that value in this namespace; every other storage
        /// transfer here sets Record.
        /// </summary>
        public TransferRevisionStorageInPlace()
        {
            TrimType = BaseObjectTypes.Revision;
        }

        [ApiMember(Name = "TransferRevisionStorageInPlaceNewDocumentStore", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "TransferRevisionStorageInPlaceNewDocumentStore")]
        public ElectronicStoreRef NewDocumentStore { get; set; }
        [ApiMember(Name = "TransferRevisionStorageInPlaceNewDocumentStoreId", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "TransferRevisionStorageInPlaceNewDocumentStoreId")]
        public string NewDocumentStoreId { get; set; }

    } // end TransferRevisionStorageInPlace


    /// <summary>
    /// The rendition kind comes from an enum, so the API metadata can list every allowed value.
    /// </summary>
    [MainActionRoute]
    [Api("Allows you to create a request for the automatic rendering engine to make a rendition of this record.")]
    [DataContract]
    public class RequestRendition : BaseMainObjectMethod
    {
        public RequestRendition()
        {
            TrimType = BaseObjectTypes.Record;
        }

        /// <summary>
        /// ApiAllowableValues publishes the member names of RenditionType as the allowed values,
        /// and DataType string documents the enum as sent by name. If the key is missing, the
        /// property keeps default(RenditionType), the value 0.
        /// </summary>
        [ApiAllowableValues("RequestRenditionRenditionTypeRequested", typeof(RenditionType))]
        [ApiMember(Name = "RequestRenditionRenditionTypeRequested", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RequestRenditionRenditionTypeRequested")]
        public RenditionType RenditionTypeRequested { get; set; }
    } // end RequestRendition


    /// <summary>
    /// One LocationRef parameter, documented as an integer; the constructor fixes the type to
    /// Record.
    /// </summary>
    [MainActionRoute]
    [Api("Sets the creator location of this Record.")]
    [DataContract]
    public class SetCreatorLocation : BaseMainObjectMethod
    {
        public SetCreatorLocation()
        {
            TrimType = BaseObjectTypes.Record;
        }


        [ApiMember(Name = "SetCreatorLocationNewCreatorLocation", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "SetCreatorLocationNewCreatorLocation")]
        public LocationRef NewCreatorLocation { get; set; }

    }


    /// <summary>
    /// ChangeClient and ChangeMatter have the same shape: each takes one RecordRef, so both the
    /// client and the matter are addressed as records.
    /// </summary>
    [MainActionRoute]
    [Api("Change the client associated with this matter record - for use when using the client/matter feature.")]
    [DataContract]
    public class ChangeClient : BaseMainObjectMethod
    {
        public ChangeClient()
        {
            TrimType = BaseObjectTypes.Record;
        }


        [ApiMember(Name = "ChangeClientNewClient", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "ChangeClientNewClient")]
        public RecordRef NewClient { get; set; }

    }




    /// <summary>
    /// Differs from ChangeClient only in its class name, its key prefix and the name of its
    /// RecordRef property.
    /// </summary>
    [MainActionRoute]
    [Api("Change the matter associated with this record - for use when using the client/matter feature.")]
    [DataContract]
    public class ChangeMatter : BaseMainObjectMethod
    {
        public ChangeMatter()
        {
            TrimType = BaseObjectTypes.Record;
        }


        [ApiMember(Name = "ChangeMatterNewMatter", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "ChangeMatterNewMatter")]
        public RecordRef NewMatter { get; set; }

    }




    /// <summary>
    /// IReturnVoid is ServiceStack's marker for a request with no response DTO, so typed clients
    /// send it through their void-returning calls. Deactivate is the only class here that declares
    /// it, and it adds no parameters.
    /// </summary>
    [MainActionRoute]
    [Api("De-activate removes login permissions for a location, removes any outstanding record requests, removes them from access controls and removes their login user name. This function will automatically commit any changes.")]
    [DataContract]
    public class Deactivate : BaseMainObjectMethod, IReturnVoid
    {
        public Deactivate()
        {
            TrimType = BaseObjectTypes.Location;
        }

    }


    #region related locations


    /// <summary>
    /// Carries no parameters of its own; the request consists of the inherited members plus
    /// TrimType Location.
    /// </summary>
    [MainActionRoute]
    [Api("Remove all relationships.")]
    [DataContract]
    public class RemoveAllRelationships : BaseMainObjectMethod
    {
        public RemoveAllRelationships()
        {
            TrimType = BaseObjectTypes.Location;
        }

    }



    /// <summary>
    /// RemoveRelationship and RemoveRelationshipByType share one description; the by-type variant
    /// adds a LocRelationshipType, so this one identifies the relationship by related location
    /// alone.
    /// </summary>
    [MainActionRoute]
    [Api("Remove a relationship.")]
    [DataContract]
    public class RemoveRelationship : BaseMainObjectMethod
    {
        public RemoveRelationship()
        {
            TrimType = BaseObjectTypes.Location;
        }

        /// <summary>
        /// Key RemoveRelationshipRelatedLocation; RemoveRelationshipByType and AddRelationship
        /// carry the same property under their own prefixes.
        /// </summary>
        [ApiMember(Name = "RemoveRelationshipRelatedLocation", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RemoveRelationshipRelatedLocation")]
        public LocationRef RelatedLocation { get; set; }

    }



    [MainActionRoute]
    [Api("Remove a relationship.")]
    [DataContract]
    public class RemoveRelationshipByType : BaseMainObjectMethod
    {
        public RemoveRelationshipByType()
        {
            TrimType = BaseObjectTypes.Location;
        }

        [ApiMember(Name = "RemoveRelationshipByTypeRelatedLocation", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RemoveRelationshipByTypeRelatedLocation")]
        public LocationRef RelatedLocation { get; set; }

        /// <summary>
        /// The property name starts lower case and is used as it stands. Its serialized key
        /// therefore differs in case from AddRelationship's key for the same enum,
        /// AddRelationshipRelationshipType.
        /// </summary>
        [ApiAllowableValues("RemoveRelationshipByTyperelationshipType", typeof(LocRelationshipType))]
        [ApiMember(Name = "RemoveRelationshipByTyperelationshipType", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RemoveRelationshipByTyperelationshipType")]
        public LocRelationshipType relationshipType { get; set; }

    }



    /// <summary>
    /// Three parameters: the related location, the relationship kind and a default flag; the flag
    /// is false when it is omitted.
    /// </summary>
    [MainActionRoute]
    [Api("Add a relationship.")]
    [DataContract]
    public class AddRelationship : BaseMainObjectMethod
    {
        public AddRelationship()
        {
            TrimType = BaseObjectTypes.Location;
        }

        [ApiMember(Name = "AddRelationshipRelatedLocation", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "AddRelationshipRelatedLocation")]
        public LocationRef RelatedLocation { get; set; }

        /// <summary>
        /// Allowed values are the member names of LocRelationshipType, the same enum that
        /// RemoveRelationshipByType uses.
        /// </summary>
        [ApiAllowableValues("AddRelationshipRelationshipType", typeof(LocRelationshipType))]
        [ApiMember(Name = "AddRelationshipRelationshipType", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "AddRelationshipRelationshipType")]
        public LocRelationshipType RelationshipType { get; set; }

        /// <summary>
        /// An omitted key leaves this false.
        /// </summary>
        [ApiMember(Name = "AddRelationshipMakeThisTheDefaultRelationship", DataType = "boolean", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "AddRelationshipMakeThisTheDefaultRelationship")]
        public bool MakeThisTheDefaultRelationship { get; set; }

    }
    #endregion related locations


    /// <summary>
    /// Each request carries one UserPermissions value and one flag, both marked required in the
    /// metadata.
    /// </summary>
    [MainActionRoute]
    [Api("Set the permission.")]
    [DataContract]
    public class SetPermission : BaseMainObjectMethod
    {
        public SetPermission()
        {
            TrimType = BaseObjectTypes.Location;
        }

        /// <summary>
        /// Sent by enum name as the string DataType indicates; a missing key leaves the enum at its
        /// 0 value.
        /// </summary>
        [ApiAllowableValues("SetPermissionPermission", typeof(UserPermissions))]
        [ApiMember(Name = "SetPermissionPermission", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "SetPermissionPermission")]
        public UserPermissions Permission { get; set; }

        /// <summary>
        /// Defaults to false when omitted, so a body without this key is read as false.
        /// </summary>
        [ApiMember(Name = "SetPermissionTurnOn", DataType = "boolean", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "SetPermissionTurnOn")]
        public bool TurnOn { get; set; }

    }

    #region census methods

    [MainActionRoute]
    [Api("Sets the census to completed status. The completion date is set to the nominated date.")]
    [DataContract]
    public class Complete : BaseMainObjectMethod
    {
        /// <summary>
        /// Census is the type for this one action, which takes a single optional date.
        /// </summary>
        public Complete()
        {
            TrimType = BaseObjectTypes.Census;
        }

        ///<summary>The date that will be recorded as the census completion date.</summary>
        [ApiMember(Name = "CompleteCompletionDate", DataType = "object", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "CompleteCompletionDate")]
        public TrimDateTime CompletionDate { get; set; }
    }

    #endregion

    #region Consignment methods

    /// <summary>
    /// The consignment actions that follow all set TrimType Consignment; this one alone names a
    /// record to act on.
    /// </summary>
    [MainActionRoute]
    [Api("Removes the specified record from this consignment.")]
    [DataContract]
    public class RemoveRecord : BaseMainObjectMethod
    {
        public RemoveRecord()
        {
            TrimType = BaseObjectTypes.Consignment;
        }

        /// <summary>
        /// The record to drop is a RecordRef, documented as an integer.
        /// </summary>
        [ApiMember(Name = "RemoveRecordRecordToRemove", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RemoveRecordRecordToRemove")]
        public RecordRef RecordToRemove { get; set; }

    }

    /// <summary>
    /// Takes no parameters, so the whole consignment is addressed by the inherited members only.
    /// </summary>
    [MainActionRoute]
    [Api("Executes what could be a long running process to examine all records in the consignment for issue.")]
    [DataContract]
    public class RunExaminationProcess : BaseMainObjectMethod
    {
        public RunExaminationProcess()
        {
            TrimType = BaseObjectTypes.Consignment;
        }

    }

    /// <summary>
    /// Takes no parameters; the precondition in its description is not checked anywhere in this
    /// class.
    /// </summary>
    [MainActionRoute]
    [Api("Updates the consignment to indicate that archivist review activity is complete. Note, all issues need to be resolved before this can be done.")]
    [DataContract]
    public class SetArchivistReviewComplete : BaseMainObjectMethod
    {
        public SetArchivistReviewComplete()
        {
            TrimType = BaseObjectTypes.Consignment;
        }

    }

    /// <summary>
    /// Takes no parameters. The receipt date arrives later through AcknowledgeTransferReceipt,
    /// which its description places as the second step.
    /// </summary>
    [MainActionRoute]
    [Api("First step of disposal processing for Transfers - initializes the log record and sets the status of the consignment to be waiting for the acknowledgment of receipt of the consignment by the agency the data is being transferred to.")]
    [DataContract]
    public class WaitForTransferReceipt : BaseMainObjectMethod
    {
        public WaitForTransferReceipt()
        {
            TrimType = BaseObjectTypes.Consignment;
        }

    }
    /// <summary>
    /// Its only field, the receipt date, is optional.
    /// </summary>
    [MainActionRoute]
    [Api("Second step of disposal processing for Transfers - updates the consignment with the supplied receipt date and then completes the disposal operation.")]
    [DataContract]
    public class AcknowledgeTransferReceipt : BaseMainObjectMethod
    {
        public AcknowledgeTransferReceipt()
        {
            TrimType = BaseObjectTypes.Consignment;
        }

        /// <summary>
        /// Optional, structured date, the same shape as the census completion date.
        /// </summary>
        [ApiMember(Name = "AcknowledgeTransferReceiptDateTimeConsignmentReceived", DataType = "object", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "AcknowledgeTransferReceiptDateTimeConsignmentReceived")]
        public TrimDateTime DateTimeConsignmentReceived { get; set; }
    }

    /// <summary>
    /// All three parameters are marked required in the metadata; DoDisposal is the only consignment
    /// action here that names a log record type and a log container.
    /// </summary>
    [MainActionRoute]
    [Api("Performs the disposal operation for this consignment, use this for Archive or Destroy, you can also use it for Transfers that do not need to be acknowledged.")]
    [DataContract]
    public class DoDisposal : BaseMainObjectMethod
    {
        public DoDisposal()
        {
            TrimType = BaseObjectTypes.Consignment;
        }
        /// <summary>
        /// false when omitted.
        /// </summary>
        [ApiMember(Name = "DoDisposalDeleteRecordMetadata", DataType = "boolean", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "DoDisposalDeleteRecordMetadata")]
        public bool DeleteRecordMetadata { get; set; }
        /// <summary>
        /// Record type for the disposal log, sent as a RecordTypeRef documented as an integer.
        /// </summary>
        [ApiMember(Name = "DoDisposalLogRecordType", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "DoDisposalLogRecordType")]
        public RecordTypeRef LogRecordType { get; set; }
        /// <summary>
        /// The log container is a RecordRef; like LogRecordType it is published as required but not
        /// enforced here.
        /// </summary>
        [ApiMember(Name = "DoDisposalLogContainer", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "DoDisposalLogContainer")]
        public RecordRef LogContainer { get; set; }

    }

    #endregion

    #region Consignment Rejection Action methods

    /// <summary>
    /// Both rejection actions take no parameters and differ only in class name; each sets
    /// ConsignmentRejection.
    /// </summary>
    [MainActionRoute]
    [Api("Cancels the rejection of this record.")]
    [DataContract]
    public class CancelConsignmentRejection : BaseMainObjectMethod
    {
        public CancelConsignmentRejection()
        {
            TrimType = BaseObjectTypes.ConsignmentRejection;
        }

    }




    /// <summary>
    /// Same shape as CancelConsignmentRejection: no parameters, TrimType ConsignmentRejection.
    /// </summary>
    [MainActionRoute]
    [Api("Confirms the rejection of this record and removes it from the consignment.")]
    [DataContract]
    public class ConfirmConsignmentRejection : BaseMainObjectMethod
    {
        public ConfirmConsignmentRejection()
        {
            TrimType = BaseObjectTypes.ConsignmentRejection;
        }

    }


    #endregion

    #region Consignment approver methods

    /// <summary>
    /// The approver actions all set ConsignmentApprover; this one takes no parameters.
    /// </summary>
    [MainActionRoute]
    [Api("Updates the approval status of the associated record to 'Approved'.")]
    [DataContract]
    public class ApproveConsignment : BaseMainObjectMethod
    {
        public ApproveConsignment()
        {
            TrimType = BaseObjectTypes.ConsignmentApprover;
        }

    }



    [MainActionRoute]
    [Api("Updates the approval status of the associated record to 'Rejected'.")]
    [DataContract]
    public class RejectConsignment : BaseMainObjectMethod
    {
        public RejectConsignment()
        {
            TrimType = BaseObjectTypes.ConsignmentApprover;
        }

        /// <summary>
        /// Free text; a missing key leaves the string null.
        /// </summary>
        [ApiMember(Name = "RejectConsignmentReasonForRejection", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RejectConsignmentReasonForRejection")]
        public string ReasonForRejection { get; set; }

    }




    /// <summary>
    /// No parameters; the constructor sets TrimType to ConsignmentApprover.
    /// </summary>
    [MainActionRoute]
    [Api("Reverts any approval activity for the associated record.")]
    [DataContract]
    public class Reset : BaseMainObjectMethod
    {
        public Reset()
        {
            TrimType = BaseObjectTypes.ConsignmentApprover;
        }

    }



    /// <summary>
    /// Its only parameter is the new approver, given as a LocationRef.
    /// </summary>
    [MainActionRoute]
    [Api("Updates the approval status of the associated record to 'Rejected'.")]
    [DataContract]
    public class Reassign : BaseMainObjectMethod
    {
        public Reassign()
        {
            TrimType = BaseObjectTypes.ConsignmentApprover;
        }

        [ApiMember(Name = "ReassignNewApprover", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "ReassignNewApprover")]
        public LocationRef NewApprover { get; set; }

    }

    #endregion

    #region Consignment issue methods

    /// <summary>
    /// The three issue actions take no parameters; the limits stated in their descriptions are not
    /// checked in these classes.
    /// </summary>
    [MainActionRoute]
    [Api("Resolves this issue by removing the associated record from its container.  Only applies for issues that are raised for contained items.")]
    [DataContract]
    public class ResolveByRemovingRecordFromContainer : BaseMainObjectMethod
    {
        public ResolveByRemovingRecordFromContainer()
        {
            TrimType = BaseObjectTypes.ConsignmentIssue;
        }

    }

    /// <summary>
    /// Sets ConsignmentIssue like the other issue actions and adds nothing else.
    /// </summary>
    [MainActionRoute]
    [Api("Resolves this issue by removing the associated record from the consignment. Cannot be used for issues that are raised for contained items.")]
    [DataContract]
    public class ResolveByRemovingRecord : BaseMainObjectMethod
    {
        public ResolveByRemovingRecord()
        {
            TrimType = BaseObjectTypes.ConsignmentIssue;
        }

    }

    /// <summary>
    /// Another parameterless ConsignmentIssue action.
    /// </summary>
    [MainActionRoute]
    [Api("Checks if the issue is now resolved, and will remove it if that is the case. Will automatically remove any issue that is a warning.")]
    [DataContract]
    public class RemoveIfResolved : BaseMainObjectMethod
    {
        public RemoveIfResolved()
        {
            TrimType = BaseObjectTypes.ConsignmentIssue;
        }

    }

    #endregion

    #region Import-Origin methods

    /// <summary>
    /// Closes a batch identified by an OriginHistoryRef and reports its two totals.
    /// </summary>
    [MainActionRoute]
    [Api("Indicates the end of an import batch.")]
    [DataContract]
    public class EndBatch : BaseMainObjectMethod
    {
        public EndBatch()
        {
            TrimType = BaseObjectTypes.Origin;
        }

        /// <summary>
        /// The batch is referenced as an OriginHistoryRef, documented as an integer.
        /// </summary>
        [ApiMember(Name = "EndBatchBatchIdentifier", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "EndBatchBatchIdentifier")]
        public OriginHistoryRef BatchIdentifier { get; set; }

        /// <summary>
        /// Both totals are long, documented as integer, so counts beyond the 32-bit range still
        /// fit; an omitted total deserializes as 0.
        /// </summary>
        [ApiMember(Name = "EndBatchTotalRecordsCreated", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "EndBatchTotalRecordsCreated")]
        public long TotalRecordsCreated { get; set; }

        /// <summary>
        /// Same type and default as TotalRecordsCreated.
        /// </summary>
        [ApiMember(Name = "EndBatchTotalRecordsInError", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "EndBatchTotalRecordsInError")]
        public long TotalRecordsInError { get; set; }

    }

    #endregion

    #region request methods

    /// <summary>
    /// No parameters; the constructor sets TrimType to Request.
    /// </summary>
    [MainActionRoute]
    [Api("Completes the request by setting the status to complete and updating the locations of the associated record to match the expected result of processing the request.")]
    [DataContract]
    public class CompleteRequest : BaseMainObjectMethod
    {
        public CompleteRequest()
        {
            TrimType = BaseObjectTypes.Request;
        }

    }

    #endregion

    #region Workflow method

    /// <summary>
    /// LockWorkflow and UnlockWorkflow both set Workflow and take no parameters, so they differ
    /// only in class name.
    /// </summary>
    [MainActionRoute]
    [Api("")]
    [DataContract]
    public class LockWorkflow : BaseMainObjectMethod
    {
        public LockWorkflow()
        {
            TrimType = BaseObjectTypes.Workflow;
        }

    }


    /// <summary>
    /// Counterpart of LockWorkflow, with the same empty parameter set.
    /// </summary>
    [MainActionRoute]
    [Api("")]
    [DataContract]
    public class UnlockWorkflow : BaseMainObjectMethod
    {
        public UnlockWorkflow()
        {
            TrimType = BaseObjectTypes.Workflow;
        }

    }
    #endregion

    #region EmailAddress methods


    /// <summary>
    /// The three address fields are plain strings, each marked required in the metadata.
    /// </summary>
    [MainActionRoute]
    [Api("Sets up this LocEAddress object as an email LocEAddress of the nominated email address, name and type (as used in MAPI systems.)")]
    [DataContract]
    public class SetEmailAddress : BaseMainObjectMethod
    {
        public SetEmailAddress()
        {
            TrimType = BaseObjectTypes.LocationEAddress;
        }

        /// <summary>
        /// The address text is taken as given; nothing here checks its format.
        /// </summary>
        [ApiMember(Name = "SetEmailAddressEmailAddressString", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "SetEmailAddressEmailAddressString")]
        public string EmailAddressString { get; set; }
        /// <summary>
        /// Display name for the address; null if omitted.
        /// </summary>
        [ApiMember(Name = "SetEmailAddressEmailName", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "SetEmailAddressEmailName")]
        public string EmailName { get; set; }
        /// <summary>
        /// Typed as a plain string rather than an enum, so there is no ApiAllowableValues and any
        /// value deserializes; the Description gives the known codes.
        /// </summary>
        [ApiMember(Name = "SetEmailAddressEmailAddressType", DataType = "string", IsRequired = true, Verb = "POST", Description = "SMTP = Internet, EX = Exchange/Outlook, NOTES = Lotus notes, or any other string for other email address types.")]
        [DataMember(Name = "SetEmailAddressEmailAddressType")]
        public string EmailAddressType { get; set; }

    } // end SetEmailAddress


    #endregion

    #region WorkflowTemplate method


    /// <summary>
    /// Same pattern as the workflow lock pair, with TrimType WorkflowTemplate.
    /// </summary>
    [MainActionRoute]
    [Api("")]
    [DataContract]
    public class LockWorkflowTemplate : BaseMainObjectMethod
    {
        public LockWorkflowTemplate()
        {
            TrimType = BaseObjectTypes.WorkflowTemplate;
        }

    }


    /// <summary>
    /// Counterpart of LockWorkflowTemplate; no parameters.
    /// </summary>
    [MainActionRoute]
    [Api("")]
    [DataContract]
    public class UnlockWorkflowTemplate : BaseMainObjectMethod
    {
        public UnlockWorkflowTemplate()
        {
            TrimType = BaseObjectTypes.WorkflowTemplate;
        }

    }
    #endregion

    #region Hold methods

    /// <summary>
    /// The hold actions all set Hold. The records are chosen by a selection string, and the two
    /// audit flags are optional.
    /// </summary>
    [MainActionRoute]
    [Api("Adds a set of records to this hold. Provides an efficient way for adding multiple records to a hold. Returns the number of records that were added in the AddedCount property.")]
    [DataContract]
    public class AddRecordsToHold : BaseMainObjectMethod
    {
        public AddRecordsToHold()
        {
            TrimType = BaseObjectTypes.Hold;
        }

        /// <summary>
        /// The selection string is passed through as given; it is the only required field here.
        /// </summary>
        [ApiMember(Name = "AddRecordsToHoldRecordSelectionString", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "AddRecordsToHoldRecordSelectionString")]
        public string RecordSelectionString { get; set; }

        /// <summary>
        /// Optional; omitted means false, so no online audit entry is requested.
        /// </summary>
        [ApiMember(Name = "AddRecordsToHoldAddOnlineAuditEntryForEachRecord", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "AddRecordsToHoldAddOnlineAuditEntryForEachRecord")]
        public bool AddOnlineAuditEntryForEachRecord { get; set; }

        /// <summary>
        /// Optional; omitted means false, as with the online flag.
        /// </summary>
        [ApiMember(Name = "AddRecordsToHoldAddOfflineAuditEntryForEachRecord", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "AddRecordsToHoldAddOfflineAuditEntryForEachRecord")]
        public bool AddOfflineAuditEntryForEachRecord { get; set; }

    }



    /// <summary>
    /// Has no selection string, only the two audit flags, because it applies to every record on the
    /// hold.
    /// </summary>
    [MainActionRoute]
    [Api("Removes all records from this hold. Provides an efficient way for removing all records from a hold. Returns the number of records that were removed from the hold in the RemovedCount property.")]
    [DataContract]
    public class RemoveAllRecordsFromHold : BaseMainObjectMethod
    {
        public RemoveAllRecordsFromHold()
        {
            TrimType = BaseObjectTypes.Hold;
        }

        /// <summary>
        /// Omitted means false.
        /// </summary>
        [ApiMember(Name = "RemoveAllRecordsFromHoldAddOnlineAuditEntryForEachRecord", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "RemoveAllRecordsFromHoldAddOnlineAuditEntryForEachRecord")]
        public bool AddOnlineAuditEntryForEachRecord { get; set; }

        /// <summary>
        /// Omitted means false.
        /// </summary>
        [ApiMember(Name = "RemoveAllRecordsFromHoldAddOfflineAuditEntryForEachRecord", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "RemoveAllRecordsFromHoldAddOfflineAuditEntryForEachRecord")]
        public bool AddOfflineAuditEntryForEachRecord { get; set; }

    }



    /// <summary>
    /// Same three fields as AddRecordsToHold, under this class's own key prefix.
    /// </summary>
    [MainActionRoute]
    [Api("Removes a set of records from this hold. Provides an efficient way for removing multiple records from a hold. Returns the number of records that were removed from the hold in the RemovedCount property.")]
    [DataContract]
    public class RemoveRecordsFromHold : BaseMainObjectMethod
    {
        public RemoveRecordsFromHold()
        {
            TrimType = BaseObjectTypes.Hold;
        }

        /// <summary>
        /// The only required field; the audit flags below may be left out.
        /// </summary>
        [ApiMember(Name = "RemoveRecordsFromHoldRecordSelectionString", DataType = "string", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "RemoveRecordsFromHoldRecordSelectionString")]
        public string RecordSelectionString { get; set; }

        /// <summary>
        /// Omitted means false.
        /// </summary>
        [ApiMember(Name = "RemoveRecordsFromHoldAddOnlineAuditEntryForEachRecord", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "RemoveRecordsFromHoldAddOnlineAuditEntryForEachRecord")]
        public bool AddOnlineAuditEntryForEachRecord { get; set; }

        /// <summary>
        /// Omitted means false.
        /// </summary>
        [ApiMember(Name = "RemoveRecordsFromHoldAddOfflineAuditEntryForEachRecord", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "RemoveRecordsFromHoldAddOfflineAuditEntryForEachRecord")]
        public bool AddOfflineAuditEntryForEachRecord { get; set; }

    }


    #endregion

    #region SharePoint Item

    /// <summary>
    /// No parameters; the constructor sets TrimType to SharePointItem.
    /// </summary>
    [MainActionRoute]
    [Api("Reset the Synchronization flag used by the SharePoint event processor.")]
    [DataContract]
    public class ResetSynchronizationFlag : BaseMainObjectMethod
    {
        public ResetSynchronizationFlag()
        {
            TrimType = BaseObjectTypes.SharePointItem;
        }
    }



    #endregion

    #region RecordAction methods

    /// <summary>
    /// The record action methods all set RecordAction; this one takes an optional date and an
    /// optional flag.
    /// </summary>
    [MainActionRoute]
    [Api("Complete the record Action")]
    [DataContract]
    public class CompleteRecordAction : BaseMainObjectMethod
    {
        public CompleteRecordAction()
        {
            TrimType = BaseObjectTypes.RecordAction;
        }

        /// <summary>
        /// Optional, structured date; the same shape as the census CompletionDate, under its own
        /// key.
        /// </summary>
        [ApiMember(Name = "CompleteRecordActionCompletionDate", DataType = "object", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "CompleteRecordActionCompletionDate")]
        public TrimDateTime CompletionDate { get; set; }

        /// <summary>
        /// Optional bool, so it is false when omitted.
        /// </summary>
        [ApiMember(Name = "CompleteRecordActionCompletePrevious", DataType = "boolean", IsRequired = false, Verb = "POST")]
        [DataMember(Name = "CompleteRecordActionCompletePrevious")]
        public bool CompletePrevious { get; set; }
    }



    /// <summary>
    /// Takes no parameters, unlike CompleteRecordAction.
    /// </summary>
    [MainActionRoute]
    [Api("Uncomplete the record Action")]
    [DataContract]
    public class UncompleteRecordAction : BaseMainObjectMethod
    {
        public UncompleteRecordAction()
        {
            TrimType = BaseObjectTypes.RecordAction;
        }

    }


    /// <summary>
    /// The new assignee is a LocationRef, documented as an integer.
    /// </summary>
    [MainActionRoute]
    [Api("Reassign the record Action")]
    [DataContract]
    public class ReassignRecordAction : BaseMainObjectMethod
    {
        public ReassignRecordAction()
        {
            TrimType = BaseObjectTypes.RecordAction;
        }

        [ApiMember(Name = "ReassignRecordActionNewAssignee", DataType = "integer", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "ReassignRecordActionNewAssignee")]
        public LocationRef NewAssignee { get; set; }

    }



    /// <summary>
    /// One required value, the new cost.
    /// </summary>
    [MainActionRoute]
    [Api("Set the cost of a record Action")]
    [DataContract]
    public class SetRecordActionCost : BaseMainObjectMethod
    {
        public SetRecordActionCost()
        {
            TrimType = BaseObjectTypes.RecordAction;
        }

        /// <summary>
        /// The lower-case name is kept in the key as it stands. decimal holds base-10 fractions
        /// exactly, so 12.30 arrives without binary rounding. An omitted key leaves 0.
        /// </summary>
        [ApiMember(Name = "SetRecordActionCostnewCost", DataType = "number", IsRequired = true, Verb = "POST")]
        [DataMember(Name = "SetRecordActionCostnewCost")]
        public decimal newCost { get; set; }

    }


    #endregion
}
