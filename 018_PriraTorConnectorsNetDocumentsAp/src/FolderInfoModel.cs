using System.Collections.Generic;
using PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Folder metadata as the service returns it. The attribute keys mix casing
    /// ("standardAttributes", "customAttributes" next to "Status"), so rename a DataMember only to
    /// match the service's JSON.
    /// </summary>
    [DataContract]
    public class FolderInfoModel { 
        /// <summary>
        /// Gets or Sets DlpPolicies
        /// </summary>
        [DataMember(Name="DlpPolicies", EmitDefaultValue=false)]
        public DlpPolicyInfoSet DlpPolicies { get; set; } 

        /// <summary>
        /// Gets or Sets Attributes
        /// </summary>
        [DataMember(Name="standardAttributes", EmitDefaultValue=false)]
        public StandardAttributes Attributes { get; set; } 

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="Status", EmitDefaultValue=false)]
        public StatusAttributes Status { get; set; } 

        /// <summary>
        /// Gets or Sets Misc
        /// </summary>
        [DataMember(Name="Misc", EmitDefaultValue=false)]
        public MiscellaneousInformation Misc { get; set; } 

        /// <summary>
        /// Gets or Sets CustomAttributes
        /// </summary>
        [DataMember(Name="customAttributes", EmitDefaultValue=false)]
        public List<CustomAttributeInfoModel> CustomAttributes { get; set; } 

    }
}
