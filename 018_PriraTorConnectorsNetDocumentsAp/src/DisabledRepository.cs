using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A per-user repository flag. Disabled is nullable, so a missing member reads as null and is not
  /// the same as false. Null members are omitted on write.
  /// </summary>
  [DataContract]
    public class DisabledRepository
    {
        /// <summary>
        /// The UserId property
        /// </summary>
        [DataMember(Name="UserId", EmitDefaultValue=false)]
        public string UserId { get; set; }


        /// <summary>
        /// The RepositoryId property
        /// </summary>
        [DataMember(Name="RepositoryId", EmitDefaultValue=false)]
        public string RepositoryId { get; set; }


        /// <summary>
        /// The Disabled property
        /// </summary>
        [DataMember(Name="Disabled", EmitDefaultValue=false)]
        public bool? Disabled { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DisabledRepository" /> class.
        /// </summary>
        public DisabledRepository()
        {
        }
    }
}
