using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information about the NetDocuments authentication token.
    /// </summary>
    [DataContract(Name = "AuthenticationInfo")]
    public class AuthenticationInfo 
    {
        /// <summary>
        /// Gets or Sets Timeout
        /// </summary>
        [DataMember(Name="Timeout", EmitDefaultValue=false)]
        public int? Timeout { get; set; }
    }
}
