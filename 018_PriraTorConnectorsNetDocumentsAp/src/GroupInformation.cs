using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Another group shape, using Id rather than Guid. Hidden and ShowInLists are separate flags,
    /// and nothing here keeps them consistent with each other.
    /// </summary>
    [DataContract]
    public class GroupInformation { 
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; } 

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; } 

        /// <summary>
        /// Gets or Sets External
        /// </summary>
        [DataMember(Name="External", EmitDefaultValue=false)]
        public bool? External { get; set; } 

        /// <summary>
        /// Gets or Sets Hidden
        /// </summary>
        [DataMember(Name="Hidden", EmitDefaultValue=false)]
        public bool? Hidden { get; set; } 

        /// <summary>
        /// Gets or Sets ShowInLists
        /// </summary>
        [DataMember(Name="ShowInLists", EmitDefaultValue=false)]
        public bool? ShowInLists { get; set; } 

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; } 

    }
}
