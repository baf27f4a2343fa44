using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Models a Workspace member
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceMember
    {
        /// <summary>
        /// Defines Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum User for value: User
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = "User")]
            User = 1,
            /// <summary>
            /// Enum Group for value: Group
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = "Group")]
            Group = 2
        }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "type", EmitDefaultValue = false)]
        public TypeEnum? Type { get; set; }

        /// <summary>
        /// Defines Membership
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum MembershipEnum
        {
            /// <summary>
            /// Enum Internal for value: Internal
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = "Internal")]
            Internal = 1,
            /// <summary>
            /// Enum External for value: External
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value = "External")]
            External = 2
        }

        /// <summary>
        /// Gets or Sets Membership
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "membership", EmitDefaultValue = false)]
        public MembershipEnum? Membership { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Rights
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "rights", EmitDefaultValue = false)]
        public string Rights { get; set; }
    }
}
