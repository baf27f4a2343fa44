using System;
using System.IO;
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
    /// VisualizationResponseModel
    /// </summary>
    [DataContract]
    public class VisualizationResponseModel
    {
        /// <summary>
        /// Gets or Sets VisualizationType
        /// </summary>
        [DataMember(Name="visualizationType", EmitDefaultValue=false)]
        public VisualizationTypeEnum? VisualizationType { get; set; }

        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        [DataMember(Name="icon", EmitDefaultValue=false)]
        public IconEnum? Icon { get; set; }

        /// <summary>
        /// Gets or Sets NameIcon
        /// </summary>
        [DataMember(Name="nameIcon", EmitDefaultValue=false)]
        public NameIconEnum? NameIcon { get; set; }

        /// <summary>
        /// Gets or Sets Key
        /// </summary>
        [DataMember(Name="key", EmitDefaultValue=false)]
        public Guid? Key { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string? Name { get; set; }

        /// <summary>
        /// Gets or Sets Labels
        /// </summary>
        [DataMember(Name="labels", EmitDefaultValue=false)]
        public VisualizationResponseModelLabels? Labels { get; set; }

        /// <summary>
        /// Gets or Sets Columns
        /// </summary>
        [DataMember(Name="columns", EmitDefaultValue=false)]
        public List<VisualizationResponseMapping>? Columns { get; set; }

        /// <summary>
        /// Gets or Sets AutoRefreshTime
        /// </summary>
        [DataMember(Name="autoRefreshTime", EmitDefaultValue=false)]
        public int? AutoRefreshTime { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string? Description { get; set; }

        /// <summary>
        /// Gets or Sets IsDependentOnDocumentId
        /// </summary>
        [DataMember(Name="isDependentOnDocumentId", EmitDefaultValue=false)]
        public bool? IsDependentOnDocumentId { get; set; }

        /// <summary>
        /// Gets or Sets IsDependentOnGroupSelector
        /// </summary>
        [DataMember(Name="isDependentOnGroupSelector", EmitDefaultValue=false)]
        public bool? IsDependentOnGroupSelector { get; set; }

        /// <summary>
        /// Gets or Sets IsDependentOnUserId
        /// </summary>
        [DataMember(Name="isDependentOnUserId", EmitDefaultValue=false)]
        public bool? IsDependentOnUserId { get; set; }

        /// <summary>
        /// Gets or Sets IsDependentOnWorkspaceSelector
        /// </summary>
        [DataMember(Name="isDependentOnWorkspaceSelector", EmitDefaultValue=false)]
        public bool? IsDependentOnWorkspaceSelector { get; set; }

        /// <summary>
        /// Gets or Sets DependentQueryParams
        /// </summary>
        [DataMember(Name="dependentQueryParams", EmitDefaultValue=false)]
        public List<string>? DependentQueryParams { get; set; }

        /// <summary>
        /// Gets or Sets SearchOption
        /// </summary>
        [DataMember(Name="searchOption", EmitDefaultValue=false)]
        public VisualizationResponseSearchOption? SearchOption { get; set; }

        /// <summary>
        /// Gets or Sets Filter
        /// </summary>
        [DataMember(Name="filter", EmitDefaultValue=false)]
        public VisualizationResponseFilter? Filter { get; set; }

        /// <summary>
        /// Gets or Sets Drilldown
        /// </summary>
        [DataMember(Name="drilldown", EmitDefaultValue=false)]
        public VisualizationDrilldownResponseModel? Drilldown { get; set; }

        /// <summary>
        /// Defines Icon
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IconEnum
        {
            /// <summary>
            /// Enum User for value: User
            /// </summary>
            [EnumMember(Value = "User")]
            User = 1,
            /// <summary>
            /// Enum ExternalUser for value: ExternalUser
            /// </summary>
            [EnumMember(Value = "ExternalUser")]
            ExternalUser = 2,
            /// <summary>
            /// Enum Document for value: Document
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 3,
            /// <summary>
            /// Enum Workspace for value: Workspace
            /// </summary>
            [EnumMember(Value = "Workspace")]
            Workspace = 4,
            /// <summary>
            /// Enum Collabspace for value: Collabspace
            /// </summary>
            [EnumMember(Value = "Collabspace")]
            Collabspace = 5
        }

        /// <summary>
        /// Defines NameIcon
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum NameIconEnum
        {
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,
            /// <summary>
            /// Enum Adobe for value: Adobe
            /// </summary>
            [EnumMember(Value = "Adobe")]
            Adobe = 2,
            /// <summary>
            /// Enum Excel for value: Excel
            /// </summary>
            [EnumMember(Value = "Excel")]
            Excel = 3,
            /// <summary>
            /// Enum Mobile for value: Mobile
            /// </summary>
            [EnumMember(Value = "Mobile")]
            Mobile = 4,
            /// <summary>
            /// Enum NdClick for value: NdClick
            /// </summary>
            [EnumMember(Value = "NdClick")]
            NdClick = 5,
            /// <summary>
            /// Enum NdMail for value: NdMail
            /// </summary>
            [EnumMember(Value = "NdMail")]
            NdMail = 6,
            /// <summary>
            /// Enum NdMirror for value: NdMirror
            /// </summary>
            [EnumMember(Value = "NdMirror")]
            NdMirror = 7,
            /// <summary>
            /// Enum NdOffice for value: NdOffice
            /// </summary>
            [EnumMember(Value = "NdOffice")]
            NdOffice = 8,
            /// <summary>
            /// Enum NdSync for value: NdSync
            /// </summary>
            [EnumMember(Value = "NdSync")]
            NdSync = 9,
            /// <summary>
            /// Enum Outlook for value: Outlook
            /// </summary>
            [EnumMember(Value = "Outlook")]
            Outlook = 10,
            /// <summary>
            /// Enum Ppt for value: Ppt
            /// </summary>
            [EnumMember(Value = "Ppt")]
            Ppt = 11,
            /// <summary>
            /// Enum Windows for value: Windows
            /// </summary>
            [EnumMember(Value = "Windows")]
            Windows = 12,
            /// <summary>
            /// Enum Word for value: Word
            /// </summary>
            [EnumMember(Value = "Word")]
            Word = 13,
            /// <summary>
            /// Enum Visio for value: Visio
            /// </summary>
            [EnumMember(Value = "Visio")]
            Visio = 14
        }

        /// <summary>
        /// Defines VisualizationType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum VisualizationTypeEnum
        {
            /// <summary>
            /// Enum Table for value: Table
            /// </summary>
            [EnumMember(Value = "Table")]
            Table = 1,
            /// <summary>
            /// Enum List for value: List
            /// </summary>
            [EnumMember(Value = "List")]
            List = 2,
            /// <summary>
            /// Enum BarChart for value: BarChart
            /// </summary>
            [EnumMember(Value = "BarChart")]
            BarChart = 3,
            /// <summary>
            /// Enum LineChart for value: LineChart
            /// </summary>
            [EnumMember(Value = "LineChart")]
            LineChart = 4,
            /// <summary>
            /// Enum DoubleYAxisChart for value: DoubleYAxisChart
            /// </summary>
            [EnumMember(Value = "DoubleYAxisChart")]
            DoubleYAxisChart = 5,
            /// <summary>
            /// Enum PieChart for value: PieChart
            /// </summary>
            [EnumMember(Value = "PieChart")]
            PieChart = 6,
            /// <summary>
            /// Enum PieExplodedChart for value: PieExplodedChart
            /// </summary>
            [EnumMember(Value = "PieExplodedChart")]
            PieExplodedChart = 7,
            /// <summary>
            /// Enum PieDoughnutChart for value: PieDoughnutChart
            /// </summary>
            [EnumMember(Value = "PieDoughnutChart")]
            PieDoughnutChart = 8,
            /// <summary>
            /// Enum SingleNumber for value: SingleNumber
            /// </summary>
            [EnumMember(Value = "SingleNumber")]
            SingleNumber = 9,
            /// <summary>
            /// Enum CardNumber for value: CardNumber
            /// </summary>
            [EnumMember(Value = "CardNumber")]
            CardNumber = 10,
            /// <summary>
            /// Enum GMap for value: GMap
            /// </summary>
            [EnumMember(Value = "GMap")]
            GMap = 11,
            /// <summary>
            /// Enum HeatMapChart for value: HeatMapChart
            /// </summary>
            [EnumMember(Value = "HeatMapChart")]
            HeatMapChart = 12
        }
    }
}
