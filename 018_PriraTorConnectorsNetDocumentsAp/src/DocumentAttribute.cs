using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Describes a NetDocuments Document Attribute on a Cabinet
    /// </summary>
    [DataContract]
    public class DocumentAttribute
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Linked
        /// </summary>
        [DataMember(Name = "Linked", EmitDefaultValue = false)]
        public int? Linked { get; set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name = "Type", EmitDefaultValue = false)]
        public string Type { get; set; }

        /// <summary>
        /// Gets or Sets UseLookup
        /// </summary>
        [DataMember(Name = "UseLookup", EmitDefaultValue = false)]
        public bool? UseLookup { get; set; }
    }
}
