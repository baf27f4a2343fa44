using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Relevant information for a download operation
    /// </summary>
    [DataContract]
    public class DownloadInfoData
    {
        /// <summary>
        /// Number of documents being downloaded
        /// </summary>
        /// <value>Number of documents being downloaded</value>
        [DataMember(Name = "count", EmitDefaultValue = false)]
        public int? Count { get; set; }

        /// <summary>
        /// Number of folders being downloaded
        /// </summary>
        /// <value>Number of folders being downloaded</value>
        [DataMember(Name = "foldersCount", EmitDefaultValue = false)]
        public int? FoldersCount { get; set; }

        /// <summary>
        /// Associated DLP Restrictions
        /// </summary>
        /// <value>Associated DLP Restrictions</value>
        [DataMember(Name = "dlpRestrictedDocuments", EmitDefaultValue = false)]
        public List<DocumentModel> DlpRestrictedDocuments { get; set; }

        /// <summary>
        /// If this download is the operation on a single container,
        /// this will have that container name
        /// </summary>
        /// <value>If this download is the operation on a single container,
        /// this will have that container name</value>
        [DataMember(Name = "containerName", EmitDefaultValue = false)]
        public string ContainerName { get; set; }
    }
}
