using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Attributes of a feature
    /// </summary>
    [DataContract]
    public class FeatureRepositoryAttributes
    { 
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IdEnum
        {
            
            /// <summary>
            /// Enum TestFeature1 for value: TestFeature1
            /// </summary>
            [EnumMember(Value = "TestFeature1")]
            TestFeature1 = 1,
            
            /// <summary>
            /// Enum TestFeature2 for value: TestFeature2
            /// </summary>
            [EnumMember(Value = "TestFeature2")]
            TestFeature2 = 2,
            
            /// <summary>
            /// Enum TestFeature3 for value: TestFeature3
            /// </summary>
            [EnumMember(Value = "TestFeature3")]
            TestFeature3 = 3,
            
            /// <summary>
            /// Enum TestFeature4 for value: TestFeature4
            /// </summary>
            [EnumMember(Value = "TestFeature4")]
            TestFeature4 = 4,
            
            /// <summary>
            /// Enum TestFeature5 for value: TestFeature5
            /// </summary>
            [EnumMember(Value = "TestFeature5")]
            TestFeature5 = 5,
            
        }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public IdEnum? Id { get; set; }
        /// <summary>
        /// A descriptive comment of the feature
        /// </summary>
        /// <value>A descriptive comment of the feature</value>
        [DataMember(Name="comment", EmitDefaultValue=false)]
        public string Comment { get; set; }
        /// <summary>
        /// The feature is enabled by default
        /// </summary>
        /// <value>The feature is enabled by default</value>
        [DataMember(Name="enabled", EmitDefaultValue=false)]
        public bool? Enabled { get; set; }
        /// <summary>
        /// The due date when the beta time for the feature will end
        /// </summary>
        /// <value>The due date when the beta time for the feature will end</value>
        [DataMember(Name="dueDate", EmitDefaultValue=false)]
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// The roll out date when the feature is planed to be enable by default
        /// </summary>
        /// <value>The roll out date when the feature is planed to be enable by default</value>
        [DataMember(Name="rollOutDate", EmitDefaultValue=false)]
        public DateTime? RollOutDate { get; set; }
        /// <summary>
        /// The date when the feature has been enabled
        /// </summary>
        /// <value>The date when the feature has been enabled</value>
        [DataMember(Name="dateEnabled", EmitDefaultValue=false)]
        public DateTime? DateEnabled { get; set; }
        /// <summary>
        /// The cabinets that have this feature enabled
        /// </summary>
        /// <value>The cabinets that have this feature enabled</value>
        [DataMember(Name="cabinetsEnabled", EmitDefaultValue=false)]
        public List<CabinetInformation> CabinetsEnabled { get; set; }
        /// <summary>
        /// The user groups that have this feature enabled
        /// </summary>
        /// <value>The user groups that have this feature enabled</value>
        [DataMember(Name="userGroupsEnabled", EmitDefaultValue=false)]
        public List<UserGroup> UserGroupsEnabled { get; set; }

    }

}
