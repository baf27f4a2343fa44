/*
 * Defines the request DTO for POST /UserOptions/Integration, with a single optional
 * CheckinStyleRef whose getter routes through setPropertyValue and whose setter stores the value
 * directly.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/Integration", Verbs = "POST")]
    [DataContract]
    [Api("Update Integration", BodyParameter = GenerateBodyParameter.Always)]
    public class IntegrationUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        private CheckinStyleRef _defaultCheckinStyle;
        /// <summary>
        /// OutlookUserOptions also has a DefaultCheckinStyle, but this one serializes under the
        /// distinct key IntegrationUserOptionsDefaultCheckinStyle and uses its own PropertyIds
        /// entry.
        /// </summary>
        [DataMember(Name="IntegrationUserOptionsDefaultCheckinStyle" )]
        [ApiMember(Name="IntegrationUserOptionsDefaultCheckinStyle", DataType="object", IsRequired=false)]
        public CheckinStyleRef DefaultCheckinStyle
        {
            get
            {
            _defaultCheckinStyle = this.setPropertyValue(_defaultCheckinStyle, PropertyIds.IntegrationUserOptionsDefaultCheckinStyle);
            return _defaultCheckinStyle;
            }
            set { _defaultCheckinStyle = value; }
        }
        
    }
}
