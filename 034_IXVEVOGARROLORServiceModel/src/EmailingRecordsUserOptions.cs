/*
 * Defines the request DTO posted to /UserOptions/EmailingRecords, holding five optional
 * TrimProperty<bool> settings whose names refer to attachments. Getters route through
 * setPropertyValue and write its result back to the backing field, so a property read can change
 * the field; setters assign without that call. The response type, UserOptionsResponse, is declared
 * through IReturn.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only POST is mapped; the Api attribute's BodyParameter setting makes the generated API
    /// description present the DTO as a single body parameter rather than as separate fields.
    /// </summary>
    [ServiceStack.Route("/UserOptions/EmailingRecords", Verbs = "POST")]
    [DataContract]
    [Api("Update EmailingRecords", BodyParameter = GenerateBodyParameter.Always)]
    public class EmailingRecordsUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        private TrimProperty<bool> _attachDocument;
        private TrimProperty<bool> _attachReference;
        private TrimProperty<bool> _attachRenditions;
        private TrimProperty<bool> _attachURL;
        private TrimProperty<bool> _attachWorkingDocument;
        /// <summary>
        /// IsRequired=false marks each of these five members as optional in the API metadata; the
        /// wire key must match the DataMember name, for example
        /// EmailingRecordsUserOptionsAttachDocument.
        /// </summary>
        [DataMember(Name="EmailingRecordsUserOptionsAttachDocument" )]
        [ApiMember(Name="EmailingRecordsUserOptionsAttachDocument", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AttachDocument
        {
            get
            {
            // Reading AttachDocument twice calls setPropertyValue twice, the second time with the
            // value the first call returned.
            _attachDocument = this.setPropertyValue(_attachDocument, PropertyIds.EmailingRecordsUserOptionsAttachDocument);
            return _attachDocument;
            }
            set { _attachDocument = value; }
        }
        
        [DataMember(Name="EmailingRecordsUserOptionsAttachReference" )]
        [ApiMember(Name="EmailingRecordsUserOptionsAttachReference", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AttachReference
        {
            get
            {
            _attachReference = this.setPropertyValue(_attachReference, PropertyIds.EmailingRecordsUserOptionsAttachReference);
            return _attachReference;
            }
            set { _attachReference = value; }
        }
        
        [DataMember(Name="EmailingRecordsUserOptionsAttachRenditions" )]
        [ApiMember(Name="EmailingRecordsUserOptionsAttachRenditions", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AttachRenditions
        {
            get
            {
            _attachRenditions = this.setPropertyValue(_attachRenditions, PropertyIds.EmailingRecordsUserOptionsAttachRenditions);
            return _attachRenditions;
            }
            set { _attachRenditions = value; }
        }
        
        [DataMember(Name="EmailingRecordsUserOptionsAttachURL" )]
        [ApiMember(Name="EmailingRecordsUserOptionsAttachURL", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AttachURL
        {
            get
            {
            // The id used is EmailingRecordsUserOptionsAttachURL, matching the property; the URL
            // casing in the member name carries through to the wire key.
            _attachURL = this.setPropertyValue(_attachURL, PropertyIds.EmailingRecordsUserOptionsAttachURL);
            return _attachURL;
            }
            set { _attachURL = value; }
        }
        
        [DataMember(Name="EmailingRecordsUserOptionsAttachWorkingDocument" )]
        [ApiMember(Name="EmailingRecordsUserOptionsAttachWorkingDocument", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AttachWorkingDocument
        {
            get
            {
            _attachWorkingDocument = this.setPropertyValue(_attachWorkingDocument, PropertyIds.EmailingRecordsUserOptionsAttachWorkingDocument);
            return _attachWorkingDocument;
            }
            set { _attachWorkingDocument = value; }
        }
        
    }
}
