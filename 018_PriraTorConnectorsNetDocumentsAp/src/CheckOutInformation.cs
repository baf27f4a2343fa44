using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes who a document is checked out by
    /// </summary>
    [DataContract(Name = "CheckOutInformation")]
    public class CheckOutInformation
    {
        /// <summary>
        /// Name of the person who has the document checked out into the requested profile
        /// </summary>
        /// <value>Name of the person who has the document checked out into the requested profile</value>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }
        /// <summary>
        /// Guid of the person who has the document checked out into the requested profile
        /// </summary>
        /// <value>Guid of the person who has the document checked out into the requested profile</value>
        [DataMember(Name = "Guid", EmitDefaultValue = false)]
        public string Guid { get; set; }
        /// <summary>
        /// Date this document was checked out
        /// </summary>
        /// <value>Date this document was checked out</value>
        [DataMember(Name = "When", EmitDefaultValue = false)]
        public DateTime? When { get; set; }
        /// <summary>
        /// Comment if the document is checked out
        /// </summary>
        /// <value>Comment if the document is checked out</value>
        [DataMember(Name = "Comment", EmitDefaultValue = false)]
        public string Comment { get; set; }
    }
}
