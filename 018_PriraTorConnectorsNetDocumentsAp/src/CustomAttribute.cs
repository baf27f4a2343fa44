using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A custom attribute row, mapped to lower-case JSON names. Each property is nullable and has
  /// EmitDefaultValue=false, so an unset value is left out of the output. An absent Hold reads back
  /// as null, not false.
  /// </summary>
  [DataContract]
    public class CustomAttribute
    {
        /// <summary>
        /// The Key property
        /// </summary>
        [DataMember(Name="key", EmitDefaultValue=false)]
        public string Key { get; set; }


        /// <summary>
        /// The Defaulting property
        /// </summary>
        [DataMember(Name="defaulting", EmitDefaultValue=false)]
        public string Defaulting { get; set; }


        /// <summary>
        /// The Description property
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }


        /// <summary>
        /// The Hold property
        /// </summary>
        [DataMember(Name="hold", EmitDefaultValue=false)]
        public bool? Hold { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomAttribute" /> class.
        /// </summary>
        public CustomAttribute()
        {
        }
    }
}
