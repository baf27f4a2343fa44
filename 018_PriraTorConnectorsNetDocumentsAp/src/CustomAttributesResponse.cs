using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// The JSON member is "rows" but the property is Items. Both the Name in DataMember and this
  /// property name must be kept in step when the contract is edited. An absent array leaves Items
  /// null.
  /// </summary>
  [DataContract]
    public class CustomAttributesResponse
    {
        /// <summary>
        /// Data in the response is split by table.
        /// </summary>
        /// <value>Data in the response is split by table.</value>
        [DataMember(Name="rows", EmitDefaultValue=false)]
        public List<CustomAttribute> Items { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomAttributesResponse" /> class.
        /// </summary>
        public CustomAttributesResponse()
        {
        }
    }
}
