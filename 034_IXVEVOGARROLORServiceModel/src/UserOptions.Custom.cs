/*
 * Request body for POST /UserOptions/ViewPane, holding two flags for showing contact details in
 * the view pane. Each getter passes its backing field and a PropertyIds value to setPropertyValue,
 * then stores and returns the result, so every read goes through that call. Setters only store the
 * given value.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Api("Update ViewPane", BodyParameter = GenerateBodyParameter.Always)]
    [DataContract]
    [Route("/UserOptions/ViewPane", "POST")]
    public class ViewPaneUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// The wire name carries the ViewPaneUserOptions prefix, matching the PropertyIds member
        /// the getter uses.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "ViewPaneUserOptionsShowContactEmailAddress")]
        [DataMember(Name = "ViewPaneUserOptionsShowContactEmailAddress")]
        public TrimProperty<bool> ShowContactEmailAddress
        {
            get
            {
                // The field is reassigned, so later reads start from whatever setPropertyValue
                // returned.
                _showContactEmailAddress = this.setPropertyValue(_showContactEmailAddress, PropertyIds.ViewPaneUserOptionsShowContactEmailAddress);
                return _showContactEmailAddress;
            }
            set
            {
                _showContactEmailAddress = value;
            }
        }

        [ApiMember(DataType = "boolean", IsRequired = false, Name = "ViewPaneUserOptionsShowContactPhoneNumber")]
        [DataMember(Name = "ViewPaneUserOptionsShowContactPhoneNumber")]
        public TrimProperty<bool> ShowContactPhoneNumber
        {
            get
            {
                _showContactPhoneNumber = this.setPropertyValue(_showContactPhoneNumber, PropertyIds.ViewPaneUserOptionsShowContactPhoneNumber);
                return _showContactPhoneNumber;
            }
            set
            {
                _showContactPhoneNumber = value;
            }
        }

        private TrimProperty<bool> _showContactEmailAddress;
        private TrimProperty<bool> _showContactPhoneNumber;
    }
}
