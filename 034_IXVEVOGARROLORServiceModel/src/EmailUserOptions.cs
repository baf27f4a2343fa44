/*
 * Defines the request DTO for POST /UserOptions/Email, carrying three optional TrimProperty<bool>
 * email settings under EmailUserOptions-prefixed wire names. As in the other user-option DTOs
 * here, each getter refreshes its backing field through setPropertyValue with its own PropertyIds
 * entry before returning it, and each setter only stores the value.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/Email", Verbs = "POST")]
    [DataContract]
    [Api("Update Email", BodyParameter = GenerateBodyParameter.Always)]
    public class EmailUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Private and unmarked, so DataContract serialization skips them; the public properties
        /// are the only serialized members.
        /// </summary>
        private TrimProperty<bool> _addEmailToRecentDocuments;
        private TrimProperty<bool> _sendUsingTrimForm;
        private TrimProperty<bool> _useSimpleMAPI;
        [DataMember(Name="EmailUserOptionsAddEmailToRecentDocuments" )]
        [ApiMember(Name="EmailUserOptionsAddEmailToRecentDocuments", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AddEmailToRecentDocuments
        {
            get
            {
            // Passes the field as it stands, whether or not it was ever set, together with the id,
            // and keeps what comes back as the new field value.
            _addEmailToRecentDocuments = this.setPropertyValue(_addEmailToRecentDocuments, PropertyIds.EmailUserOptionsAddEmailToRecentDocuments);
            return _addEmailToRecentDocuments;
            }
            set { _addEmailToRecentDocuments = value; }
        }
        
        [DataMember(Name="EmailUserOptionsSendUsingTrimForm" )]
        [ApiMember(Name="EmailUserOptionsSendUsingTrimForm", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> SendUsingTrimForm
        {
            get
            {
            _sendUsingTrimForm = this.setPropertyValue(_sendUsingTrimForm, PropertyIds.EmailUserOptionsSendUsingTrimForm);
            return _sendUsingTrimForm;
            }
            set { _sendUsingTrimForm = value; }
        }
        
        [DataMember(Name="EmailUserOptionsUseSimpleMAPI" )]
        [ApiMember(Name="EmailUserOptionsUseSimpleMAPI", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> UseSimpleMAPI
        {
            get
            {
            _useSimpleMAPI = this.setPropertyValue(_useSimpleMAPI, PropertyIds.EmailUserOptionsUseSimpleMAPI);
            return _useSimpleMAPI;
            }
            set { _useSimpleMAPI = value; }
        }
        
    }
}
