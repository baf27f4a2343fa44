using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Places one visualization in the dashboard grid and sets how it is shown. Ranges is a
  /// List&lt;int?&gt;, so JSON null entries are kept as null elements rather than failing. Colors
  /// and Ranges are separate lists; nothing shown requires them to have equal length. DefaultOrder
  /// and DefaultSortColumn are free strings, with no enum to limit their values. A nullable flag
  /// that is missing stays null.
  /// </summary>
  [DataContract]
    public class DashboardVisualizationModel
    {
        /// <summary>
        /// Gets or Sets Visualization
        /// </summary>
        [DataMember(Name="visualization", EmitDefaultValue=false)]
        public VisualizationResponseModel Visualization { get; set; }


        /// <summary>
        /// The GridColumn property
        /// </summary>
        [DataMember(Name="gridColumn", EmitDefaultValue=false)]
        public string GridColumn { get; set; }


        /// <summary>
        /// The GridRow property
        /// </summary>
        [DataMember(Name="gridRow", EmitDefaultValue=false)]
        public string GridRow { get; set; }


        /// <summary>
        /// The Colors property
        /// </summary>
        [DataMember(Name="colors", EmitDefaultValue=false)]
        public List<string> Colors { get; set; }


        /// <summary>
        /// The Ranges property
        /// </summary>
        [DataMember(Name="ranges", EmitDefaultValue=false)]
        public List<int?> Ranges { get; set; }


        /// <summary>
        /// The SignificantDigits property
        /// </summary>
        [DataMember(Name="significantDigits", EmitDefaultValue=false)]
        public int? SignificantDigits { get; set; }


        /// <summary>
        /// The UseAbbreviation property
        /// </summary>
        [DataMember(Name="useAbbreviation", EmitDefaultValue=false)]
        public bool? UseAbbreviation { get; set; }


        /// <summary>
        /// The DefaultSortColumn property
        /// </summary>
        [DataMember(Name="defaultSortColumn", EmitDefaultValue=false)]
        public string DefaultSortColumn { get; set; }


        /// <summary>
        /// The DefaultOrder property
        /// </summary>
        [DataMember(Name="defaultOrder", EmitDefaultValue=false)]
        public string DefaultOrder { get; set; }


        /// <summary>
        /// The IsDownloadAllowed property
        /// </summary>
        [DataMember(Name="isDownloadAllowed", EmitDefaultValue=false)]
        public bool? IsDownloadAllowed { get; set; }


        /// <summary>
        /// Gets or Sets DashboardDrilldown
        /// </summary>
        [DataMember(Name="dashboardDrilldown", EmitDefaultValue=false)]
        public DashboardVisualizationDrilldownModel DashboardDrilldown { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardVisualizationModel" /> class.
        /// </summary>
        public DashboardVisualizationModel()
        {
        }
    }
}
