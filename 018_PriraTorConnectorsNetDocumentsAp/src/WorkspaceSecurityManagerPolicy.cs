/*
 * Holds a security policy record: identifiers for the policy, its repository and cabinet, a name
 * and description, creation and change details with nullable date-times, a list of setting
 * strings, a history id, and access control configurations. Every member is omitted when null.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceSecurityManagerPolicy
    {
        [System.Runtime.Serialization.DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "repositoryId", EmitDefaultValue = false)]
        public string RepositoryId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "cabinetId", EmitDefaultValue = false)]
        public string CabinetId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "created", EmitDefaultValue = false)]
        public DateTime? Created { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "createdBy", EmitDefaultValue = false)]
        public string CreatedBy { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "modified", EmitDefaultValue = false)]
        public DateTime? Modified { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "modifiedBy", EmitDefaultValue = false)]
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Settings is a list of plain strings, so each entry is kept exactly as received.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "settings", EmitDefaultValue = false)]
        public List<string> Settings { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "historyId", EmitDefaultValue = false)]
        public string HistoryId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "accessControlConfigurations", EmitDefaultValue = false)]
        public List<AccessControlConfiguration> AccessControlConfigurations { get; set; }

        /// <summary>
        /// The setter is private and nothing in this class assigns Type. It is null on a new
        /// instance and holds only what deserialization wrote.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; private set; }
    }
}
