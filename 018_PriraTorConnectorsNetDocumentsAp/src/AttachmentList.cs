using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// List of attachments associated with the document.
    /// </summary>
    [DataContract(Name = "AttachmentList")]
    public class AttachmentList 
    {
        /// <summary>
        /// List of attachments associated with the document.
        /// </summary>
        /// <value>List of attachments associated with the document.</value>
        [DataMember(Name="Attachments", EmitDefaultValue=false)]
        public List<DocumentAttachment> Attachments { get; set; }
    }
}
