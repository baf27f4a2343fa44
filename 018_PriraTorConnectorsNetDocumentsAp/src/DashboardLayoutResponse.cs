using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// The grid values are kept as plain strings and passed through unparsed, so any text the service
  /// sends is accepted. All members use camel case JSON names. An unset value is omitted on write,
  /// and a missing one reads back as null.
  /// </summary>
  [DataContract]
    public class DashboardLayoutResponse
    {
        /// <summary>
        /// The GridTemplateColumns property
        /// </summary>
        [DataMember(Name="gridTemplateColumns", EmitDefaultValue=false)]
        public string GridTemplateColumns { get; set; }


        /// <summary>
        /// The GridTemplateRows property
        /// </summary>
        [DataMember(Name="gridTemplateRows", EmitDefaultValue=false)]
        public string GridTemplateRows { get; set; }


        /// <summary>
        /// The ColumnGap property
        /// </summary>
        [DataMember(Name="columnGap", EmitDefaultValue=false)]
        public string ColumnGap { get; set; }


        /// <summary>
        /// The RowGap property
        /// </summary>
        [DataMember(Name="rowGap", EmitDefaultValue=false)]
        public string RowGap { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardLayoutResponse" /> class.
        /// </summary>
        public DashboardLayoutResponse()
        {
        }
    }
}
