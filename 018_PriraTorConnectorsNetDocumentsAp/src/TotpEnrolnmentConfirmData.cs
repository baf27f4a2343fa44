using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Confirms enrolment by sending the secret back together with a code generated from it. The
    /// verification code is a string, which keeps any leading zeros.
    /// </summary>
    [DataContract]
    public class TotpEnrolnmentConfirmData 
    {
        /// <summary>
        /// Gets or Sets UserSecret
        /// </summary>
        [DataMember(Name="UserSecret", EmitDefaultValue=false)]
        public string UserSecret { get; set; }

        /// <summary>
        /// Gets or Sets VerificationCode
        /// </summary>
        [DataMember(Name="VerificationCode", EmitDefaultValue=false)]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or Sets RememberDevice
        /// </summary>
        [DataMember(Name="RememberDevice", EmitDefaultValue=false)]
        public bool? RememberDevice { get; set; }
    }
}
