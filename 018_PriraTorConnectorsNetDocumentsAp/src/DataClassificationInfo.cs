using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A message returned in response to a get DocumentClassification or a get DocumentPolicy message.
  /// </summary>
  [DataContract]
    public class DataClassificationInfo
    {
      /// <summary>
      /// Gets or Sets ResolutionSource
      /// </summary>
      [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ResolutionSourceEnum
        {
            
            /// <summary>
            /// Enum Unknown for value: Unknown
            /// </summary>
            [EnumMember(Value = "Unknown")]
            Unknown = 1,
            
            /// <summary>
            /// Enum Document for value: Document
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 2,
            
            /// <summary>
            /// Enum LookupTable for value: LookupTable
            /// </summary>
            [EnumMember(Value = "LookupTable")]
            LookupTable = 3,
            
            /// <summary>
            /// Enum CabinetDefault for value: CabinetDefault
            /// </summary>
            [EnumMember(Value = "CabinetDefault")]
            CabinetDefault = 4        }

            
        /// <summary>
        /// Gets or Sets ResolutionSource
        /// </summary>
        [DataMember(Name="ResolutionSource", EmitDefaultValue=false)]
        public ResolutionSourceEnum? ResolutionSource { get; set; }


        /// <summary>
        /// Gets or Sets DataClassificationReference
        /// </summary>
        [DataMember(Name="DataClassificationReference", EmitDefaultValue=false)]
        public DataClassificationReference DataClassificationReference { get; set; }


        /// <summary>
        /// Gets or Sets DataClassification
        /// </summary>
        [DataMember(Name="DataClassification", EmitDefaultValue=false)]
        public DataClassification DataClassification { get; set; }


        /// <summary>
        /// The Comment property
        /// </summary>
        [DataMember(Name="Comment", EmitDefaultValue=false)]
        public string Comment { get; set; }


        /// <summary>
        /// The SchemaVersion property
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataClassificationInfo" /> class.
        /// </summary>
        public DataClassificationInfo()
        {
        }
    }
}
