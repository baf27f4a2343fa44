using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information about the certification based on the results of a CheckCertification call
    /// </summary>
    [DataContract(Name = "CertificateInfo")]
    public class CertificateInfo
    {
        /// <summary>
        /// Full DN of the issuing CA
        /// </summary>
        /// <value>Full DN of the issuing CA</value>
        [DataMember(Name = "Issuer", EmitDefaultValue = false)]
        public string Issuer { get; set; }
        /// <summary>
        /// Thumbprint of the issuing CA
        /// </summary>
        /// <value>Thumbprint of the issuing CA</value>
        [DataMember(Name = "IssuerThumb", EmitDefaultValue = false)]
        public string IssuerThumb { get; set; }
    }
}
