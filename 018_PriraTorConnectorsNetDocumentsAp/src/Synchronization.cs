using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Synchronization counters and flags. DocModNum and NameModNum are nullable longs that are
    /// omitted when null, so an absent counter reads as null rather than zero.
    /// </summary>
    [DataContract]
    public class Synchronization 
    {
        /// <summary>
        /// Gets or Sets DocModNum
        /// </summary>
        [DataMember(Name="DocModNum", EmitDefaultValue=false)]
        public long? DocModNum { get; set; }

        /// <summary>
        /// Gets or Sets NameModNum
        /// </summary>
        [DataMember(Name="NameModNum", EmitDefaultValue=false)]
        public long? NameModNum { get; set; }

        /// <summary>
        /// Gets or Sets Synced
        /// </summary>
        [DataMember(Name="Synced", EmitDefaultValue=false)]
        public bool? Synced { get; set; }

        /// <summary>
        /// Gets or Sets SyncedSub
        /// </summary>
        [DataMember(Name="SyncedSub", EmitDefaultValue=false)]
        public bool? SyncedSub { get; set; }
    }
}
