using Newtonsoft.Json;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  /// <summary>
  /// One ancestor step in a lookup ancestry.
  /// </summary>
  [DataContract]
    public class AdminLookupAncestry
    { 
        /// <summary>
        /// The value of this ancestor
        /// </summary>
        /// <value>The value of this ancestor</value>
        [DataMember(Name="FieldId", EmitDefaultValue=false)]
        public int? FieldId { get; set; }
        /// <summary>
        /// The name of the ? property to display on the UI
        /// </summary>
        /// <value>The name of the ? property to display on the UI</value>
        [DataMember(Name="Value", EmitDefaultValue=false)]
        public string Value { get; set; }
    }
}
