using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes the results of a command
    /// </summary>
    [DataContract(Name = "CommandResponse")]
    public class CommandResponse
    {

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Results for each request
        /// </summary>
        /// <value>Results for each request</value>
        [DataMember(Name = "Results", EmitDefaultValue = false)]
        public List<CommandResult> Results { get; set; }
    }
}
