using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Limits the service reports for folder names and nesting. With EmitDefaultValue false, a null
    /// limit is left out of the JSON entirely rather than sent as zero.
    /// </summary>
    [DataContract]
    public class FolderEnvironment { 
        /// <summary>
        /// Gets or Sets FolderNameLength
        /// </summary>
        [DataMember(Name="FolderNameLength", EmitDefaultValue=false)]
        public int? FolderNameLength { get; set; } 

        /// <summary>
        /// Gets or Sets FolderNameProhibitedCharacters
        /// </summary>
        [DataMember(Name="FolderNameProhibitedCharacters", EmitDefaultValue=false)]
        public List<string> FolderNameProhibitedCharacters { get; set; } 

        /// <summary>
        /// Gets or Sets SubfolderLimit
        /// </summary>
        [DataMember(Name="SubfolderLimit", EmitDefaultValue=false)]
        public int? SubfolderLimit { get; set; } 

    }
}
