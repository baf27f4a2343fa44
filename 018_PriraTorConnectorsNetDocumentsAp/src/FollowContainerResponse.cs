/*
 * Holds a single Status string under the serialized name "Status"; a null Status is left out when
 * written.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class FollowContainerResponse { 
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="Status", EmitDefaultValue=false)]
        public string Status { get; set; } 

    }
}
