using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Types.
    /// <summary>
    /// <para>I am a type of object that can be viewed and edited by the logged on user.</para>
    /// <para>I can be used to by them group records together and enforce the retention of them via DISPOSITION SCHEDULEs.</para>
    /// </summary>
    #endregion Types.
    [DataContract]
    public class ConsignmentTemplateRef : TrimMainObjectRef
    {
        /// <summary>
        /// This override ties the class to one base object type. Each PropertyIds value used below
        /// carries the ConsignmentTemplate prefix, so changing the returned type would pair these
        /// property ids with a different kind of object.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ConsignmentTemplate;
        }

        /// <summary>
        /// The DataMember name is the key on the wire and the ApiMember name is the key in the API
        /// metadata. Both carry the ConsignmentTemplate prefix and must stay identical, while the
        /// C# property name stays short. Renaming the property is safe, but renaming either
        /// attribute changes the contract seen by clients.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAllowOnHold")]
        [ApiMember(Name = "ConsignmentTemplateAllowOnHold", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowOnHold
        {
            get
            {
                // The getter writes back into the field as well as reading it. Whatever
                // setPropertyValue returns replaces the stored value, so even a plain read can
                // change what later reads and serialization see. Every getter in this class
                // follows the same pattern.
                _allowOnHold = setPropertyValue(_allowOnHold, PropertyIds.ConsignmentTemplateAllowOnHold);
                return _allowOnHold;
            }
            set
            {
                // The setter stores the value as given and does not call setPropertyValue. A value
                // assigned here is handed to setPropertyValue again on the next get, together with
                // its id, before it is returned.
                this._allowOnHold = value;
            }
        }
        private TrimProperty<bool> _allowOnHold;
        /// <summary>
        ///     <para>When a consignment is being filled, this controls when it can be done.</para>
        ///     <para>If FALSE, the current date must fall on or within the dates specified on the schedule.</para>
        ///     <para>If TRUE, the current date is irrelevant.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAllowOutsideSchedule")]
        [ApiMember(Name = "ConsignmentTemplateAllowOutsideSchedule", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowOutsideSchedule
        {
            get
            {
                // Reads pass the current field together with this member's own PropertyIds entry.
                // Copying an accessor to create a new member means both the field and the id must
                // be changed, or two properties end up sharing one value.
                _allowOutsideSchedule = setPropertyValue(_allowOutsideSchedule, PropertyIds.ConsignmentTemplateAllowOutsideSchedule);
                return _allowOutsideSchedule;
            }
            set
            {
                this._allowOutsideSchedule = value;
            }
        }
        private TrimProperty<bool> _allowOutsideSchedule;
        /// <summary>
        /// <para>I am the name of the person who should be contacted for inquiries about the consignment. May be left blank or NULL for consignments</para>
        /// <para> for new containers.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateArchivist")]
        [ApiMember(Name = "ConsignmentTemplateArchivist", DataType = "string", IsRequired = false)]
        public TrimStringObject Archivist
        {
            // Archivist and TransferLocation use TrimStringObject, while Description,
            // FilterString, NumberPrefix and QueryString use TrimStringProperty. Both are
            // published with DataType "string", so clients see the same type for either, and
            // switching one to the other alters only the server-side type.
            get
            {
                _archivist = setPropertyValue(_archivist, PropertyIds.ConsignmentTemplateArchivist);
                return _archivist;
            }
            set
            {
                this._archivist = value;
            }
        }
        private TrimStringObject _archivist;
        /// <summary>
        ///     <para>TRUE = The record folder owners must supply their HPRM logon credentials before providing their approval or rejection</para>
        ///     <para>on these consignments.</para>
        ///     <para>This authentication is used to prevent agents from performing the approvals on behalf of the actual owners.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAuthenticateApprovals")]
        [ApiMember(Name = "ConsignmentTemplateAuthenticateApprovals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AuthenticateApprovals
        {
            get
            {
                // The approval-related flags are independent bool properties:
                // AuthenticateApprovals, OwnerApproval, SignedApprovals and
                // UseOwnerAdminForApproval. This class does not check combinations of them against
                // each other.
                _authenticateApprovals = setPropertyValue(_authenticateApprovals, PropertyIds.ConsignmentTemplateAuthenticateApprovals);
                return _authenticateApprovals;
            }
            set
            {
                this._authenticateApprovals = value;
            }
        }
        private TrimProperty<bool> _authenticateApprovals;
        /// <summary>
        /// <para>When TRUE, reports will be automatically rendered to PDF, in equivalent of quick-printing without showing the report window.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateAutoRenderToPDF")]
        [ApiMember(Name = "ConsignmentTemplateAutoRenderToPDF", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoRenderToPDF
        {
            get
            {
                // This is an independent flag. No rendering takes place in this accessor.
                _autoRenderToPDF = setPropertyValue(_autoRenderToPDF, PropertyIds.ConsignmentTemplateAutoRenderToPDF);
                return _autoRenderToPDF;
            }
            set
            {
                this._autoRenderToPDF = value;
            }
        }
        private TrimProperty<bool> _autoRenderToPDF;
        /// <summary>
        ///     <para>If TRUE - Document records will not be included in Cutoff Consignment, avoiding the need to add these records as references.</para>
        ///     <para>Please note that Container ref's cannot be excluded as they are required to complete a template.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateBasicRecordsOnly")]
        [ApiMember(Name = "ConsignmentTemplateBasicRecordsOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> BasicRecordsOnly
        {
            get
            {
                // This is an independent flag. No other member is read or written when it is
                // accessed.
                _basicRecordsOnly = setPropertyValue(_basicRecordsOnly, PropertyIds.ConsignmentTemplateBasicRecordsOnly);
                return _basicRecordsOnly;
            }
            set
            {
                this._basicRecordsOnly = value;
            }
        }
        private TrimProperty<bool> _basicRecordsOnly;
        /// <summary>
        ///     <para>Specifices how date values are adjusted when one is entered using this schedule.</para>
        ///     <para>The original date may be left unrounded, set to the start (beginning) of the date given,</para>
        ///     <para>or it can be set to the end (close) of the date given.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateCutoffRounding")]
        [ApiMember(Name = "ConsignmentTemplateCutoffRounding", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentTemplateCutoffRounding", typeof(TriggerRounding))]
        public TrimProperty<TriggerRounding> CutoffRounding
        {
            // The enum-typed properties declare DataType "string", and ApiAllowableValues lists
            // the names of TriggerRounding as the accepted values. Adding or renaming an enum
            // member changes that published list without any edit here.
            get
            {
                // The rounding mode is stored here only. No date is adjusted in this accessor.
                _cutoffRounding = setPropertyValue(_cutoffRounding, PropertyIds.ConsignmentTemplateCutoffRounding);
                return _cutoffRounding;
            }
            set
            {
                this._cutoffRounding = value;
            }
        }
        private TrimProperty<TriggerRounding> _cutoffRounding;
        /// <summary>
        ///     <para>I am the description of this consignment template.</para>
        ///     <para>I can be used to identify the template to the user.</para>
        ///     <para>Whether multiple templateshave to have the same description is determined by the database property called</para>
        ///     <para>UniqueItemNames.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateDescription")]
        [ApiMember(Name = "ConsignmentTemplateDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            // Description is one of only two members marked IsRequired = true in the API metadata;
            // NumberPrefix is the other. All remaining members are optional. The attribute only
            // documents this requirement; nothing in the shown getter or setter enforces it.
            get
            {
                _description = setPropertyValue(_description, PropertyIds.ConsignmentTemplateDescription);
                return _description;
            }
            set
            {
                this._description = value;
            }
        }
        private TrimStringProperty _description;
        /// <summary>
        ///     <para>Use this to set the way container records are to be disposed of following successful completion of the transfer.</para>
        ///     <para>When NORMAL_DISPOSAL is used, the container records are disposed per the disposition schedules allocated to them.</para>
        ///     <para>When DESTROY_CONTENT is used, the contents of each  container cabinet is destroyed per the standard destruction</para>
        ///     <para>policy of the TRIM database, but the cabinet itself are not destroyed.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateDisposalMethod")]
        [ApiMember(Name = "ConsignmentTemplateDisposalMethod", DataType = "string", Verb = "GET", IsRequired = false)]
        [ApiAllowableValues("ConsignmentTemplateDisposalMethod", typeof(ConsignmentDisposalType))]
        public TrimProperty<ConsignmentDisposalType> DisposalMethod
        {
            // Among all the members here, only this one's ApiMember sets Verb = "GET". Every other
            // member leaves the verb unset, so changing or removing this setting alters only this
            // property's entry in the API metadata.
            get
            {
                // The disposal mode is stored here only. No disposal is carried out in this
                // accessor.
                _disposalMethod = setPropertyValue(_disposalMethod, PropertyIds.ConsignmentTemplateDisposalMethod);
                return _disposalMethod;
            }
            set
            {
                this._disposalMethod = value;
            }
        }
        private TrimProperty<ConsignmentDisposalType> _disposalMethod;
        /// <summary>
        /// <para>When TRUE, this transfer is to exclude all XDMS records from the transfer.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateExcludeXDMSRecords")]
        [ApiMember(Name = "ConsignmentTemplateExcludeXDMSRecords", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ExcludeXDMSRecords
        {
            get
            {
                // This is an independent flag, stored and read with its own property id.
                _excludeXDMSRecords = setPropertyValue(_excludeXDMSRecords, PropertyIds.ConsignmentTemplateExcludeXDMSRecords);
                return _excludeXDMSRecords;
            }
            set
            {
                this._excludeXDMSRecords = value;
            }
        }
        private TrimProperty<bool> _excludeXDMSRecords;
        /// <summary>
        ///     <para>I am a string that can be used to identify record or folders to add to</para>
        ///     <para>an consignment.</para>
        /// </summary>
        /// <remarks>
        ///     <para>I am a string that can be used to identify record or folders to add to</para>
        ///     <para>an consignment.</para>
        /// </remarks>
        [DataMember(Name = "ConsignmentTemplateFilterString")]
        [ApiMember(Name = "ConsignmentTemplateFilterString", DataType = "string", IsRequired = false)]
        public TrimStringProperty FilterString
        {
            get
            {
                // FilterString and QueryString are separate members with separate property ids.
                // Writing one does not change the other in this class.
                _filterString = setPropertyValue(_filterString, PropertyIds.ConsignmentTemplateFilterString);
                return _filterString;
            }
            set
            {
                this._filterString = value;
            }
        }
        private TrimStringProperty _filterString;
        /// <summary>
        /// <para>When TRUE, Markup files for the top container are retained during a consignment.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateKeepTransferredDocuments")]
        [ApiMember(Name = "ConsignmentTemplateKeepTransferredDocuments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> KeepTransferredDocuments
        {
            get
            {
                // This is an independent flag, read through setPropertyValue with its own id.
                _keepTransferredDocuments = setPropertyValue(_keepTransferredDocuments, PropertyIds.ConsignmentTemplateKeepTransferredDocuments);
                return _keepTransferredDocuments;
            }
            set
            {
                this._keepTransferredDocuments = value;
            }
        }
        private TrimProperty<bool> _keepTransferredDocuments;
        /// <summary>
        ///     <para>TRUE =  The satisfied status reports for consignments using this template</para>
        ///     <para>must be acknowledged by the record owners before the records can be disposed or actioned.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateNeedsTransferAck")]
        [ApiMember(Name = "ConsignmentTemplateNeedsTransferAck", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NeedsTransferAck
        {
            get
            {
                // This is an independent flag. Setting it does not change OwnerApproval or the
                // other approval flags in this class.
                _needsTransferAck = setPropertyValue(_needsTransferAck, PropertyIds.ConsignmentTemplateNeedsTransferAck);
                return _needsTransferAck;
            }
            set
            {
                this._needsTransferAck = value;
            }
        }
        private TrimProperty<bool> _needsTransferAck;
        /// <summary>
        ///     <para>I am the value to use when forming a DISCN number</para>
        ///     <para>The resulting consignment number will match the specified /DISCN</para>
        ///     <para>form.</para>
        /// </summary>
        /// <remarks>
        ///     <para>May be left unset</para>
        ///     <para>EG YourUserNumber-YYYY-#### is valid, and will result in</para>
        ///     <para>YourUserNumber-2024-1234</para>
        ///     <para>Where the year (YYYY) and number (####) would auto update where leaving</para>
        ///     <para>the year out will just keep using the same number.</para>
        ///     <para>Not having a number (####) in the form will result in</para>
        ///     <para>YourUserNumber-2024, each time a new consignment is created, ignoring</para>
        ///     <para>the database setting for initial piece.</para>
        /// 
        ///     <para>For an example of 2 batches being cutoff on the same day, where the second batch uses value 2024-07-02 as</para>
        ///     <para>the cut off date, these names will be used as their number prefix values respectively:</para>
        ///     <para>YourUserNumber-2024-1234</para>
        ///     <para>YourUserNumber-2024-1235</para>
        /// 
        ///     <para>The author should ensure the system's auto-increment of TRIM piece numbers will not result in overlapping piece numbers.</para>
        /// </remarks>
        [DataMember(Name = "ConsignmentTemplateNumberPrefix")]
        [ApiMember(Name = "ConsignmentTemplateNumberPrefix", DataType = "string", IsRequired = true)]
        public TrimStringProperty NumberPrefix
        {
            // This member is marked IsRequired = true in the API metadata, while its remarks say
            // it may be left unset. Nothing in this accessor checks for null or empty, so any
            // enforcement has to happen outside it.
            get
            {
                // The prefix pattern described in the remarks is stored here as an ordinary string
                // property. This class neither parses nor validates it.
                _numberPrefix = setPropertyValue(_numberPrefix, PropertyIds.ConsignmentTemplateNumberPrefix);
                return _numberPrefix;
            }
            set
            {
                this._numberPrefix = value;
            }
        }
        private TrimStringProperty _numberPrefix;
        /// <summary>
        ///     <para>When TRUE, only containers where the disposition schedule contains actions that remove the contents of the containers</para>
        ///     <para>will be selected into cutoff consignments.</para>
        ///     <para>When FALSE, all active containers will be selected.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateOnlyScheduledDisposal")]
        [ApiMember(Name = "ConsignmentTemplateOnlyScheduledDisposal", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OnlyScheduledDisposal
        {
            get
            {
                // The selection rule described in the summary is not applied here. This accessor
                // only stores and returns the flag.
                _onlyScheduledDisposal = setPropertyValue(_onlyScheduledDisposal, PropertyIds.ConsignmentTemplateOnlyScheduledDisposal);
                return _onlyScheduledDisposal;
            }
            set
            {
                this._onlyScheduledDisposal = value;
            }
        }
        private TrimProperty<bool> _onlyScheduledDisposal;
        /// <summary>
        ///     <para>TRUE = The record owners must approve all consignments which use this template before their records can be disposed or actioned.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateOwnerApproval")]
        [ApiMember(Name = "ConsignmentTemplateOwnerApproval", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OwnerApproval
        {
            get
            {
                _ownerApproval = setPropertyValue(_ownerApproval, PropertyIds.ConsignmentTemplateOwnerApproval);
                return _ownerApproval;
            }
            set
            {
                this._ownerApproval = value;
            }
        }
        private TrimProperty<bool> _ownerApproval;
        /// <summary>
        ///     <para>I am a query string that identify records or folders to add to</para>
        ///     <para>a consignment.</para>
        /// </summary>
        /// <remarks>
        ///     <para>When the process/template used to generate a consignment, uses this query, the records actioned will not be filtered by the</para>
        ///     <para>consignment type property of the filter of schedule used. However, the action code used to protect records from deletion</para>
        ///     <para>or deleted early, will still be in use.</para>
        /// </remarks>
        [DataMember(Name = "ConsignmentTemplateQueryString")]
        [ApiMember(Name = "ConsignmentTemplateQueryString", DataType = "string", IsRequired = false)]
        public TrimStringProperty QueryString
        {
            get
            {
                // The query text is stored unchanged. Any interpretation of it happens outside
                // this class.
                _queryString = setPropertyValue(_queryString, PropertyIds.ConsignmentTemplateQueryString);
                return _queryString;
            }
            set
            {
                this._queryString = value;
            }
        }
        private TrimStringProperty _queryString;
        /// <summary>
        ///     <para>When set to FULL_REPORT, prints are performed for the consignment using</para>
        ///     <para>the /report/dispconsignment/full report from the program files IXVEVO TRIM Client folder.</para>
        ///     <para>ReportLayout option of SUMMARY_REPORT uses this report /Report/DispConsinment/Summary</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateReportLayoutType")]
        [ApiMember(Name = "ConsignmentTemplateReportLayoutType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentTemplateReportLayoutType", typeof(ConsignmentReportLayoutType))]
        public TrimProperty<ConsignmentReportLayoutType> ReportLayoutType
        {
            // The allowed values for this property come from ConsignmentReportLayoutType through
            // ApiAllowableValues. The members named in the summary must exist in that enum to be
            // accepted.
            get
            {
                _reportLayoutType = setPropertyValue(_reportLayoutType, PropertyIds.ConsignmentTemplateReportLayoutType);
                return _reportLayoutType;
            }
            set
            {
                this._reportLayoutType = value;
            }
        }
        private TrimProperty<ConsignmentReportLayoutType> _reportLayoutType;
        /// <summary>
        ///     <para>When TRUE, the consignment is set to disposal selectable=TRUE and disposal reason/note/request=FALSE.</para>
        ///     <para>This automatically configures the consignment into a managed consignment, ignoring any manual changes to these.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateSelectingTopContainers")]
        [ApiMember(Name = "ConsignmentTemplateSelectingTopContainers", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SelectingTopContainers
        {
            get
            {
                // Only the flag is stored here. The settings this flag drives are not set or
                // cleared by this accessor.
                _selectingTopContainers = setPropertyValue(_selectingTopContainers, PropertyIds.ConsignmentTemplateSelectingTopContainers);
                return _selectingTopContainers;
            }
            set
            {
                this._selectingTopContainers = value;
            }
        }
        private TrimProperty<bool> _selectingTopContainers;
        /// <summary>
        ///     <para>TRUE = The record folder owners must supply their written approval on these consignments without setting the approval</para>
        ///     <para>note on the consignment.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateSignedApprovals")]
        [ApiMember(Name = "ConsignmentTemplateSignedApprovals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SignedApprovals
        {
            get
            {
                // This is an independent flag. It does not change AuthenticateApprovals or
                // OwnerApproval.
                _signedApprovals = setPropertyValue(_signedApprovals, PropertyIds.ConsignmentTemplateSignedApprovals);
                return _signedApprovals;
            }
            set
            {
                this._signedApprovals = value;
            }
        }
        private TrimProperty<bool> _signedApprovals;
        /// <summary>
        /// <para>I am the a description of the organisational unit (such as the repository or department)</para>
        /// <para>who the consigned records are being transferred to.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateTransferLocation")]
        [ApiMember(Name = "ConsignmentTemplateTransferLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject TransferLocation
        {
            get
            {
                // Like Archivist, this is held as a TrimStringObject. The value is passed through
                // setPropertyValue on every read, the same as the other members.
                _transferLocation = setPropertyValue(_transferLocation, PropertyIds.ConsignmentTemplateTransferLocation);
                return _transferLocation;
            }
            set
            {
                this._transferLocation = value;
            }
        }
        private TrimStringObject _transferLocation;
        /// <summary>
        ///     <para>When TRUE, if approvals are required for a container ref, the approval request</para>
        ///     <para>will be sent to the location owner of the administration organisational unit.</para>
        ///     <para>When FALSE approval requests will be sent to the consigned documents' owner and/or to</para>
        ///     <para>the consigned documents' location owner.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateUseOwnerAdminForApproval")]
        [ApiMember(Name = "ConsignmentTemplateUseOwnerAdminForApproval", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseOwnerAdminForApproval
        {
            get
            {
                // This is an independent flag. The routing it controls is not performed in this
                // class.
                _useOwnerAdminForApproval = setPropertyValue(_useOwnerAdminForApproval, PropertyIds.ConsignmentTemplateUseOwnerAdminForApproval);
                return _useOwnerAdminForApproval;
            }
            set
            {
                this._useOwnerAdminForApproval = value;
            }
        }
        private TrimProperty<bool> _useOwnerAdminForApproval;
        /// <summary>
        /// <para>When TRUE, the Transfer location specified on the disposition schedule will override the one set on the consignment template.</para>
        /// </summary>
        [DataMember(Name = "ConsignmentTemplateUseScheduleTransferLocation")]
        [ApiMember(Name = "ConsignmentTemplateUseScheduleTransferLocation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseScheduleTransferLocation
        {
            get
            {
                // This flag and TransferLocation are stored separately. Setting one here does not
                // clear or alter the other.
                _useScheduleTransferLocation = setPropertyValue(_useScheduleTransferLocation, PropertyIds.ConsignmentTemplateUseScheduleTransferLocation);
                return _useScheduleTransferLocation;
            }
            set
            {
                this._useScheduleTransferLocation = value;
            }
        }
        private TrimProperty<bool> _useScheduleTransferLocation;
    }
}
