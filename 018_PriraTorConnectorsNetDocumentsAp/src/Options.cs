using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Extra permission options. Cabinet and the repository members are nullable ints, so zero is
    /// sent while null is omitted.
    /// </summary>
    [DataContract]
    public class Options
    {
        /// <summary>
        /// Gets or Sets Cabinet
        /// </summary>
        [DataMember(Name = "Cabinet", EmitDefaultValue = false)]
        public int? Cabinet { get; set; }

        /// <summary>
        /// Gets or Sets Repository
        /// </summary>
        [DataMember(Name = "Repository", EmitDefaultValue = false)]
        public int? Repository { get; set; }

        /// <summary>
        /// Gets or Sets Repository2
        /// </summary>
        [DataMember(Name = "Repository2", EmitDefaultValue = false)]
        public int? Repository2 { get; set; }

        /// <summary>
        /// Gets or Sets NdSyncOptions
        /// </summary>
        [DataMember(Name = "NdSyncOptions", EmitDefaultValue = false)]
        public NdSyncOptions NdSyncOptions { get; set; }
    }
}
