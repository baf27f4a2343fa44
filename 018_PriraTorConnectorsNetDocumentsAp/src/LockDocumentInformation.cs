using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Lock details on a document: who locked it, when, and the comment left. All members are
    /// optional; When is nullable so an absent timestamp stays null instead of becoming
    /// DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class LockDocumentInformation
    {
        /// <summary>
        /// Gets or Sets Comment
        /// </summary>
        [DataMember(Name = "Comment", EmitDefaultValue = false)]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or Sets When
        /// </summary>
        [DataMember(Name = "When", EmitDefaultValue = false)]
        public DateTime? When { get; set; }

        /// <summary>
        /// Gets or Sets UserGuid
        /// </summary>
        [DataMember(Name = "UserGuid", EmitDefaultValue = false)]
        public string UserGuid { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
