using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Authentication settings for the cabinet
    /// </summary>
    [DataContract(Name = "AuthSettings")]
    public class AuthSettings 
    {
        /// <summary>
        /// Defines Options
        /// </summary>
        /// <value>Defines Options</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum OptionsEnum
        {
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,

            /// <summary>
            /// Enum ExcludeExternalUsersFromRequirements for value: ExcludeExternalUsersFromRequirements
            /// </summary>
            [EnumMember(Value = "ExcludeExternalUsersFromRequirements")]
            ExcludeExternalUsersFromRequirements = 2,

            /// <summary>
            /// Enum AdvancedAuthentication for value: AdvancedAuthentication
            /// </summary>
            [EnumMember(Value = "AdvancedAuthentication")]
            AdvancedAuthentication = 3
        }

        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [DataMember(Name="Options", EmitDefaultValue=false)]
        public OptionsEnum? Options { get; set; }

        /// <summary>
        /// Gets or Sets Requirements
        /// </summary>
        [DataMember(Name="Requirements", EmitDefaultValue=false)]
        public List<AuthRequirement> Requirements { get; set; }
    }
}
