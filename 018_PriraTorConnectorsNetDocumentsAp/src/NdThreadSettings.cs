using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Thread feature settings. The first member's JSON name starts lower-case while the others do
    /// not; each name must match the service exactly or the value is silently lost.
    /// </summary>
    [DataContract]
    public class NdThreadSettings
    {
        /// <summary>
        /// Gets or Sets NdThreadEnabled
        /// </summary>
        [DataMember(Name = "ndThreadEnabled", EmitDefaultValue = false)]
        public bool? NdThreadEnabled { get; set; }

        /// <summary>
        /// Gets or Sets AllowExternalAccess
        /// </summary>
        [DataMember(Name = "AllowExternalAccess", EmitDefaultValue = false)]
        public bool? AllowExternalAccess { get; set; }

        /// <summary>
        /// Gets or Sets ExposeFeaturesInNdWeb
        /// </summary>
        [DataMember(Name = "ExposeFeaturesInNdWeb", EmitDefaultValue = false)]
        public bool? ExposeFeaturesInNdWeb { get; set; }

        /// <summary>
        /// Gets or Sets DirectMessageCabinet
        /// </summary>
        [DataMember(Name = "DirectMessageCabinet", EmitDefaultValue = false)]
        public string DirectMessageCabinet { get; set; }
    }
}
