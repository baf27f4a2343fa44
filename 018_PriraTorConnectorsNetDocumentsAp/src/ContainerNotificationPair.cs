using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// A pair of a notifciation definition along with a containerr that it is for
    /// </summary>
    [DataContract(Name = "ContainerNotificationPair")]
    public class ContainerNotificationPair
    {
        /// <summary>
        /// Gets or Sets Flag
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum FlagEnum
        {
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,
            /// <summary>
            /// Enum OnFailure for value: OnFailure
            /// </summary>
            [EnumMember(Value = "OnFailure")]
            OnFailure = 2,
            /// <summary>
            /// Enum OnSuccess for value: OnSuccess
            /// </summary>
            [EnumMember(Value = "OnSuccess")]
            OnSuccess = 3,
            /// <summary>
            /// Enum Sender for value: Sender
            /// </summary>
            [EnumMember(Value = "Sender")]
            Sender = 4,
            /// <summary>
            /// Enum CabinetUsers for value: CabinetUsers
            /// </summary>
            [EnumMember(Value = "CabinetUsers")]
            CabinetUsers = 5,
            /// <summary>
            /// Enum ContainerUsers for value: ContainerUsers
            /// </summary>
            [EnumMember(Value = "ContainerUsers")]
            ContainerUsers = 6        }
        /// <summary>
        /// List of notifications flags for this commmnand
        /// </summary>
        /// <value>List of notifications flags for this commmnand</value>
        [DataMember(Name = "Flag", EmitDefaultValue = false)]
        public FlagEnum? Flag { get; set; }
        /// <summary>
        /// Provides a container pertaining to the notification flags, Container names are returned with token resolution applied when needed.
        /// </summary>
        /// <value>Provides a container pertaining to the notification flags, Container names are returned with token resolution applied when needed.</value>
        [DataMember(Name = "Container", EmitDefaultValue = false)]
        public string Container { get; set; }
    }
}
