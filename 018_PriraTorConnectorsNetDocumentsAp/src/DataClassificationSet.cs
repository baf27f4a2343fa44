using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// The record for a Repository's data classification settings.
  /// </summary>
  [DataContract]
    public class DataClassificationSet
    {
        /// <summary>
        /// The RepositoryId property
        /// </summary>
        [DataMember(Name="RepositoryId", EmitDefaultValue=false)]
        public string RepositoryId { get; set; }


        /// <summary>
        /// The Classifications property
        /// </summary>
        [DataMember(Name="Classifications", EmitDefaultValue=false)]
        public List<DataClassification> Classifications { get; set; }


        /// <summary>
        /// The Revision property
        /// </summary>
        [DataMember(Name="Revision", EmitDefaultValue=false)]
        public int? Revision { get; set; }


        /// <summary>
        /// The SchemaVersion property
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataClassificationSet" /> class.
        /// </summary>
        public DataClassificationSet()
        {
        }
    }
}
