using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// One classification within a repository set. Rank is nullable, so an unranked entry reads as
  /// null, not 0. Policies holds plain strings, while the ids elsewhere are Guid?. Every member is
  /// omitted on write when null. Creation and Modification are nested objects that stay null when
  /// absent.
  /// </summary>
  [DataContract]
    public class DataClassification
    {
        /// <summary>
        /// A non-GUID value fails deserialization, and an absent value reads as null.
        /// </summary>
        [DataMember(Name="ClassificationId", EmitDefaultValue=false)]
        public Guid? ClassificationId { get; set; }


        /// <summary>
        /// The Name property
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }


        /// <summary>
        /// The Description property
        /// </summary>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get; set; }


        /// <summary>
        /// Gets or Sets Creation
        /// </summary>
        [DataMember(Name="Creation", EmitDefaultValue=false)]
        public TimeStamp Creation { get; set; }


        /// <summary>
        /// Gets or Sets Modification
        /// </summary>
        [DataMember(Name="Modification", EmitDefaultValue=false)]
        public TimeStamp Modification { get; set; }


        /// <summary>
        /// The Rank property
        /// </summary>
        [DataMember(Name="Rank", EmitDefaultValue=false)]
        public int? Rank { get; set; }


        /// <summary>
        /// The Policies property
        /// </summary>
        [DataMember(Name="Policies", EmitDefaultValue=false)]
        public List<string> Policies { get; set; }


        /// <summary>
        /// The SchemaVersion property
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataClassification" /> class.
        /// </summary>
        public DataClassification()
        {
        }
    }
}
