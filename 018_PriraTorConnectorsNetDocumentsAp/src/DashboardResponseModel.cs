using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A dashboard definition with camel case JSON names. Key is a Guid?, so a malformed key string
  /// fails deserialization instead of reaching the caller. EarliestAvailableDate stays a string, so
  /// no date parsing or time zone conversion happens here. The Use... switches are nullable, so a
  /// missing flag reads as null rather than false. Callers must choose their own default for it.
  /// Lists and nested objects absent from the response stay null; they are not created empty.
  /// Because every member has EmitDefaultValue=false, a null is never written out on serialization.
  /// </summary>
  [DataContract]
    public class DashboardResponseModel
    {
        /// <summary>
        /// The Visualizations property
        /// </summary>
        [DataMember(Name="visualizations", EmitDefaultValue=false)]
        public List<DashboardVisualizationModel> Visualizations { get; set; }


        /// <summary>
        /// The UseDocumentIdInput property
        /// </summary>
        [DataMember(Name="useDocumentIdInput", EmitDefaultValue=false)]
        public bool? UseDocumentIdInput { get; set; }


        /// <summary>
        /// The UseGroupSelectorInput property
        /// </summary>
        [DataMember(Name="useGroupSelectorInput", EmitDefaultValue=false)]
        public bool? UseGroupSelectorInput { get; set; }


        /// <summary>
        /// The UseUserIdInput property
        /// </summary>
        [DataMember(Name="useUserIdInput", EmitDefaultValue=false)]
        public bool? UseUserIdInput { get; set; }


        /// <summary>
        /// The UseDateRangePicker property
        /// </summary>
        [DataMember(Name="useDateRangePicker", EmitDefaultValue=false)]
        public bool? UseDateRangePicker { get; set; }


        /// <summary>
        /// Gets or Sets WorkspaceSelector
        /// </summary>
        [DataMember(Name="workspaceSelector", EmitDefaultValue=false)]
        public WorkspaceSelectorModel WorkspaceSelector { get; set; }


        /// <summary>
        /// The EarliestAvailableDate property
        /// </summary>
        [DataMember(Name="earliestAvailableDate", EmitDefaultValue=false)]
        public string EarliestAvailableDate { get; set; }


        /// <summary>
        /// The NumberOfDaysInRange property
        /// </summary>
        [DataMember(Name="numberOfDaysInRange", EmitDefaultValue=false)]
        public int? NumberOfDaysInRange { get; set; }


        /// <summary>
        /// The Sections property
        /// </summary>
        [DataMember(Name="sections", EmitDefaultValue=false)]
        public List<DashboardResponseSection> Sections { get; set; }


        /// <summary>
        /// Gets or Sets Layout
        /// </summary>
        [DataMember(Name="layout", EmitDefaultValue=false)]
        public DashboardLayoutResponse Layout { get; set; }


        /// <summary>
        /// The Key property
        /// </summary>
        [DataMember(Name="key", EmitDefaultValue=false)]
        public Guid? Key { get; set; }


        /// <summary>
        /// The Name property
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }


        /// <summary>
        /// The Categories property
        /// </summary>
        [DataMember(Name="categories", EmitDefaultValue=false)]
        public List<string> Categories { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardResponseModel" /> class.
        /// </summary>
        public DashboardResponseModel()
        {
        }
    }
}
