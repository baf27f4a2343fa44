using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// The federated identity settings
    /// </summary>
    [DataContract]
    public class FederatedIdentitySettings
    { 
        /// <summary>
        /// The type of federation provider
        /// </summary>
        /// <value>The type of federation provider</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IdentityProviderEnum
        {
            
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,
            
            /// <summary>
            /// Enum ActiveDirectoryFederationService for value: ActiveDirectoryFederationService
            /// </summary>
            [EnumMember(Value = "ActiveDirectoryFederationService")]
            ActiveDirectoryFederationService = 2,
            
            /// <summary>
            /// Enum Okta for value: Okta
            /// </summary>
            [EnumMember(Value = "Okta")]
            Okta = 3,
            
            /// <summary>
            /// Enum OneLogin for value: OneLogin
            /// </summary>
            [EnumMember(Value = "OneLogin")]
            OneLogin = 4,
            
            /// <summary>
            /// Enum WindowsAzureActiveDirectory for value: WindowsAzureActiveDirectory
            /// </summary>
            [EnumMember(Value = "WindowsAzureActiveDirectory")]
            WindowsAzureActiveDirectory = 5,
            
            /// <summary>
            /// Enum Other for value: Other
            /// </summary>
            [EnumMember(Value = "Other")]
            Other = 6,
            
        }
        /// <summary>
        /// The type of federation provider
        /// </summary>
        /// <value>The type of federation provider</value>
        [DataMember(Name="IdentityProvider", EmitDefaultValue=false)]
        public IdentityProviderEnum? IdentityProvider { get; set; }
        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum OptionsEnum
        {
            
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,
            
            /// <summary>
            /// Enum MetadaFileUploaded for value: MetadaFileUploaded
            /// </summary>
            [EnumMember(Value = "MetadaFileUploaded")]
            MetadaFileUploaded = 2,
            
            /// <summary>
            /// Enum AllowUsersToLoginWithNDCreds for value: AllowUsersToLoginWithNDCreds
            /// </summary>
            [EnumMember(Value = "AllowUsersToLoginWithNDCreds")]
            AllowUsersToLoginWithNDCreds = 3,
            
        }
        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [DataMember(Name="Options", EmitDefaultValue=false)]
        public OptionsEnum? Options { get; set; }

        /// <summary>
        /// Gets or Sets MetaFile
        /// </summary>
        [DataMember(Name="MetaFile", EmitDefaultValue=false)]
        public List<MultipartFileData> MetaFile { get; set; }

        /// <summary>
        /// The URL from where the identity provider metadata can be collected
        /// </summary>
        /// <value>The URL from where the identity provider metadata can be collected</value>
        [DataMember(Name="MetaFileUrl", EmitDefaultValue=false)]
        public string MetaFileUrl { get; set; }

        /// <summary>
        /// The client identifier
        /// </summary>
        /// <value>The client identifier</value>
        [DataMember(Name="ClientId", EmitDefaultValue=false)]
        public string ClientId { get; set; }

        /// <summary>
        /// The client secret
        /// </summary>
        /// <value>The client secret</value>
        [DataMember(Name="ClientSecret", EmitDefaultValue=false)]
        public string ClientSecret { get; set; }

    }

}
