using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes a list of collaboration envirionment options
    /// </summary>
    [DataContract(Name = "CollaborationEnvironment")]
    public class CollaborationEnvironment
    {
        /// <summary>
        /// Returns the number of distinct platforms users are permitted to deliver to collaboration spaces to
        /// </summary>
        /// <value>Returns the number of distinct platforms users are permitted to deliver to collaboration spaces to</value>
        [DataMember(Name = "DocumentDeliveryLimit", EmitDefaultValue = false)]
        public int? DocumentDeliveryLimit { get; set; }
        /// <summary>
        /// Returns the number of CCs users are permitted to deliver to collaboration spaces to
        /// </summary>
        /// <value>Returns the number of CCs users are permitted to deliver to collaboration spaces to</value>
        [DataMember(Name = "EmailCopyLimit", EmitDefaultValue = false)]
        public int? EmailCopyLimit { get; set; }
        /// <summary>
        /// Returns the number of email links users are permitted to deliver to collaboration spaces to
        /// </summary>
        /// <value>Returns the number of email links users are permitted to deliver to collaboration spaces to</value>
        [DataMember(Name = "EmailLinkLimit", EmitDefaultValue = false)]
        public int? EmailLinkLimit { get; set; }
        /// <summary>
        /// Returns the number of print list instances users are permitted to deliver to collaboration spaces to
        /// </summary>
        /// <value>Returns the number of print list instances users are permitted to deliver to collaboration spaces to</value>
        [DataMember(Name = "PrintListLimit", EmitDefaultValue = false)]
        public int? PrintListLimit { get; set; }
        /// <summary>
        /// Returns the number of To: recipients users are permitted  to deliver to collaboration spaces to
        /// </summary>
        /// <value>Returns the number of To: recipients users are permitted  to deliver to collaboration spaces to</value>
        [DataMember(Name = "EmailListLimit", EmitDefaultValue = false)]
        public int? EmailListLimit { get; set; }
    }
}
