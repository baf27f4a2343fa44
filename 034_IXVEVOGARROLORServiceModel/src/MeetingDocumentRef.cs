/*
 * Describes a meeting document as a serializable child object for the service API, carrying its
 * document type, edit status, name, order number and record reference as wrapped values. Each
 * getter passes its backing field and a property identifier to the inherited setPropertyValue and
 * keeps what comes back, while each setter only stores the value. DataMember names fix the wire
 * keys, and ApiMember attributes supply the ServiceStack API metadata.
 */
using System;

using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Under DataContract, the data contract serializer picks up only members marked DataMember,
    /// using the Name each one gives; for example, OrderNumber travels as
    /// MeetingDocumentOrderNumber.
    /// </summary>
    [DataContract]
    public class MeetingDocumentRef : TrimChildObject
    {
        /// <summary>Set the object's type for any URIs that require it</summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MeetingDocument;
        }

        #region fields
        /// <summary>
        /// Each backing field starts at its type's default value and is filled only by its setter
        /// or by the result of setPropertyValue in its getter.
        /// </summary>
        private TrimProperty<MeetingDocumentType> _documentType;
        private TrimStringProperty _editStatus;
        private TrimStringProperty _name;
        private TrimProperty<Int32> _orderNumber;
        private TrimStringObject _recordReference;
        #endregion

        #region properties
        #region DocumentType

        /// <summary>Wrapper for <see cref="DocumentType"/> CDataType: MeetingDocumentType</summary>
        [DataMember(Name = "MeetingDocumentDocumentType")]
        [ApiAllowableValues("MeetingDocumentDocumentType", typeof(MeetingDocumentType))]
        [ApiMember(Name = "MeetingDocumentDocumentType", DataType = "string", IsRequired = false)]
        public TrimProperty<MeetingDocumentType> DocumentType
        {
            get
            {
                // The getter writes the result of setPropertyValue back into the field before
                // returning it, so a read may replace a value assigned through the setter; every
                // getter below follows this pattern. ApiAllowableValues documents this string
                // field as taking the names of the MeetingDocumentType enum.
                _documentType = this.setPropertyValue(_documentType, PropertyIds.MeetingDocumentDocumentType);
                return _documentType;
            }
            set
            {
                // The setter stores the value as given, without a lookup by property identifier.
                _documentType = value;
            }
        }

        #endregion

        #region EditStatus

        /// <summary>Wrapper for <see cref="EditStatus"/> CDataType: String</summary>
        [DataMember(Name = "MeetingDocumentEditStatus")]
        [ApiMember(Name = "MeetingDocumentEditStatus", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty EditStatus
        {
            get
            {
                // EditStatus and Name are the only properties here whose ApiMember metadata sets
                // Verb to GET; the other three set no verb.
                _editStatus = this.setPropertyValue(_editStatus, PropertyIds.MeetingDocumentEditStatus);
                return _editStatus;
            }
            set
            {
                _editStatus = value;
            }
        }

        #endregion

        #region Name

        /// <summary>Wrapper for <see cref="Name"/> CDataType: String</summary>
        [DataMember(Name = "MeetingDocumentName")]
        [ApiMember(Name = "MeetingDocumentName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Name
        {
            get
            {
                _name = this.setPropertyValue(_name, PropertyIds.MeetingDocumentName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        #endregion

        #region OrderNumber

        /// <summary>Wrapper for <see cref="OrderNumber"/> CDataType: Int32</summary>
        [DataMember(Name = "MeetingDocumentOrderNumber")]
        [ApiMember(Name = "MeetingDocumentOrderNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> OrderNumber
        {
            get
            {
                _orderNumber = this.setPropertyValue(_orderNumber, PropertyIds.MeetingDocumentOrderNumber);
                return _orderNumber;
            }
            set
            {
                _orderNumber = value;
            }
        }

        #endregion

        #region RecordReference

        /// <summary>Wrapper for <see cref="RecordReference"/> CDataType: RecordRef</summary>
        [DataMember(Name = "MeetingDocumentRecordReference")]
        [ApiMember(Name = "MeetingDocumentRecordReference", DataType = "string", IsRequired = true)]
        public TrimStringObject RecordReference
        {
            get
            {
                // RecordReference is the only property here marked IsRequired = true; its summary
                // names the type RecordRef, but the value is held as a TrimStringObject, matching
                // the ApiMember DataType of string.
                _recordReference = this.setPropertyValue(_recordReference, PropertyIds.MeetingDocumentRecordReference);
                return _recordReference;
            }
            set
            {
                _recordReference = value;
            }
        }

        #endregion
        #endregion
    }
}
