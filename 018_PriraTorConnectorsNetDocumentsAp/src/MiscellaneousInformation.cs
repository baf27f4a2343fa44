using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Extra search-result data such as highlights, per-item errors and relevance. Relevance is a
    /// nullable float so a missing score stays null rather than reading as zero.
    /// </summary>
    [DataContract]
    public class MiscellaneousInformation
    {
        /// <summary>
        /// Gets or Sets Highlights
        /// </summary>
        [DataMember(Name = "Highlights", EmitDefaultValue = false)]
        public List<string> Highlights { get; set; }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name = "Errors", EmitDefaultValue = false)]
        public List<ErrorModel> Errors { get; set; }

        /// <summary>
        /// Gets or Sets Relevance
        /// </summary>
        [DataMember(Name = "Relevance", EmitDefaultValue = false)]
        public float? Relevance { get; set; }

        /// <summary>
        /// Gets or Sets SharespaceHeader
        /// </summary>
        [DataMember(Name = "SharespaceHeader", EmitDefaultValue = false)]
        public string SharespaceHeader { get; set; }
    }
}
