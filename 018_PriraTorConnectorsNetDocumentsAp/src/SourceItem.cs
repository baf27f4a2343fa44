using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Points at one item to act on, optionally at a given version and under a new document name. A
    /// null Version is dropped from the JSON rather than sent as zero.
    /// </summary>
    [DataContract]
    public class SourceItem 
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Version
        /// </summary>
        [DataMember(Name="Version", EmitDefaultValue=false)]
        public int? Version { get; set; }

        /// <summary>
        /// Gets or Sets NewDocumentName
        /// </summary>
        [DataMember(Name="NewDocumentName", EmitDefaultValue=false)]
        public string NewDocumentName { get; set; }
    }
}
