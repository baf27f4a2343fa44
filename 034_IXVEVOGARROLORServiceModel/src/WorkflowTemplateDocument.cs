/*
 * Defines the WorkflowTemplateDocument request DTO, bound to a POST route and serialized through
 * DataContract. Its four members are DocumentId, PlaceholderType, Record and Title. Each getter
 * passes its field and a WorkflowTemplateDocument-prefixed PropertyIds entry to the inherited
 * setPropertyValue, stores the result in the field and returns it, while each setter assigns the
 * field directly. PlaceholderType reuses the WorkflowDocumentPlaceholderType enum from
 * WorkflowDocument, so a change to that enum affects both classes.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a workflow template document.
    /// </summary>
    [Route("/WorkflowTemplateDocument", "POST")]
    [Api("Update a WorkflowTemplateDocument object.", BodyParameter = 0)]
    [DataContract]
    public class WorkflowTemplateDocument : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // DocumentId
        private TrimStringProperty _documentId;
        /// <summary>
        /// DocumentId property value.
        /// </summary>
        [ApiMember(Name = "WorkflowTemplateDocumentDocumentId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "WorkflowTemplateDocumentDocumentId")]
        public TrimStringProperty DocumentId { get { _documentId = setPropertyValue<TrimStringProperty>(_documentId, PropertyIds.WorkflowTemplateDocumentDocumentId); return _documentId; } set { _documentId = value; } }

        // Placeholder Type
        private TrimProperty<WorkflowDocumentPlaceholderType> _placeholderType;
        /// <summary>
        /// Placeholder type (read-only).
        /// </summary>
        [ApiMember(Name = "WorkflowTemplateDocumentPlaceholderType", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("WorkflowTemplateDocumentPlaceholderType", typeof(WorkflowDocumentPlaceholderType))]
        [DataMember(Name = "WorkflowTemplateDocumentPlaceholderType")]
        public TrimProperty<WorkflowDocumentPlaceholderType> PlaceholderType { get { _placeholderType = setPropertyValue<TrimProperty<WorkflowDocumentPlaceholderType>>(_placeholderType, PropertyIds.WorkflowTemplateDocumentPlaceholderType); return _placeholderType; } set { _placeholderType = value; } }

        // Record
        private RecordRef _record;
        /// <summary>
        /// Record attachment.        
        /// </summary>
        [ApiMember(Name = "WorkflowTemplateDocumentRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "WorkflowTemplateDocumentRecord")]
        public RecordRef Record { get { _record = setPropertyValue<RecordRef>(_record, PropertyIds.WorkflowTemplateDocumentRecord); return _record; } set { _record = value; } }

        // Title
        private TrimStringProperty _title;
        /// <summary>
        /// Title specification.
        /// </summary>
        [ApiMember(Name = "WorkflowTemplateDocumentTitle", DataType = "string", IsRequired = true)]
        [DataMember(Name = "WorkflowTemplateDocumentTitle")]
        public TrimStringProperty Title { get { _title = setPropertyValue<TrimStringProperty>(_title, PropertyIds.WorkflowTemplateDocumentTitle); return _title; } set { _title = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// The override returns BaseObjectTypes.WorkflowTemplateDocument, not WorkflowDocument,
        /// even though both classes hold the same four members. The returned member, the DataMember
        /// names and the PropertyIds entries are the only things that tell the two classes apart to
        /// code that uses them. Title is marked IsRequired, and the other three members are shown
        /// for GET only.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.WorkflowTemplateDocument; }
        #endregion
    }
}
