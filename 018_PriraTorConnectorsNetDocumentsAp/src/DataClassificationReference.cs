using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Links a repository to classification ids. The list elements are Guid?, so a null entry
  /// survives deserialization as a null element. A missing list leaves the property null.
  /// SchemaVersion is null when absent.
  /// </summary>
  [DataContract]
    public class DataClassificationReference
    {
        /// <summary>
        /// The RepositoryId property
        /// </summary>
        [DataMember(Name="RepositoryId", EmitDefaultValue=false)]
        public string RepositoryId { get; set; }


        /// <summary>
        /// The ClassificationIds property
        /// </summary>
        [DataMember(Name="ClassificationIds", EmitDefaultValue=false)]
        public List<Guid?> ClassificationIds { get; set; }


        /// <summary>
        /// The SchemaVersion property
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataClassificationReference" /> class.
        /// </summary>
        public DataClassificationReference()
        {
        }
    }
}
