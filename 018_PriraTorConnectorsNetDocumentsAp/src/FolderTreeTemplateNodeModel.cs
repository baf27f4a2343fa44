using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// One node of a template tree. It refers to its own type through SubFolders, so the depth is
    /// whatever the JSON holds. ACL and CustomAttributes are plain string-to-string maps whose keys
    /// are passed through as received.
    /// </summary>
    [DataContract]
    public class FolderTreeTemplateNodeModel { 
        /// <summary>
        /// Gets or Sets ACL
        /// </summary>
        [DataMember(Name="ACL", EmitDefaultValue=false)]
        public Dictionary<string, string> ACL { get; set; } 

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; } 

        /// <summary>
        /// Gets or Sets SubFolders
        /// </summary>
        [DataMember(Name="SubFolders", EmitDefaultValue=false)]
        public List<FolderTreeTemplateNodeModel> SubFolders { get; set; } 

        /// <summary>
        /// Gets or Sets CustomAttributes
        /// </summary>
        [DataMember(Name="CustomAttributes", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomAttributes { get; set; } 

        /// <summary>
        /// Gets or Sets FoldersNumber
        /// </summary>
        [DataMember(Name="FoldersNumber", EmitDefaultValue=false)]
        public int? FoldersNumber { get; set; } 

    }
}
