using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A message that defines settings used by data protection.
  /// </summary>
  [DataContract]
    public class DataProtectionSettings
    {
        /// <summary>
        /// The Revision property
        /// </summary>
        [DataMember(Name="Revision", EmitDefaultValue=false)]
        public int? Revision { get; set; }


        /// <summary>
        /// The RepositoryGuid property
        /// </summary>
        [DataMember(Name="RepositoryGuid", EmitDefaultValue=false)]
        public string RepositoryGuid { get; set; }


        /// <summary>
        /// The DocumentClassificationEnabled property
        /// </summary>
        [DataMember(Name="DocumentClassificationEnabled", EmitDefaultValue=false)]
        public bool? DocumentClassificationEnabled { get; set; }


        /// <summary>
        /// The AggregatePoliciesOnDefaultClassifications property
        /// </summary>
        [DataMember(Name="AggregatePoliciesOnDefaultClassifications", EmitDefaultValue=false)]
        public bool? AggregatePoliciesOnDefaultClassifications { get; set; }


        /// <summary>
        /// The ClassificationDowngradeAtAttributeLevel property
        /// </summary>
        [DataMember(Name="ClassificationDowngradeAtAttributeLevel", EmitDefaultValue=false)]
        public bool? ClassificationDowngradeAtAttributeLevel { get; set; }


        /// <summary>
        /// The ClassificationDowngradeAtDocumentLevel property
        /// </summary>
        [DataMember(Name="ClassificationDowngradeAtDocumentLevel", EmitDefaultValue=false)]
        public bool? ClassificationDowngradeAtDocumentLevel { get; set; }


        /// <summary>
        /// The DocumentLevelClassification property
        /// </summary>
        [DataMember(Name="DocumentLevelClassification", EmitDefaultValue=false)]
        public bool? DocumentLevelClassification { get; set; }


        /// <summary>
        /// The DirectPolicyAssingmentEnabled property
        /// </summary>
        [DataMember(Name="DirectPolicyAssingmentEnabled", EmitDefaultValue=false)]
        public bool? DirectPolicyAssingmentEnabled { get; set; }


        /// <summary>
        /// The AggregateAllPolicies property
        /// </summary>
        [DataMember(Name="AggregateAllPolicies", EmitDefaultValue=false)]
        public bool? AggregateAllPolicies { get; set; }


        /// <summary>
        /// The DocumentLevelPolicy property
        /// </summary>
        [DataMember(Name="DocumentLevelPolicy", EmitDefaultValue=false)]
        public bool? DocumentLevelPolicy { get; set; }


        /// <summary>
        /// The SchemaVersion property
        /// </summary>
        [DataMember(Name="SchemaVersion", EmitDefaultValue=false)]
        public int? SchemaVersion { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataProtectionSettings" /> class.
        /// </summary>
        public DataProtectionSettings()
        {
        }
    }
}
