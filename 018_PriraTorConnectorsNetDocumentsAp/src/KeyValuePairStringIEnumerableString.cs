using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Key paired with a list of strings. A null Value is dropped from the JSON rather than sent as
    /// an empty array.
    /// </summary>
    [DataContract]
    public class KeyValuePairStringIEnumerableString { 
        /// <summary>
        /// Gets or Sets Key
        /// </summary>
        [DataMember(Name="key", EmitDefaultValue=false)]
        public string Key { get; set; } 

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public List<string> Value { get; set; } 

    }
}
