using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Each attribute id maps to a list of values, so a multi-valued attribute arrives as several
  /// strings. A missing "value" member leaves Value null, not an empty list.
  /// </summary>
  [DataContract]
    public class CustomAttributeInfoReadModel
    {
        /// <summary>
        /// The Id property
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }


        /// <summary>
        /// The Value property
        /// </summary>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public List<string> Value { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomAttributeInfoReadModel" /> class.
        /// </summary>
        public CustomAttributeInfoReadModel()
        {
        }
    }
}
