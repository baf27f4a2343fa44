/*
 * Wraps one cabinet GUID string as a serializable data-contract model.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Only the DataMember member is serialized, and a null CabinetGuid is omitted from the output.
    /// </summary>
    [DataContract]
    public class PrimaryCabinetModel
    {
        /// <summary>
        /// Read-only
        /// </summary>
        /// <value>Read-only</value>
        [DataMember(Name = "CabinetGuid", EmitDefaultValue = false)]
        public string CabinetGuid { get; set; }
    }
}
