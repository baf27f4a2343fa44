/*
 * Holds a workspace's overview content: a list of Section items under "WebPages", a nullable
 * column count, and description and logo strings. Each member is omitted when null.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceOverview
    {
        [System.Runtime.Serialization.DataMember(Name = "WebPages", EmitDefaultValue = false)]
        public List<Section> WebPages { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "WebPageColumns", EmitDefaultValue = false)]
        public int? WebPageColumns { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Logo", EmitDefaultValue = false)]
        public string Logo { get; set; }
    }
}
