using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Result of creating a collaboration space: its Id plus the environment base URL where it
    /// lives.
    /// </summary>
    [DataContract]
    public class NewCollaborationSpaceResponse
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Base url of the Environment in which the Collaboration Space has been created.
        /// </summary>
        [DataMember(Name = "EnvUrl", EmitDefaultValue = false)]
        public string EnvUrl { get; set; }
    }
}
