/*
 * Carries the list of folder tree templates, each a FolderTreeTemplateModel, as one serializable
 * object under the member name "Templates".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class FolderTreeTemplatesResponse { 
        /// <summary>
        /// Gets or Sets Templates
        /// </summary>
        [DataMember(Name="Templates", EmitDefaultValue=false)]
        public List<FolderTreeTemplateModel> Templates { get; set; } 

    }
}
