using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Punitions to internal and external users for not dealing with tasks
    /// </summary>
    [DataContract(Name = "AgingInfo")]
    public class AgingInfo 
    {
        /// <summary>
        /// Gets or Sets Internal
        /// </summary>
        [DataMember(Name="Internal", EmitDefaultValue=false)]
        public Aging Internal { get; set; }

        /// <summary>
        /// Gets or Sets External
        /// </summary>
        [DataMember(Name="External", EmitDefaultValue=false)]
        public Aging External { get; set; }
    }
}
