/*
 * Holds a widget's nullable Guid key, its name and its visualization settings. Each one is omitted
 * from output when null, so a widget without a key has no "key" entry.
 */
using System;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WidgetResponseModel
    {
        [System.Runtime.Serialization.DataMember(Name = "key", EmitDefaultValue = false)]
        public System.Guid? Key { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "visualization", EmitDefaultValue = false)]
        public WidgetVisualizationModel Visualization { get; set; }
    }
}
