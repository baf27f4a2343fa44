using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Basic user profile. RegistrationDate is a string while LastLogin is a nullable DateTime, so
    /// only LastLogin is parsed as a date. Null members are omitted from the JSON.
    /// </summary>
    [DataContract]
    public class UserDetails 
    {
        /// <summary>
        /// Gets or Sets Guid
        /// </summary>
        [DataMember(Name="Guid", EmitDefaultValue=false)]
        public string Guid { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name="Email", EmitDefaultValue=false)]
        public string Email { get; set; }

        /// <summary>
        /// Gets or Sets UserType
        /// </summary>
        [DataMember(Name="UserType", EmitDefaultValue=false)]
        public string UserType { get; set; }

        /// <summary>
        /// Gets or Sets RegistrationDate
        /// </summary>
        [DataMember(Name="RegistrationDate", EmitDefaultValue=false)]
        public string RegistrationDate { get; set; }

        /// <summary>
        /// Gets or Sets LastLogin
        /// </summary>
        [DataMember(Name="LastLogin", EmitDefaultValue=false)]
        public DateTime? LastLogin { get; set; }

        /// <summary>
        /// Gets or Sets FederatedIdentityEnabled
        /// </summary>
        [DataMember(Name="FederatedIdentityEnabled", EmitDefaultValue=false)]
        public bool? FederatedIdentityEnabled { get; set; }
    }
}
