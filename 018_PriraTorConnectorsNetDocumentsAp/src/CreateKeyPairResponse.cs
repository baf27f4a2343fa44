using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Only members marked DataMember are read or written, because the class is a DataContract. A
  /// null Name is left out of the JSON rather than sent as null.
  /// </summary>
  [DataContract]
    public class CreateKeyPairResponse
    {
        /// <summary>
        /// The name property
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateKeyPairResponse" /> class.
        /// </summary>
        public CreateKeyPairResponse()
        {
        }
    }
}
