using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// One entry in an access list. Type tells a user from a group, and Membership marks it
    /// internal or external; both enums are sent as strings, their numbering starts at 1, and they
    /// are nullable. Rights is a free string, alongside separate nullable flags for each right.
    /// Nothing here keeps the string and the flags consistent with each other. A null flag is
    /// omitted, which is distinct from false.
    /// </summary>
    [DataContract]
    public class UserAccess 
    {
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public TypeEnum? Type { get; set; }

        /// <summary>
        /// Defines Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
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
            Group = 2        }

        /// <summary>
        /// Gets or Sets Membership
        /// </summary>
        [DataMember(Name="Membership", EmitDefaultValue=false)]
        public MembershipEnum? Membership { get; set; }

        /// <summary>
        /// Defines Membership
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum MembershipEnum
        {
            /// <summary>
            /// Enum Internal for value: Internal
            /// </summary>
            [EnumMember(Value = "Internal")]
            Internal = 1,

            /// <summary>
            /// Enum External for value: External
            /// </summary>
            [EnumMember(Value = "External")]
            External = 2        }

        /// <summary>
        /// Gets or Sets UserGuid
        /// </summary>
        [DataMember(Name="UserGuid", EmitDefaultValue=false)]
        public string UserGuid { get; set; }

        /// <summary>
        /// Gets or Sets FullName
        /// </summary>
        [DataMember(Name="FullName", EmitDefaultValue=false)]
        public string FullName { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name="Email", EmitDefaultValue=false)]
        public string Email { get; set; }

        /// <summary>
        /// Gets or Sets Rights
        /// </summary>
        [DataMember(Name="Rights", EmitDefaultValue=false)]
        public string Rights { get; set; }

        /// <summary>
        /// Gets or Sets AccessGranted
        /// </summary>
        [DataMember(Name="AccessGranted", EmitDefaultValue=false)]
        public DateTime? AccessGranted { get; set; }

        /// <summary>
        /// Gets or Sets LastAccessed
        /// </summary>
        [DataMember(Name="LastAccessed", EmitDefaultValue=false)]
        public DateTime? LastAccessed { get; set; }

        /// <summary>
        /// Gets or Sets Administer
        /// </summary>
        [DataMember(Name="Administer", EmitDefaultValue=false)]
        public bool? Administer { get; set; }

        /// <summary>
        /// Gets or Sets Share
        /// </summary>
        [DataMember(Name="Share", EmitDefaultValue=false)]
        public bool? Share { get; set; }

        /// <summary>
        /// Gets or Sets Edit
        /// </summary>
        [DataMember(Name="Edit", EmitDefaultValue=false)]
        public bool? Edit { get; set; }

        /// <summary>
        /// Gets or Sets View
        /// </summary>
        [DataMember(Name="View", EmitDefaultValue=false)]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or Sets None
        /// </summary>
        [DataMember(Name="None", EmitDefaultValue=false)]
        public bool? None { get; set; }
    }
}
