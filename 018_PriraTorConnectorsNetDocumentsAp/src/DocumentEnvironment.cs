using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Container for the document environment setting values.
    /// </summary>
    [DataContract]
    public class DocumentEnvironment
    {
        /// <summary>
        /// Value of the FhsFileSizeLimit document service setting
        /// </summary>
        /// <value>Value of the FhsFileSizeLimit document service setting</value>
        [DataMember(Name = "FileSizeLimit", EmitDefaultValue = false)]
        public int? FileSizeLimit { get; set; }

        /// <summary>
        /// List of file extensions that cannot be stored in the document
        /// service environment
        /// </summary>
        /// <value>List of file extensions that cannot be stored in the document
        /// service environment</value>
        [DataMember(Name = "ProhibitedExtensions", EmitDefaultValue = false)]
        public List<string> ProhibitedExtensions { get; set; }

        /// <summary>
        /// The maximum document name length
        /// </summary>
        /// <value>The maximum document name length</value>
        [DataMember(Name = "DocumentNameLength", EmitDefaultValue = false)]
        public int? DocumentNameLength { get; set; }

        /// <summary>
        /// Gets or Sets NameProhibitedCharacters
        /// </summary>
        [DataMember(Name = "NameProhibitedCharacters", EmitDefaultValue = false)]
        public List<string> NameProhibitedCharacters { get; set; }

        /// <summary>
        /// The maximum allowed number of versions for a single document
        /// </summary>
        /// <value>The maximum allowed number of versions for a single document</value>
        [DataMember(Name = "VersionLimit", EmitDefaultValue = false)]
        public int? VersionLimit { get; set; }

        /// <summary>
        /// The maximum number of documents that can have their access
        /// control changed at one time.
        /// </summary>
        /// <value>The maximum number of documents that can have their access
        /// control changed at one time.</value>
        [DataMember(Name = "MassAccessChangeLimit", EmitDefaultValue = false)]
        public int? MassAccessChangeLimit { get; set; }

        /// <summary>
        /// The maximum number of documents that can have their profile
        /// updated at one time.
        /// </summary>
        /// <value>The maximum number of documents that can have their profile
        /// updated at one time.</value>
        [DataMember(Name = "MassProfileChangeLimit", EmitDefaultValue = false)]
        public int? MassProfileChangeLimit { get; set; }

        /// <summary>
        /// Gets or Sets VersionDescriptionLimit
        /// </summary>
        [DataMember(Name = "VersionDescriptionLimit", EmitDefaultValue = false)]
        public int? VersionDescriptionLimit { get; set; }
    }
}
