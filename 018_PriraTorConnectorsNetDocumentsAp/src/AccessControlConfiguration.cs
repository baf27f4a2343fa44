/*
 * Carries one access-control entry for JSON exchange: an entity kind, an id and five nullable
 * permission flags, each mapped to a lower-camel JSON name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  [DataContract]
    public class AccessControlConfiguration
    { 
        /// <summary>
        /// StringEnumConverter writes these as the EnumMember strings "User" and "Group" rather
        /// than the numbers 1 and 2.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum EntityTypeEnum
        {
            
            /// <summary>
            /// Enum User for value: User
            /// </summary>
            [EnumMember(Value = "User")]
            User = 1,
            
            /// <summary>
            /// Enum Group for value: Group
            /// </summary>
            [EnumMember(Value = "Group")]
            Group = 2
        }

        [DataMember(Name="entityType", EmitDefaultValue=false)]
        public EntityTypeEnum? EntityType { get; set; }
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
        /// <summary>
        /// The flags are nullable so that, with EmitDefaultValue=false, an unset flag is left out
        /// of the JSON instead of being sent as false.
        /// </summary>
        [DataMember(Name="view", EmitDefaultValue=false)]
        public bool? View { get; set; }
        [DataMember(Name="edit", EmitDefaultValue=false)]
        public bool? Edit { get; set; }
        [DataMember(Name="share", EmitDefaultValue=false)]
        public bool? Share { get; set; }
        [DataMember(Name="administrator", EmitDefaultValue=false)]
        public bool? Administrator { get; set; }
        [DataMember(Name="none", EmitDefaultValue=false)]
        public bool? None { get; set; }
    }
}
