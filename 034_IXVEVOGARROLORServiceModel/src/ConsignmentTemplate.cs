/*
 * Describes the ConsignmentTemplate resource that clients POST to /ConsignmentTemplate to update,
 * answered with a ConsignmentTemplatesResponse. Each data field lives in a private backing field.
 * Its getter hands that field and a property key to the inherited setPropertyValue and keeps what
 * comes back, so reads go through that base call while setters only store. Four action properties
 * let the same POST carry label and ordering operations alongside the field values. Serialized
 * names carry a ConsignmentTemplate prefix, so the wire names differ from the C# property names.
 */
using ServiceStack;
using System.Runtime.Serialization;
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The POST route takes the whole object as the request body, and
    /// IReturn&lt;ConsignmentTemplatesResponse&gt; tells ServiceStack typed clients which response
    /// type to deserialize.
    /// </summary>
    [DataContract]
    [Api("Update a ConsignmentTemplate object.", BodyParameter = 0)]
    [Route("/ConsignmentTemplate", "POST")]
    public class ConsignmentTemplate : TrimMainObject, IReturn<ConsignmentTemplatesResponse>
    {


        /// <summary>
        /// Supplies the BaseObjectTypes value for this class through the protected hook declared on
        /// TrimMainObject.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ConsignmentTemplate; }


        /// <summary>
        /// Optional action that stays null unless the client sends it. The MainObjectActionProperty
        /// and MainActionRoute markers set it apart from the data fields below, which go through
        /// setPropertyValue instead.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(DataType = "object", IsRequired = false, Name = "SetUserLabel", Verb = "POST", Description="Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Same shape as SetUserLabel, but it carries a RemoveUserLabel request, whose own route
        /// names the label and the object to take it off.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(DataType = "object", IsRequired = false, Name = "RemoveUserLabel", Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }


        /// <summary>
        /// Carries the favorites reordering request. That type is routed as a PATCH on its own, but
        /// here it rides inside the POST body as an optional member.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(DataType = "object", IsRequired = false, Name = "ChangePositionWithinFavorites", Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites{ get; set; }


        /// <summary>
        /// Carries the label reordering request in the same way; the nested object holds both the
        /// label URI and the MainId that its own route would otherwise bind.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(DataType = "object", IsRequired = false, Name = "ChangePositionWithinUserLabel", Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }



        /// <summary>
        /// The wire name ConsignmentTemplateAllowOnHold comes from the DataMember and ApiMember
        /// Name strings, not from the C# name AllowOnHold. Renaming the property leaves the JSON
        /// key unchanged, while editing those strings changes the contract.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAllowOnHold")]
        [ApiMember(Name = "ConsignmentTemplateAllowOnHold", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowOnHold
        {
            get
            {
                // Every read passes the current field and its PropertyIds key to setPropertyValue
                // and stores the result back. A value assigned through the setter is therefore
                // what setPropertyValue receives on the next read.
                _allowOnHold = setPropertyValue(_allowOnHold, PropertyIds.ConsignmentTemplateAllowOnHold);
                // Returns the field just written, so the caller gets the same instance that later
                // reads will pass back to setPropertyValue.
                return _allowOnHold;
            }
            set
            {
                // The setter only stores; no lookup or check runs until the getter is next called.
                _allowOnHold = value;
            }
        }
        /// <summary>
        /// Backing field shared by the getter and setter. It stays null until it is assigned or
        /// until a read stores what setPropertyValue returns.
        /// </summary>
        private TrimProperty<Boolean> _allowOnHold;


        /// <summary>
        /// Follows the same pattern as AllowOnHold: a prefixed wire name, boolean in the API
        /// metadata, and a value kept through setPropertyValue.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAllowOutsideSchedule")]
        [ApiMember(Name = "ConsignmentTemplateAllowOutsideSchedule", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AllowOutsideSchedule
        {
            get
            {
                _allowOutsideSchedule = setPropertyValue(_allowOutsideSchedule, PropertyIds.ConsignmentTemplateAllowOutsideSchedule);
                return _allowOutsideSchedule;
            }
            set
            {
                _allowOutsideSchedule = value;
            }
        }
        private TrimProperty<Boolean> _allowOutsideSchedule;


        /// <summary>
        /// LocationRef is documented as an object rather than as a TrimProperty wrapper. It still
        /// passes through setPropertyValue the same way, so that base method has to accept this
        /// type as well.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateArchivist")]
        [ApiMember(Name = "ConsignmentTemplateArchivist", DataType = "object", IsRequired = false)]
        public LocationRef Archivist
        {
            get
            {
                _archivist = setPropertyValue(_archivist, PropertyIds.ConsignmentTemplateArchivist);
                return _archivist;
            }
            set
            {
                // Assigning null here clears the stored value, and the next read hands null to
                // setPropertyValue again.
                _archivist = value;
            }
        }
        private LocationRef _archivist;


        /// <summary>
        /// AuthenticateApprovals, SignedApprovals, OwnerApproval and UseOwnerAdminForApproval are
        /// separate flags; this class enforces no rule between them.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAuthenticateApprovals")]
        [ApiMember(Name = "ConsignmentTemplateAuthenticateApprovals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AuthenticateApprovals
        {
            get
            {
                _authenticateApprovals = setPropertyValue(_authenticateApprovals, PropertyIds.ConsignmentTemplateAuthenticateApprovals);
                return _authenticateApprovals;
            }
            set
            {
                _authenticateApprovals = value;
            }
        }
        private TrimProperty<Boolean> _authenticateApprovals;


        [DataMember(Name = "ConsignmentTemplateAutoRenderToPDF")]
        [ApiMember(Name = "ConsignmentTemplateAutoRenderToPDF", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> AutoRenderToPDF
        {
            get
            {
                _autoRenderToPDF = setPropertyValue(_autoRenderToPDF, PropertyIds.ConsignmentTemplateAutoRenderToPDF);
                return _autoRenderToPDF;
            }
            set
            {
                _autoRenderToPDF = value;
            }
        }
        private TrimProperty<Boolean> _autoRenderToPDF;


        [DataMember(Name = "ConsignmentTemplateBasicRecordsOnly")]
        [ApiMember(Name = "ConsignmentTemplateBasicRecordsOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> BasicRecordsOnly
        {
            get
            {
                _basicRecordsOnly = setPropertyValue(_basicRecordsOnly, PropertyIds.ConsignmentTemplateBasicRecordsOnly);
                return _basicRecordsOnly;
            }
            set
            {
                _basicRecordsOnly = value;
            }
        }
        private TrimProperty<Boolean> _basicRecordsOnly;


        /// <summary>
        /// ApiAllowableValues lists the TriggerRounding enum members as the permitted strings in
        /// the API description, which fits the string DataType given for this enum-typed wrapper.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateCutoffRounding")]
        [ApiMember(Name = "ConsignmentTemplateCutoffRounding", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentTemplateCutoffRounding", typeof(TriggerRounding))]
        public TrimProperty<TriggerRounding> CutoffRounding
        {
            get
            {
                _cutoffRounding = setPropertyValue(_cutoffRounding, PropertyIds.ConsignmentTemplateCutoffRounding);
                return _cutoffRounding;
            }
            set
            {
                _cutoffRounding = value;
            }
        }
        private TrimProperty<TriggerRounding> _cutoffRounding;


        /// <summary>
        /// Marked IsRequired in the API metadata, as NumberPrefix is, but nothing in this class
        /// checks that a value was supplied.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateDescription")]
        [ApiMember(Name = "ConsignmentTemplateDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.ConsignmentTemplateDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        private TrimStringProperty _description;


        /// <summary>
        /// Allowed values come from ConsignmentDisposalType. This member's ApiMember entry names
        /// the GET verb, while the other data fields name none.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateDisposalMethod")]
        [ApiMember(Name = "ConsignmentTemplateDisposalMethod", DataType ="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("ConsignmentTemplateDisposalMethod", typeof(ConsignmentDisposalType))]
        public TrimProperty<ConsignmentDisposalType> DisposalMethod
        {
            get
            {
                _disposalMethod = setPropertyValue(_disposalMethod, PropertyIds.ConsignmentTemplateDisposalMethod);
                return _disposalMethod;
            }
            set
            {
                _disposalMethod = value;
            }
        }
        private TrimProperty<ConsignmentDisposalType> _disposalMethod;


        [DataMember(Name = "ConsignmentTemplateExcludeXDMSRecords")]
        [ApiMember(Name = "ConsignmentTemplateExcludeXDMSRecords", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ExcludeXDMSRecords
        {
            get
            {
                _excludeXDMSRecords = setPropertyValue(_excludeXDMSRecords, PropertyIds.ConsignmentTemplateExcludeXDMSRecords);
                return _excludeXDMSRecords;
            }
            set
            {
                _excludeXDMSRecords = value;
            }
        }
        private TrimProperty<Boolean> _excludeXDMSRecords;


        /// <summary>
        /// The four text fields here, Description, FilterString, NumberPrefix and QueryString, use
        /// TrimStringProperty rather than a TrimProperty of string.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateFilterString")]
        [ApiMember(Name = "ConsignmentTemplateFilterString", DataType = "string", IsRequired = false)]
        public TrimStringProperty FilterString
        {
            get
            {
                _filterString = setPropertyValue(_filterString, PropertyIds.ConsignmentTemplateFilterString);
                return _filterString;
            }
            set
            {
                _filterString = value;
            }
        }
        private TrimStringProperty _filterString;


        [DataMember(Name = "ConsignmentTemplateKeepTransferredDocuments")]
        [ApiMember(Name = "ConsignmentTemplateKeepTransferredDocuments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> KeepTransferredDocuments
        {
            get
            {
                _keepTransferredDocuments = setPropertyValue(_keepTransferredDocuments, PropertyIds.ConsignmentTemplateKeepTransferredDocuments);
                return _keepTransferredDocuments;
            }
            set
            {
                _keepTransferredDocuments = value;
            }
        }
        private TrimProperty<Boolean> _keepTransferredDocuments;


        [DataMember(Name = "ConsignmentTemplateNeedsTransferAck")]
        [ApiMember(Name = "ConsignmentTemplateNeedsTransferAck", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> NeedsTransferAck
        {
            get
            {
                _needsTransferAck = setPropertyValue(_needsTransferAck, PropertyIds.ConsignmentTemplateNeedsTransferAck);
                return _needsTransferAck;
            }
            set
            {
                _needsTransferAck = value;
            }
        }
        private TrimProperty<Boolean> _needsTransferAck;


        /// <summary>
        /// The second field marked required in the API metadata, alongside Description.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateNumberPrefix")]
        [ApiMember(Name = "ConsignmentTemplateNumberPrefix", DataType = "string", IsRequired = true)]
        public TrimStringProperty NumberPrefix
        {
            get
            {
                // NumberPrefix reads go through the same call; the IsRequired flag does not change
                // how the getter behaves.
                _numberPrefix = setPropertyValue(_numberPrefix, PropertyIds.ConsignmentTemplateNumberPrefix);
                return _numberPrefix;
            }
            set
            {
                _numberPrefix = value;
            }
        }
        private TrimStringProperty _numberPrefix;


        [DataMember(Name = "ConsignmentTemplateOnlyScheduledDisposal")]
        [ApiMember(Name = "ConsignmentTemplateOnlyScheduledDisposal", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> OnlyScheduledDisposal
        {
            get
            {
                _onlyScheduledDisposal = setPropertyValue(_onlyScheduledDisposal, PropertyIds.ConsignmentTemplateOnlyScheduledDisposal);
                return _onlyScheduledDisposal;
            }
            set
            {
                _onlyScheduledDisposal = value;
            }
        }
        private TrimProperty<Boolean> _onlyScheduledDisposal;


        [DataMember(Name = "ConsignmentTemplateOwnerApproval")]
        [ApiMember(Name = "ConsignmentTemplateOwnerApproval", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> OwnerApproval
        {
            get
            {
                _ownerApproval = setPropertyValue(_ownerApproval, PropertyIds.ConsignmentTemplateOwnerApproval);
                return _ownerApproval;
            }
            set
            {
                _ownerApproval = value;
            }
        }
        private TrimProperty<Boolean> _ownerApproval;


        [DataMember(Name = "ConsignmentTemplateQueryString")]
        [ApiMember(Name = "ConsignmentTemplateQueryString", DataType = "string", IsRequired = false)]
        public TrimStringProperty QueryString
        {
            get
            {
                _queryString = setPropertyValue(_queryString, PropertyIds.ConsignmentTemplateQueryString);
                return _queryString;
            }
            set
            {
                _queryString = value;
            }
        }
        private TrimStringProperty _queryString;


        /// <summary>
        /// With CutoffRounding and DisposalMethod, this is one of three enum-backed members whose
        /// allowed values are listed from the enum type.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateReportLayoutType")]
        [ApiMember(Name = "ConsignmentTemplateReportLayoutType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentTemplateReportLayoutType", typeof(ConsignmentReportLayoutType))]
        public TrimProperty<ConsignmentReportLayoutType> ReportLayoutType
        {
            get
            {
                _reportLayoutType = setPropertyValue(_reportLayoutType, PropertyIds.ConsignmentTemplateReportLayoutType);
                return _reportLayoutType;
            }
            set
            {
                _reportLayoutType = value;
            }
        }
        private TrimProperty<ConsignmentReportLayoutType> _reportLayoutType;


        [DataMember(Name = "ConsignmentTemplateSelectingTopContainers")]
        [ApiMember(Name = "ConsignmentTemplateSelectingTopContainers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SelectingTopContainers
        {
            get
            {
                // Each read calls setPropertyValue afresh, so reading several of these flags
                // repeats the base call every time.
                _selectingTopContainers = setPropertyValue(_selectingTopContainers, PropertyIds.ConsignmentTemplateSelectingTopContainers);
                return _selectingTopContainers;
            }
            set
            {
                _selectingTopContainers = value;
            }
        }
        private TrimProperty<Boolean> _selectingTopContainers;


        [DataMember(Name = "ConsignmentTemplateSignedApprovals")]
        [ApiMember(Name = "ConsignmentTemplateSignedApprovals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> SignedApprovals
        {
            get
            {
                _signedApprovals = setPropertyValue(_signedApprovals, PropertyIds.ConsignmentTemplateSignedApprovals);
                return _signedApprovals;
            }
            set
            {
                _signedApprovals = value;
            }
        }
        private TrimProperty<Boolean> _signedApprovals;


        /// <summary>
        /// The second LocationRef member after Archivist; both depend on setPropertyValue accepting
        /// a LocationRef rather than a TrimProperty wrapper.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateTransferLocation")]
        [ApiMember(Name = "ConsignmentTemplateTransferLocation", DataType = "object", IsRequired = false)]
        public LocationRef TransferLocation
        {
            get
            {
                _transferLocation = setPropertyValue(_transferLocation, PropertyIds.ConsignmentTemplateTransferLocation);
                return _transferLocation;
            }
            set
            {
                _transferLocation = value;
            }
        }
        private LocationRef _transferLocation;


        [DataMember(Name = "ConsignmentTemplateUseOwnerAdminForApproval")]
        [ApiMember(Name = "ConsignmentTemplateUseOwnerAdminForApproval", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> UseOwnerAdminForApproval
        {
            get
            {
                _useOwnerAdminForApproval = setPropertyValue(_useOwnerAdminForApproval, PropertyIds.ConsignmentTemplateUseOwnerAdminForApproval);
                return _useOwnerAdminForApproval;
            }
            set
            {
                _useOwnerAdminForApproval = value;
            }
        }
        private TrimProperty<Boolean> _useOwnerAdminForApproval;


        [DataMember(Name = "ConsignmentTemplateUseScheduleTransferLocation")]
        [ApiMember(Name = "ConsignmentTemplateUseScheduleTransferLocation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> UseScheduleTransferLocation
        {
            get
            {
                // Same getter steps as the other flags, with only the field and the PropertyIds
                // key changing. Each getter must pair its own field with its own key, because the
                // field is overwritten with whatever comes back.
                _useScheduleTransferLocation = setPropertyValue(_useScheduleTransferLocation, PropertyIds.ConsignmentTemplateUseScheduleTransferLocation);
                return _useScheduleTransferLocation;
            }
            set
            {
                _useScheduleTransferLocation = value;
            }
        }
        private TrimProperty<Boolean> _useScheduleTransferLocation;



        /// <summary>
        /// Unlike every other data field, this one has no ApiMember entry and its wire name carries
        /// no ConsignmentTemplate prefix.
        /// </summary>
        [DataMember(Name = "ShouldCheckForIssue")]
        public DisposalIssuesDictionary ShouldCheckForIssue
        {
            get
            {
                // The key is the literal string ShouldCheckForIssue, not a PropertyIds value, so a
                // string-keyed setPropertyValue is used. The spelling must match exactly, since no
                // constant guards it.
                _shouldCheckForIssue = setPropertyValue(_shouldCheckForIssue, "ShouldCheckForIssue");
                return _shouldCheckForIssue;
            }
            set
            {
                _shouldCheckForIssue = value;
            }
        }
        /// <summary>
        /// Backing field for the disposal issue dictionary. Like the others, it stays null until it
        /// is assigned or until a read stores what setPropertyValue returns.
        /// </summary>
        private DisposalIssuesDictionary _shouldCheckForIssue;

    }

}
