using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Enrolment material returned for setting up two-factor authentication: the user secret and a
    /// URI for a QR code. Both are strings that are omitted when null.
    /// </summary>
    [DataContract]
    public class TotpEnrollInfo 
    {
        /// <summary>
        /// Gets or Sets UserSecret
        /// </summary>
        [DataMember(Name="UserSecret", EmitDefaultValue=false)]
        public string UserSecret { get; set; }

        /// <summary>
        /// Gets or Sets QrCodeUri
        /// </summary>
        [DataMember(Name="QrCodeUri", EmitDefaultValue=false)]
        public string QrCodeUri { get; set; }
    }
}
