using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// ValueTupleBooleanBoolean
    /// </summary>
    [DataContract]
    public class ValueTupleBooleanBoolean
    {
        /// <summary>
        /// Gets or Sets Item1
        /// </summary>
        [DataMember(Name="Item1", EmitDefaultValue=false)]
        public bool? Item1 { get; set; }
        /// <summary>
        /// Gets or Sets Item2
        /// </summary>
        [DataMember(Name="Item2", EmitDefaultValue=false)]
        public bool? Item2 { get; set; }
    }
}
