/*
 * Defines the body a client POSTs to /MeetingDocument to update a document attached to a meeting:
 * its type, edit status, name, order number and the record it points to. Every property getter
 * passes its private field and a PropertyIds key to the inherited setPropertyValue helper, stores
 * what comes back in that same field and returns it. A read can therefore change the stored value,
 * while a setter only stores what it is given. The getTrimType override supplies the
 * BaseObjectTypes value that the inherited base class asks for.
 */
using ServiceStack;
using System.Collections.ObjectModel; //for read-only collections
using System.Runtime.Serialization;
using System.Diagnostics; //for debugger

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// ServiceStack binds a POST on this route to this DTO, and clients must use the DataMember
    /// names, not the C# property names, as the JSON keys.
    /// </summary>
    [Route("/MeetingDocument", "POST")]
    [Api("Update a MeetingDocument object.", BodyParameter = 0)]
    [DataContract]
    public class MeetingDocument : TrimChildObject
    {
        private TrimProperty<MeetingDocumentType> _documentType;

        private TrimStringProperty _editStatus;

        private TrimStringProperty _name;

        private TrimProperty<int> _orderNumber;

        private RecordRef _recordReference;
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MeetingDocument; }

        /// <summary>
        /// the type of document associated with an meeting
        /// </summary>
        [DataMember(Name = "MeetingDocumentDocumentType")]
        [ApiMember(Name = "MeetingDocumentDocumentType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("MeetingDocumentDocumentType", typeof(MeetingDocumentType))]
        public TrimProperty<MeetingDocumentType> DocumentType
        {
            get
            {
                // Writing the helper's result back into the field matters: it replaces anything
                // the setter stored, and the next read passes that result back in as the current
                // value.
                _documentType = this.setPropertyValue(_documentType, PropertyIds.MeetingDocumentDocumentType);
                return _documentType;
            }
            set { _documentType = value; }
        }

        /// <summary>
        /// With Verb set to GET, this member is documented only for GET, so edit status is listed
        /// as data to read back rather than as an input to this POST.
        /// </summary>
        [DataMember(Name = "MeetingDocumentEditStatus")]
        [ApiMember(Name = "MeetingDocumentEditStatus", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty EditStatus
        {
            get
            {
                _editStatus = this.setPropertyValue(_editStatus, PropertyIds.MeetingDocumentEditStatus);
                return _editStatus;
            }
            set { _editStatus = value; }
        }

        [DataMember(Name = "MeetingDocumentName")]
        [ApiMember(Name = "MeetingDocumentName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Name
        {
            get
            {
                _name = this.setPropertyValue(_name, PropertyIds.MeetingDocumentName);
                return _name;
            }
            set { _name = value; }
        }

        [DataMember(Name = "MeetingDocumentOrderNumber")]
        [ApiMember(Name = "MeetingDocumentOrderNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> OrderNumber
        {
            get
            {
                _orderNumber = this.setPropertyValue(_orderNumber, PropertyIds.MeetingDocumentOrderNumber);
                return _orderNumber;
            }
            set { _orderNumber = value; }
        }

        /// <summary>
        /// RecordReference is the only member documented as required, and it is described as an
        /// object because RecordRef is a reference rather than a scalar.
        /// </summary>
        [DataMember(Name = "MeetingDocumentRecordReference")]
        [ApiMember(Name = "MeetingDocumentRecordReference", DataType = "object", IsRequired = true)]
        public RecordRef RecordReference
        {
            get
            {
                _recordReference = this.setPropertyValue(_recordReference, PropertyIds.MeetingDocumentRecordReference);
                return _recordReference;
            }
            set { _recordReference = value; }
        }
    }
}
