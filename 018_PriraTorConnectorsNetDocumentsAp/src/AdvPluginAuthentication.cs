using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information returned by authenticating with hugx encoded certificates. The hugx should be submitted as the x-hugx header for each NetDocuments API request.
    /// </summary>
    [DataContract(Name = "AdvPluginAuthentication")]
    public class AdvPluginAuthentication 
    {
        /// <summary>
        /// Gets or Sets Hugx
        /// </summary>
        [DataMember(Name="hugx", EmitDefaultValue=false)]
        public string Hugx { get; set; }

        /// <summary>
        /// Gets or Sets EIdExp
        /// </summary>
        [DataMember(Name="eIdExp", EmitDefaultValue=false)]
        public DateTime? EIdExp { get; set; }
    }
}
