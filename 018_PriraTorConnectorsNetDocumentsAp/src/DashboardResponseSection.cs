using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A named grid area. GridColumn and GridRow are raw strings and are not checked against the
  /// layout. A missing member leaves the property null, and a null is omitted when writing.
  /// </summary>
  [DataContract]
    public class DashboardResponseSection
    {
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
        /// The Name property
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardResponseSection" /> class.
        /// </summary>
        public DashboardResponseSection()
        {
        }
    }
}
