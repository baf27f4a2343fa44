using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  /// <summary>
  /// Access control entry returned by the service, for either a single user or a group with its
  /// members.
  /// </summary>
  [DataContract]
    public class AccessControlResponse
    { 
        /// <summary>
        /// Indicates whether this Access Control item is a user or a group.
        /// </summary>
        /// <value>Indicates whether this Access Control item is a user or a group.</value>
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
            Group = 2
        }

        /// <summary>
        /// Indicates whether this Access Control item is a user or a group.
        /// </summary>
        /// <value>Indicates whether this Access Control item is a user or a group.</value>
        [DataMember(Name="type", EmitDefaultValue=false)]
        public TypeEnum? Type { get; set; }
        /// <summary>
        /// Serialized as "Internal" or "External" text; an unknown string in a response fails to
        /// deserialize into this enum.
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
            External = 2
        }

        /// <summary>
        /// Null when the service leaves the field out.
        /// </summary>
        [DataMember(Name="membership", EmitDefaultValue=false)]
        public MembershipEnum? Membership { get; set; }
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
        /// <summary>
        /// Rights is kept as the raw string from the service, separate from the individual boolean
        /// flags.
        /// </summary>
        [DataMember(Name="rights", EmitDefaultValue=false)]
        public string Rights { get; set; }
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }
        /// <summary>
        /// Filled for group entries; a missing field leaves it null rather than an empty list.
        /// </summary>
        [DataMember(Name="members", EmitDefaultValue=false)]
        public List<UsersGroupsModel> Members { get; set; }
        [DataMember(Name="email", EmitDefaultValue=false)]
        public string Email { get; set; }
    }
}
