using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// VisualizationResponseFilter
    /// </summary>
    [DataContract]
    public class VisualizationResponseFilter
    {
        /// <summary>
        /// Gets or Sets ColumnField
        /// </summary>
        [DataMember(Name="columnField", EmitDefaultValue=false)]
        public ColumnFieldEnum? ColumnField { get; set; }

        /// <summary>
        /// Gets or Sets ChipIcon
        /// </summary>
        [DataMember(Name="chipIcon", EmitDefaultValue=false)]
        public ChipIconEnum? ChipIcon { get; set; }

        /// <summary>
        /// Gets or Sets ChipLabelColumn
        /// </summary>
        [DataMember(Name="chipLabelColumn", EmitDefaultValue=false)]
        public string? ChipLabelColumn { get; set; }

        /// <summary>
        /// Gets or Sets Values
        /// </summary>
        [DataMember(Name="values", EmitDefaultValue=false)]
        public List<VisualizationResponseFilterValues>? Values { get; set; }

        /// <summary>
        /// Defines ChipIcon
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ChipIconEnum
        {
            /// <summary>
            /// Enum Action for value: Action
            /// </summary>
            [EnumMember(Value = "Action")]
            Action = 1,
            /// <summary>
            /// Enum Extension for value: Extension
            /// </summary>
            [EnumMember(Value = "Extension")]
            Extension = 2,
            /// <summary>
            /// Enum User for value: User
            /// </summary>
            [EnumMember(Value = "User")]
            User = 3
        }

        /// <summary>
        /// Defines ColumnField
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ColumnFieldEnum
        {
            /// <summary>
            /// Enum Id for value: Id
            /// </summary>
            [EnumMember(Value = "Id")]
            Id = 1,
            /// <summary>
            /// Enum Name for value: Name
            /// </summary>
            [EnumMember(Value = "Name")]
            Name = 2,
            /// <summary>
            /// Enum Selection for value: Selection
            /// </summary>
            [EnumMember(Value = "Selection")]
            Selection = 3,
            /// <summary>
            /// Enum Email for value: Email
            /// </summary>
            [EnumMember(Value = "Email")]
            Email = 4
        }
    }
}
