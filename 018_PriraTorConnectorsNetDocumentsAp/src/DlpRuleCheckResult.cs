using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Resolution of a Single Rule Check
    /// </summary>
    [DataContract]
    public class DlpRuleCheckResult
    {
        /// <summary>
        /// Reason code for decision
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ReasonCodeEnum
        {
            /// <summary>
            /// an enum constant representing the NotDefined option
            /// </summary>
            [EnumMember(Value = "NotDefined")]
            NotDefined = 1,
            /// <summary>
            /// an enum constant representing the AllowedByDefault option
            /// </summary>
            [EnumMember(Value = "AllowedByDefault")]
            AllowedByDefault = 2,
            /// <summary>
            /// an enum constant representing the PolicyMatch option
            /// </summary>
            [EnumMember(Value = "PolicyMatch")]
            PolicyMatch = 3,
            /// <summary>
            /// an enum constant representing the DlpDisabledNoCheck
            /// option
            /// </summary>
            [EnumMember(Value = "DlpDisabledNoCheck")]
            DlpDisabledNoCheck = 4    }

        /// <summary>
        /// Reason code for decision
        /// </summary>
        /// <value>Reason code for decision</value>
        [DataMember(Name = "ReasonCode", EmitDefaultValue = false)]
        public ReasonCodeEnum? ReasonCode { get; set; }

        /// <summary>
        /// True if the operation is permitted by the Rule.
        /// </summary>
        /// <value>True if the operation is permitted by the Rule.</value>
        [DataMember(Name = "RulePermitted", EmitDefaultValue = false)]
        public bool? RulePermitted { get; set; }

        /// <summary>
        /// Gets or Sets TransactionId
        /// </summary>
        [DataMember(Name = "TransactionId", EmitDefaultValue = false)]
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or Sets DeterminedOn
        /// </summary>
        [DataMember(Name = "DeterminedOn", EmitDefaultValue = false)]
        public TimeStamp DeterminedOn { get; set; }

        /// <summary>
        /// Gets or Sets RequestId
        /// </summary>
        [DataMember(Name = "RequestId", EmitDefaultValue = false)]
        public Guid? RequestId { get; set; }

        /// <summary>
        /// Gets or Sets Comment
        /// </summary>
        [DataMember(Name = "Comment", EmitDefaultValue = false)]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
