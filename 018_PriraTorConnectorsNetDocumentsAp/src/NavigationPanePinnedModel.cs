/*
 * Holds one nullable Pinned flag; when it is null, EmitDefaultValue = false leaves it out of
 * serialized output.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Under DataContract, only members marked DataMember are serialized, using their given Name.
    /// </summary>
    [DataContract]
    public class NavigationPanePinnedModel
    {
        /// <summary>
        /// Gets or Sets Pinned
        /// </summary>
        [DataMember(Name = "Pinned", EmitDefaultValue = false)]
        public bool? Pinned { get; set; }
    }
}
