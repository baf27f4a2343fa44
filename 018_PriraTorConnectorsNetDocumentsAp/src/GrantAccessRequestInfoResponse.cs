using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Details for granting access to a document. The URL and link text are kept as plain strings
    /// and never checked or built here.
    /// </summary>
    [DataContract]
    public class GrantAccessRequestInfoResponse { 
        /// <summary>
        /// Gets or Sets DocumentId
        /// </summary>
        [DataMember(Name="DocumentId", EmitDefaultValue=false)]
        public string DocumentId { get; set; } 

        /// <summary>
        /// Gets or Sets EnvelopeId
        /// </summary>
        [DataMember(Name="EnvelopeId", EmitDefaultValue=false)]
        public string EnvelopeId { get; set; } 

        /// <summary>
        /// Gets or Sets GrantAccessRequestUrl
        /// </summary>
        [DataMember(Name="GrantAccessRequestUrl", EmitDefaultValue=false)]
        public string GrantAccessRequestUrl { get; set; } 

        /// <summary>
        /// Gets or Sets LinkText
        /// </summary>
        [DataMember(Name="LinkText", EmitDefaultValue=false)]
        public string LinkText { get; set; } 

    }
}
