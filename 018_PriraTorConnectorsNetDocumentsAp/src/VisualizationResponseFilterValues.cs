using System;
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
    /// VisualizationResponseFilterValues
    /// </summary>
    [DataContract]
    public class VisualizationResponseFilterValues
    {
        /// <summary>
        /// Gets or Sets ColumnField
        /// </summary>
        [DataMember(Name="columnField", EmitDefaultValue=false)]
        public ColumnFieldEnum? ColumnField { get; set; }

        /// <summary>
        /// Gets or Sets Placeholder
        /// </summary>
        [DataMember(Name="placeholder", EmitDefaultValue=false)]
        public string? Placeholder { get; set; }

        /// <summary>
        /// Gets or Sets ClickColumn
        /// </summary>
        [DataMember(Name="clickColumn", EmitDefaultValue=false)]
        public string? ClickColumn { get; set; }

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
