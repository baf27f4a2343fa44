namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary> <para> A WorkflowDocument  is a child object to a Workflow (type WorkflowRef). A WorkflowDocument record a document to be generated at a later state, e.g. at the completion of a workflow. When a Workflow document is is setup with the place holder type of 'Create Now' the document is created when the object is saved and this in effect  acts  like  a document template for a new record. The same workflow document can be generated multiple times. WorkflowDocuments are turned it DataSet objects when extracted using DataSetExtractor aka tdmf_extact. </para>  <para> Use the functions in this class to work with Workflow Documents. They record a document which is to be generated at some future point in time, depending on their type. Someone with the appropriate rights, for example, can create a WorkflowDocument that will create a completion report at the time the Record is stopped.</para> </summary>
    [DataContract]
    public class WorkflowDocumentRef : TrimChildObject
    {
        /// <summary>
        /// These four fields mirror those of WorkflowTemplateDocumentRef; only the PropertyIds and
        /// the member names differ.
        /// </summary>
        private TrimStringProperty _documentId;
        private TrimProperty<WorkflowDocumentPlaceholderType> _placeholderType;
        private TrimStringObject _record;
        private TrimStringProperty _title;

        /// <inheritdoc/>
        protected override BaseObjectTypes getTrimType()
        {
            // This type code keeps workflow documents apart from template documents, which share
            // the same property layout.
            return BaseObjectTypes.WorkflowDocument;
        }

        /// <summary> <para>The 16 digit ‘object id’ of the Record that is the basis for generating this workflow document. This is an alpha-numeric system identifier for all Records.</para> </summary>
        [DataMember(Name = "WorkflowDocumentDocumentId")]
        [ApiMember(Name = "WorkflowDocumentDocumentId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentId
        {
            get
            {
                // The document id is held as a string because the summary describes it as
                // alpha-numeric, so it must not be parsed as a number.
                this._documentId = this.setPropertyValue(this._documentId, PropertyIds.WorkflowDocumentDocumentId);
                return this._documentId;
            }

            set
            {
                this._documentId = value;
            }
        }

        /// <summary>Gets or sets the Placeholder Type for this object.</summary>
        [DataMember(Name = "WorkflowDocumentPlaceholderType")]
        [ApiAllowableValues("WorkflowDocumentPlaceholderType", typeof(WorkflowDocumentPlaceholderType))]
        [ApiMember(Name = "WorkflowDocumentPlaceholderType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<WorkflowDocumentPlaceholderType> PlaceholderType
        {
            get
            {
                // The allowable values published for this member come from the
                // WorkflowDocumentPlaceholderType enum, so adding an enum member widens the API
                // contract.
                this._placeholderType = this.setPropertyValue(this._placeholderType, PropertyIds.WorkflowDocumentPlaceholderType);
                return this._placeholderType;
            }

            set
            {
                this._placeholderType = value;
            }
        }

        /// <summary> <para> The 16-character 'Object ID' of the  TrimMainObject that is the basis for generating this workflow document (e.g. the owner TrimMainObject (RecordRef, ContainerRef etc.) of  this Workflow). If the Dataset Placeholder Type is based on a Saved Search or a Scope Set, the DSPlaceholder property will contain that search / scope id instead. </para> </summary>
        [DataMember(Name = "WorkflowDocumentRecord")]
        [ApiMember(Name = "WorkflowDocumentRecord", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Record
        {
            get
            {
                // Record is a reference to another object carried as a string, and per the summary
                // it may hold a search or scope id instead, depending on the placeholder type.
                this._record = this.setPropertyValue(this._record, PropertyIds.WorkflowDocumentRecord);
                return this._record;
            }

            set
            {
                this._record = value;
            }
        }

        /// <summary>Gets or sets the Title for this object.</summary>
        [DataMember(Name = "WorkflowDocumentTitle")]
        [ApiMember(Name = "WorkflowDocumentTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title
        {
            get
            {
                // Title is the only member of this entity marked required in the API metadata.
                this._title = this.setPropertyValue(this._title, PropertyIds.WorkflowDocumentTitle);
                return this._title;
            }

            set
            {
                this._title = value;
            }
        }
    }
}
