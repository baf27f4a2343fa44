using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Permissions on an item plus the caller's capabilities. Acl holds one entry per principal;
    /// Options carries the cabinet and repository settings and sync settings.
    /// </summary>
    [DataContract]
    public class PermissionsModel
    {
        /// <summary>
        /// Gets or Sets UserIsExternal
        /// </summary>
        [DataMember(Name = "UserIsExternal", EmitDefaultValue = false)]
        public bool? UserIsExternal { get; set; }

        /// <summary>
        /// Gets or Sets CollabspacesCreationAllowed
        /// </summary>
        [DataMember(Name = "CollabspacesCreationAllowed", EmitDefaultValue = false)]
        public bool? CollabspacesCreationAllowed { get; set; }

        /// <summary>
        /// Gets or Sets CanSaveLocalCopies
        /// </summary>
        [DataMember(Name = "CanSaveLocalCopies", EmitDefaultValue = false)]
        public bool? CanSaveLocalCopies { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name = "Status", EmitDefaultValue = false)]
        public string Status { get; set; }

        /// <summary>
        /// Gets or Sets Acl
        /// </summary>
        [DataMember(Name = "Acl", EmitDefaultValue = false)]
        public List<Permission> Acl { get; set; }

        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [DataMember(Name = "Options", EmitDefaultValue = false)]
        public Options Options { get; set; }
    }
}
