/*
 * Data contract for the dashboardDrilldown member of DashboardVisualizationModel, holding one
 * optional dashboard Guid.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  [DataContract]
    public class DashboardVisualizationDrilldownModel
    {
        /// <summary>
        /// With EmitDefaultValue=false a null Dashboard is left out of the JSON, so an unset
        /// drilldown serializes as an empty object.
        /// </summary>
        [DataMember(Name="dashboard", EmitDefaultValue=false)]
        public Guid? Dashboard { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardVisualizationDrilldownModel" /> class.
        /// </summary>
        public DashboardVisualizationDrilldownModel()
        {
        }
    }
}
