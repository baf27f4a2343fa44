using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Keys are lower case ("user", "follows"), unlike most models here, and must stay that way.
    /// </summary>
    [DataContract]
    public class FollowResponse { 
        /// <summary>
        /// Gets or Sets User
        /// </summary>
        [DataMember(Name="user", EmitDefaultValue=false)]
        public string User { get; set; } 

        /// <summary>
        /// Gets or Sets Follows
        /// </summary>
        [DataMember(Name="follows", EmitDefaultValue=false)]
        public List<FollowByUser> Follows { get; set; } 

    }
}
