using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// The details of the document requested
  /// </summary>
  [DataContract]
    public class DetailsResponse
    {
        /// <summary>
        /// The Details property
        /// </summary>
        [DataMember(Name="Details", EmitDefaultValue=false)]
        public string Details { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailsResponse" /> class.
        /// </summary>
        public DetailsResponse()
        {
        }
    }
}
