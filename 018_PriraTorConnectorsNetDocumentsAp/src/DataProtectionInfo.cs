/*
 * Data contract pairing an optional classification Guid with an optional policy Guid and a schema
 * version; any member left null is omitted from the JSON.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  [DataContract]
    public class DataProtectionInfo
    {
        /// <summary>
        /// Uses the same wire name and Guid? type as DataClassification.ClassificationId.
        /// </summary>
        [DataMember(Name="ClassificationId", EmitDefaultValue=false)]
        public Guid? ClassificationId { get; set; }


        /// <summary>
        /// When PolicyId is null it is dropped from the JSON rather than written as null, because
        /// EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name="PolicyId", EmitDefaultValue=false)]
        public Guid? PolicyId { get; set; }


        /// <summary>
        /// The SchemaVersion property
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataProtectionInfo" /> class.
        /// </summary>
        public DataProtectionInfo()
        {
        }
    }
}
