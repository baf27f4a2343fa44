using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Defines the search input criteria.
  /// </summary>
  [DataContract]
    public class Criteria
    {
        /// <summary>
        /// Gets or Sets Attr
        /// </summary>
        [DataMember(Name="Attr", EmitDefaultValue=false)]
        public Attributes Attr { get; set; }



        /// <summary>
        /// Gets or Sets ChildAttr
        /// </summary>
        [DataMember(Name="ChildAttr", EmitDefaultValue=false)]
        public Attributes ChildAttr { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Criteria" /> class.
        /// </summary>
        public Criteria()
        {
        }
    }
}
