using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Parent class for all commands
    /// </summary>
    [DataContract(Name = "CommandRequest")]
    public class CommandRequest
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// An array of commands that will be executed in the order they are listed
        /// </summary>
        /// <value>An array of commands that will be executed in the order they are listed</value>
        [DataMember(Name = "Commands", EmitDefaultValue = false)]
        public List<Command> Commands { get; set; }
    }
}
