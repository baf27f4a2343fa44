using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Root of a folder tree template. SubFolders holds the nodes, which nest recursively. A null
    /// list is omitted, so an empty tree and an unset tree look different on the wire: [] versus no
    /// key at all.
    /// </summary>
    [DataContract]
    public class FolderTreeTemplateModel { 
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public int? Id { get; set; } 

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
        /// Gets or Sets Created
        /// </summary>
        [DataMember(Name="Created", EmitDefaultValue=false)]
        public DateTime? Created { get; set; } 

        /// <summary>
        /// Gets or Sets CreatedBy
        /// </summary>
        [DataMember(Name="CreatedBy", EmitDefaultValue=false)]
        public string CreatedBy { get; set; } 

        /// <summary>
        /// Gets or Sets Modified
        /// </summary>
        [DataMember(Name="Modified", EmitDefaultValue=false)]
        public DateTime? Modified { get; set; } 

        /// <summary>
        /// Gets or Sets ModifiedBy
        /// </summary>
        [DataMember(Name="ModifiedBy", EmitDefaultValue=false)]
        public string ModifiedBy { get; set; } 

        /// <summary>
        /// Gets or Sets FoldersNumber
        /// </summary>
        [DataMember(Name="FoldersNumber", EmitDefaultValue=false)]
        public int? FoldersNumber { get; set; } 

    }
}
