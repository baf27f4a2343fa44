using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Represents a path to a container and a list of users who subscribe to it
    /// </summary>
    [DataContract(Name = "ContainerUsersPair")]
    public class ContainerUsersPair
    {
        /// <summary>
        /// A path to a container that the user subscribes to and wants to manage
        /// </summary>
        /// <value>A path to a container that the user subscribes to and wants to manage</value>
        [DataMember(Name = "Container", EmitDefaultValue = false)]
        public string Container { get; set; }
        /// <summary>
        /// A list of users to subscribe to the notifications
        /// </summary>
        /// <value>A list of users to subscribe to the notifications</value>
        [DataMember(Name = "Users", EmitDefaultValue = false)]
        public List<string> Users { get; set; }
    }
}
