using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Groups sort orders by item kind: one list for all items, one for documents, one for email.
    /// Each list is left out of the JSON when null, so an unset list and a missing one read the
    /// same.
    /// </summary>
    [DataContract]
    public class SortingInfo 
    {
        /// <summary>
        /// Gets or Sets All
        /// </summary>
        [DataMember(Name="All", EmitDefaultValue=false)]
        public List<Sorting> All { get; set; }

        /// <summary>
        /// Gets or Sets Documents
        /// </summary>
        [DataMember(Name="Documents", EmitDefaultValue=false)]
        public List<Sorting> Documents { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name="Email", EmitDefaultValue=false)]
        public List<Sorting> Email { get; set; }
    }
}
