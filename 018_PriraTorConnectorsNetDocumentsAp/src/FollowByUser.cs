using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// One follow entry. EmailAddresses and Send are single strings as the service sends them;
    /// nothing here splits or parses them.
    /// </summary>
    [DataContract]
    public class FollowByUser { 
        /// <summary>
        /// Gets or Sets EmailAddresses
        /// </summary>
        [DataMember(Name="emailAddresses", EmitDefaultValue=false)]
        public string EmailAddresses { get; set; } 

        /// <summary>
        /// Gets or Sets Send
        /// </summary>
        [DataMember(Name="send", EmitDefaultValue=false)]
        public string Send { get; set; } 

    }
}
