using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information about the environment in which the cabinet was made
    /// </summary>
    [DataContract(Name = "CabinetEnvironment")]
    public class CabinetEnvironment 
    {
        /// <summary>
        /// Gets or Sets CabinetNameLength
        /// </summary>
        [DataMember(Name="CabinetNameLength", EmitDefaultValue=false)]
        public int? CabinetNameLength { get; set; }
    }
}
