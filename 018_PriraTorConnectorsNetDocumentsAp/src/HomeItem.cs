using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// BadSince stays null while the item is fine. When set, it is a time and not a flag.
    /// </summary>
    [DataContract]
    public class HomeItem { 
        /// <summary>
        /// Gets or Sets EnvId
        /// </summary>
        [DataMember(Name="EnvId", EmitDefaultValue=false)]
        public string EnvId { get; set; } 

        /// <summary>
        /// Gets or Sets BadSince
        /// </summary>
        [DataMember(Name="BadSince", EmitDefaultValue=false)]
        public DateTime? BadSince { get; set; } 

    }
}
