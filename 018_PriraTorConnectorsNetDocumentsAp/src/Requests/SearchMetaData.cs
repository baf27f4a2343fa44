using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    /// <summary>
    /// Zero and false values are omitted from the serialized output, so only non-default settings
    /// are sent.
    /// </summary>
    [DataContract]
    public class SearchMetaData
    {
        /// <summary>
        /// The style of layout to return, see List Layout Flags.
        /// </summary>
        [DataMember(Name = "listFlagsLayout", EmitDefaultValue = false)]
        public int ListFlagsLayout { get; set; }

        /// <summary>
        /// When set to true search will return results from all cabinet that the user has access to, default is false.
        /// </summary>
        [DataMember(Name = "allCabs", EmitDefaultValue = false)]
        public bool AllCabs { get; set; }

        [DataMember(Name = "crossRepository", EmitDefaultValue = false)]
        public bool CrossRepository { get; set; }
    }
}
