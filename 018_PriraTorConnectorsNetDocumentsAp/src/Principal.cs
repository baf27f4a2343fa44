using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// A principal identified by Guid and Name, both plain strings. Each one is left out of the
    /// JSON when null, so a reader may get either one alone.
    /// </summary>
    [DataContract]
    public class Principal
    {
        /// <summary>
        /// Gets or Sets Guid
        /// </summary>
        [DataMember(Name = "Guid", EmitDefaultValue = false)]
        public string Guid { get; set; }
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
