using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// VersionSearchInfo
    /// </summary>
    [DataContract]
    public class VersionSearchInfo
    {
        /// <summary>
        /// Gets or Sets Hit
        /// </summary>
        [DataMember(Name="Hit", EmitDefaultValue=false)]
        public bool? Hit { get; set; }

        /// <summary>
        /// Gets or Sets NameHits
        /// </summary>
        [DataMember(Name="NameHits", EmitDefaultValue=false)]
        public List<string>? NameHits { get; set; }

        /// <summary>
        /// Gets or Sets Snippets
        /// </summary>
        [DataMember(Name="Snippets", EmitDefaultValue=false)]
        public List<string>? Snippets { get; set; }
    }
}
