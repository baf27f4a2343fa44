namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary> <para> A WorkflowTemplateDocument is a child object to a Workflow template (type WorkflowTemplateRef) . It records a document which is to be generated at a later point in time, dependent on the type. Someone with the appropriate rights, for example, can create a WorkflowTemplateDocument that will create a completion report at the time the Record is stopped. </para>  <para>The relationship between the WorkflowTemplateDocument and the WorkflowTemplate is similar to a document template. When a WorkflowTemplateDocument is saved, and is turned into an instance based on a created Workflow (WorkflowDocument),  but otherwise does not function like a regular document object.</para> </summary>
    [DataContract]
    public class WorkflowTemplateDocumentRef : TrimChildObject
    {
        /// <summary>
        /// The fields match WorkflowDocumentRef, but each is read under a WorkflowTemplateDocument
        /// property id.
        /// </summary>
        private TrimStringProperty _documentId;
        private TrimProperty<WorkflowDocumentPlaceholderType> _placeholderType;
        private TrimStringObject _record;
        private TrimStringProperty _title;

        /// <inheritdoc/>
        protected override BaseObjectTypes getTrimType()
        {
            // This type code must differ from the one WorkflowDocumentRef uses, or the two
            // entities would be mixed up by the base class.
            return BaseObjectTypes.WorkflowTemplateDocument;
        }

        /// <summary> <para> The 16-digit ‘object id’ of the Record that is the basis for generating this workflow document. This is an alpha-numeric system identifier for all Records. </para> </summary>
        [DataMember(Name = "WorkflowTemplateDocumentDocumentId")]
        [ApiMember(Name = "WorkflowTemplateDocumentDocumentId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentId
        {
            get
            {
                // This getter has to use the WorkflowTemplateDocument id; the WorkflowDocument id
                // with a similar name belongs to the other entity.
                this._documentId = this.setPropertyValue(this._documentId, PropertyIds.WorkflowTemplateDocumentDocumentId);
                return this._documentId;
            }

            set
            {
                this._documentId = value;
            }
        }

        /// <summary>Gets or sets the Placeholder Type for this object.</summary>
        [DataMember(Name = "WorkflowTemplateDocumentPlaceholderType")]
        [ApiAllowableValues("WorkflowTemplateDocumentPlaceholderType", typeof(WorkflowDocumentPlaceholderType))]
        [ApiMember(Name = "WorkflowTemplateDocumentPlaceholderType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<WorkflowDocumentPlaceholderType> PlaceholderType
        {
            get
            {
                // This reuses the WorkflowDocumentPlaceholderType enum, so both document entities
                // accept the same set of allowable values.
                this._placeholderType = this.setPropertyValue(this._placeholderType, PropertyIds.WorkflowTemplateDocumentPlaceholderType);
                return this._placeholderType;
            }

            set
            {
                this._placeholderType = value;
            }
        }

        /// <summary> <para> The 16-character 'Object ID' of the  TrimMainObject that is the basis for generating this workflow document (e.g. the owner TrimMainObject (RecordRef, ContainerRef etc.) of  this Workflow). If the Dataset Placeholder Type is based on a Saved Search or a Scope Set, the DSPlaceholder property will contain that search / scope id instead. </para> </summary>
        [DataMember(Name = "WorkflowTemplateDocumentRecord")]
        [ApiMember(Name = "WorkflowTemplateDocumentRecord", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Record
        {
            get
            {
                // As on WorkflowDocumentRef, this string may name a search or scope rather than a
                // record, depending on the placeholder type.
                this._record = this.setPropertyValue(this._record, PropertyIds.WorkflowTemplateDocumentRecord);
                return this._record;
            }

            set
            {
                this._record = value;
            }
        }

        /// <summary>Gets or sets the Title for this object.</summary>
        [DataMember(Name = "WorkflowTemplateDocumentTitle")]
        [ApiMember(Name = "WorkflowTemplateDocumentTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title
        {
            get
            {
                // Title is marked required, and the getter still loads it lazily whenever the
                // field is null.
                this._title = this.setPropertyValue(this._title, PropertyIds.WorkflowTemplateDocumentTitle);
                return this._title;
            }

            set
            {
                this._title = value;
            }
        }
    }
}
