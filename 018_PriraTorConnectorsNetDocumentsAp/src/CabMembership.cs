using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes a cabinet user is a member of
    /// </summary>
    [DataContract(Name = "CabMembership")]
    public class CabMembership
    {
        /// <summary>
        /// Cabinet Guid Identifier
        /// </summary>
        /// <value>Cabinet Guid Identifier</value>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }
        /// <summary>
        /// Cabinet Display Name
        /// </summary>
        /// <value>Cabinet Display Name</value>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
        /// <summary>
        /// Cabinet Rights
        /// </summary>
        /// <value>Cabinet Rights</value>
        [DataMember(Name = "rights", EmitDefaultValue = false)]
        public string Rights { get; set; }
    }
}
