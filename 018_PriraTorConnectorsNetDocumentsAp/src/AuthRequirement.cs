using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// And authentication requirement for SafeConnect.
    /// </summary>
    [DataContract(Name = "AuthRequirement")]
    public class AuthRequirement 
    {
        /// <summary>
        /// Defines Type
        /// </summary>
        /// <value>Defines Type</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum IPAddress for value: IPAddress
            /// </summary>
            [EnumMember(Value = "IPAddress")]
            IPAddress = 1,

            /// <summary>
            /// Enum AuthenticationMethod for value: AuthenticationMethod
            /// </summary>
            [EnumMember(Value = "AuthenticationMethod")]
            AuthenticationMethod = 2
        }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public TypeEnum? Type { get; set; }

        /// <summary>
        /// Defines AuthenticationMethod
        /// </summary>
        /// <value>Defines AuthenticationMethod</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum AuthenticationMethodEnum
        {
            /// <summary>
            /// Enum AutomatedLogin for value: AutomatedLogin
            /// </summary>
            [EnumMember(Value = "AutomatedLogin")]
            AutomatedLogin = 1,

            /// <summary>
            /// Enum CertificateBasedLogin for value: CertificateBasedLogin
            /// </summary>
            [EnumMember(Value = "CertificateBasedLogin")]
            CertificateBasedLogin = 2
        }

        /// <summary>
        /// Gets or Sets AuthenticationMethod
        /// </summary>
        [DataMember(Name="AuthenticationMethod", EmitDefaultValue=false)]
        public AuthenticationMethodEnum? AuthenticationMethod { get; set; }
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
            /// Enum AuthenticationEnabled for value: AuthenticationEnabled
            /// </summary>
            [EnumMember(Value = "AuthenticationEnabled")]
            AuthenticationEnabled = 2,

            /// <summary>
            /// Enum PasswordResetEnabled for value: PasswordResetEnabled
            /// </summary>
            [EnumMember(Value = "PasswordResetEnabled")]
            PasswordResetEnabled = 3
        }

        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [DataMember(Name="Options", EmitDefaultValue=false)]
        public OptionsEnum? Options { get; set; }

        /// <summary>
        /// Gets or Sets IPAddresses
        /// </summary>
        [DataMember(Name="IPAddresses", EmitDefaultValue=false)]
        public List<string> IPAddresses { get; set; }

        /// <summary>
        /// Gets or Sets Certificate
        /// </summary>
        [DataMember(Name="Certificate", EmitDefaultValue=false)]
        public CertificateInfo Certificate { get; set; }
    }
}
