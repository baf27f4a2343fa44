using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Object containing the status of the action and the user who performed the action.
    /// </summary>
    [DataContract(Name = "AdminResponse")]
    public class AdminResponse 
    {
        /// <summary>
        /// Defines Status
        /// </summary>
        /// <value>Defines Status</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatusEnum
        {
            /// <summary>
            /// Enum Approved for value: Approved
            /// </summary>
            [EnumMember(Value = "Approved")]
            Approved = 1,

            /// <summary>
            /// Enum Rejected for value: Rejected
            /// </summary>
            [EnumMember(Value = "Rejected")]
            Rejected = 2
        }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="Status", EmitDefaultValue=false)]
        public StatusEnum? Status { get; set; }

        /// <summary>
        /// Gets or Sets AdminId
        /// </summary>
        [DataMember(Name="AdminId", EmitDefaultValue=false)]
        public string AdminId { get; set; }

        /// <summary>
        /// Gets or Sets AdminName
        /// </summary>
        [DataMember(Name="AdminName", EmitDefaultValue=false)]
        public string AdminName { get; set; }

        /// <summary>
        /// Gets or Sets UtcTime
        /// </summary>
        [DataMember(Name="UtcTime", EmitDefaultValue=false)]
        public DateTime? UtcTime { get; set; }
    }
}
