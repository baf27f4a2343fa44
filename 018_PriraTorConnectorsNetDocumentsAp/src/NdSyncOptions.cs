using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Sync settings. With EmitDefaultValue false, a null flag or address list is left out of the
    /// JSON entirely.
    /// </summary>
    [DataContract]
    public class NdSyncOptions
    {
        /// <summary>
        /// Gets or Sets IsNdSyncOnForAll
        /// </summary>
        [DataMember(Name = "IsNdSyncOnForAll", EmitDefaultValue = false)]
        public bool? IsNdSyncOnForAll { get; set; }

        /// <summary>
        /// Gets or Sets NdSyncAddresses
        /// </summary>
        [DataMember(Name = "NdSyncAddresses", EmitDefaultValue = false)]
        public List<string> NdSyncAddresses { get; set; }
    }
}
