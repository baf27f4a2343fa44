using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// ValueTupleBooleanString
    /// </summary>
    [DataContract]
    public class ValueTupleBooleanString
    {
        /// <summary>
        /// Gets or Sets Item1
        /// </summary>
        [DataMember(Name="Item1", EmitDefaultValue=false)]
        public bool? Item1 { get; set; }
        /// <summary>
        /// Gets or Sets Item2
        /// </summary>
        public List<string> Item2 { get; set; }

        [DataMember(Name="Item2", EmitDefaultValue=false)]
        private string Item2Value
        {
            get { return Item2 == null ? null : string.Concat(Item2); }
            set { Item2 = value == null ? null : new List<string> { value }; }
        }
    }
}
