using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// A rule in a Data Loss Prevention (DLP) policy deciding whether an
    /// operation requested by the user on an object should be permitted
    /// </summary>
    [DataContract]
    public class DlpRule
    {
        /// <summary>
        /// Enumeration of possible source types
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum SourceTypeEnum
        {
            /// <summary>
            /// an enum constant representing the Unknown option
            /// </summary>
            [EnumMember(Value = "Unknown")]
            Unknown = 1,
            /// <summary>
            /// an enum constant representing the System option
            /// </summary>
            [EnumMember(Value = "System")]
            System = 2    }

        /// <summary>
        /// Where the rule comes from. Nullable, and omitted from the JSON when unset. Because the
        /// members start at 1, default(SourceTypeEnum) is 0 and matches no member, so an
        /// uninitialized non-null value would go out as the number 0 instead of a name.
        /// StringEnumConverter maps members through their EnumMember strings, so the Value text,
        /// not the C# name, must match the service. A source string the service sends that is not
        /// listed here makes deserialization of the whole rule fail rather than fall back to
        /// Unknown.
        /// </summary>
        [DataMember(Name = "SourceType", EmitDefaultValue = false)]
        public SourceTypeEnum? SourceType { get; set; }

        /// <summary>
        /// A unique identifier for the rule
        /// </summary>
        /// <value>A unique identifier for the rule</value>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public Guid? Id { get; set; }

        /// <summary>
        /// Short descriptive name of the rule
        /// </summary>
        /// <value>Short descriptive name of the rule</value>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Longer description of the rule
        /// </summary>
        /// <value>Longer description of the rule</value>
        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// A creation timestamp
        /// </summary>
        /// <value>A creation timestamp</value>
        [DataMember(Name = "Creation", EmitDefaultValue = false)]
        public TimeStamp Creation { get; set; }

        /// <summary>
        /// A modification timestamp
        /// </summary>
        /// <value>A modification timestamp</value>
        [DataMember(Name = "Modification", EmitDefaultValue = false)]
        public TimeStamp Modification { get; set; }

        /// <summary>
        /// Enabled Status. True if the rule is to be checked with the policy
        /// </summary>
        /// <value>Enabled Status. True if the rule is to be checked with the policy</value>
        [DataMember(Name = "Enabled", EmitDefaultValue = false)]
        public bool? Enabled { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
