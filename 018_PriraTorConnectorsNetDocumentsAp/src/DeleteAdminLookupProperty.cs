using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Provides the external context of the lookup as defined by the administrator.
  /// </summary>
  [DataContract]
    public class DeleteAdminLookupProperty
    {
        /// <summary>
        /// Gets or Sets FieldId
        /// </summary>
        [DataMember(Name="FieldId", EmitDefaultValue=false)]
        public int? FieldId { get; set; }


        /// <summary>
        /// The Value property
        /// </summary>
        [DataMember(Name="Value", EmitDefaultValue=false)]
        public string Value { get; set; }


        /// <summary>
        /// The Ancestry property
        /// </summary>
        [DataMember(Name="Ancestry", EmitDefaultValue=false)]
        public List<AdminLookupAncestry> Ancestry { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteAdminLookupProperty" /> class.
        /// </summary>
        public DeleteAdminLookupProperty()
        {
        }
    }
}
