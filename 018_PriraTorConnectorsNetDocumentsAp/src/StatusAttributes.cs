using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Status flags for an item. Each flag is a nullable bool that is omitted when null, so null
    /// means "not reported", which is distinct from false. The wire name queueForIndexing is
    /// camelCase while every other member is Pascal case; the DataMember names must be kept exactly
    /// as written.
    /// </summary>
    [DataContract]
    public class StatusAttributes 
    {
        /// <summary>
        /// Gets or Sets Deleted
        /// </summary>
        [DataMember(Name="Deleted", EmitDefaultValue=false)]
        public bool? Deleted { get; set; }

        /// <summary>
        /// Gets or Sets Approved
        /// </summary>
        [DataMember(Name="Approved", EmitDefaultValue=false)]
        public bool? Approved { get; set; }

        /// <summary>
        /// Gets or Sets Archived
        /// </summary>
        [DataMember(Name="Archived", EmitDefaultValue=false)]
        public bool? Archived { get; set; }

        /// <summary>
        /// Gets or Sets Signed
        /// </summary>
        [DataMember(Name="Signed", EmitDefaultValue=false)]
        public bool? Signed { get; set; }

        /// <summary>
        /// Gets or Sets Locked
        /// </summary>
        [DataMember(Name="Locked", EmitDefaultValue=false)]
        public bool? Locked { get; set; }

        /// <summary>
        /// Gets or Sets Favorite
        /// </summary>
        [DataMember(Name="Favorite", EmitDefaultValue=false)]
        public bool? Favorite { get; set; }

        /// <summary>
        /// Gets or Sets Hold
        /// </summary>
        [DataMember(Name="Hold", EmitDefaultValue=false)]
        public bool? Hold { get; set; }

        /// <summary>
        /// Gets or Sets Echo
        /// </summary>
        [DataMember(Name="Echo", EmitDefaultValue=false)]
        public bool? Echo { get; set; }

        /// <summary>
        /// Gets or Sets External
        /// </summary>
        [DataMember(Name="External", EmitDefaultValue=false)]
        public bool? External { get; set; }

        /// <summary>
        /// Gets or Sets OfficialLocked
        /// </summary>
        [DataMember(Name="OfficialLocked", EmitDefaultValue=false)]
        public bool? OfficialLocked { get; set; }

        /// <summary>
        /// Gets or Sets Access
        /// </summary>
        [DataMember(Name="Access", EmitDefaultValue=false)]
        public Permission Access { get; set; }

        /// <summary>
        /// Gets or Sets QueueForIndexing
        /// </summary>
        [DataMember(Name="queueForIndexing", EmitDefaultValue=false)]
        public bool? QueueForIndexing { get; set; }

        /// <summary>
        /// Gets or Sets ContentServerSupported
        /// </summary>
        [DataMember(Name="ContentServerSupported", EmitDefaultValue=false)]
        public bool? ContentServerSupported { get; set; }
    }
}
