using System.Runtime.Serialization;
using System.Text.Json;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// FlexstoreLocation
    /// </summary>
    [DataContract]
    public class FlexstoreLocation
    {
        /// <summary>
        /// Gets or Sets LocationId
        /// </summary>
        [DataMember(Name = "LocationId", EmitDefaultValue = false)]
        public string LocationId { get; set; }

        /// <summary>
        /// Gets or Sets LocationName
        /// </summary>
        [DataMember(Name = "LocationName", EmitDefaultValue = false)]
        public string LocationName { get; set; }

        /// <summary>
        /// Gets or Sets StorageType
        /// </summary>
        [DataMember(Name = "StorageType", EmitDefaultValue = false)]
        public string StorageType { get; set; }

        /// <summary>
        /// Gets or Sets IsRegional
        /// </summary>
        [DataMember(Name = "IsRegional", EmitDefaultValue = false)]
        public bool? IsRegional { get; set; }

        /// <summary>
        /// Gets or Sets ExcludeFromIndex
        /// </summary>
        [DataMember(Name = "ExcludeFromIndex", EmitDefaultValue = false)]
        public bool? ExcludeFromIndex { get; set; }
    }
}
