using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Provides details of a document version
    /// </summary>
    [DataContract]
    public class DocumentVersion
    {
        /// <summary>
        /// Acl Status (https://vault.netdocuments.com/oapidoc#json-aclstatus-enumeration)
        /// </summary>
        /// <value>Acl Status (https://vault.netdocuments.com/oapidoc#json-aclstatus-enumeration)</value>
        [DataMember(Name = "aclStatus", EmitDefaultValue = false)]
        public string AclStatus { get; set; }

        /// <summary>
        /// Date created
        /// </summary>
        /// <value>Date created</value>
        [DataMember(Name = "created", EmitDefaultValue = false)]
        public string Created { get; set; }

        /// <summary>
        /// Created by name
        /// </summary>
        /// <value>Created by name</value>
        [DataMember(Name = "createdBy", EmitDefaultValue = false)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Created by guid
        /// </summary>
        /// <value>Created by guid</value>
        [DataMember(Name = "createdByGuid", EmitDefaultValue = false)]
        public string CreatedByGuid { get; set; }

        /// <summary>
        /// Document environment id
        /// </summary>
        /// <value>Document environment id</value>
        [DataMember(Name = "envId", EmitDefaultValue = false)]
        public string EnvId { get; set; }

        /// <summary>
        /// Document extension
        /// </summary>
        /// <value>Document extension</value>
        [DataMember(Name = "extension", EmitDefaultValue = false)]
        public string Extension { get; set; }

        /// <summary>
        /// Document id
        /// </summary>
        /// <value>Document id</value>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Latest Version
        /// </summary>
        /// <value>Latest Version</value>
        [DataMember(Name = "LatestVersionLabel", EmitDefaultValue = false)]
        public List<string> LatestVersionLabel { get; set; }

        /// <summary>
        /// Latest version number
        /// </summary>
        /// <value>Latest version number</value>
        [DataMember(Name = "latestVersionNumber", EmitDefaultValue = false)]
        public int LatestVersionNumber { get; set; }

        /// <summary>
        /// Is checked out
        /// </summary>
        /// <value>Is checked out</value>
        [DataMember(Name = "locked", EmitDefaultValue = false)]
        public bool Locked { get; set; }

        /// <summary>
        /// Date modified
        /// </summary>
        /// <value>Date modified</value>
        [DataMember(Name = "modified", EmitDefaultValue = false)]
        public string Modified { get; set; }

        /// <summary>
        /// Modified by name
        /// </summary>
        /// <value>Modified by name</value>
        [DataMember(Name = "modifiedBy", EmitDefaultValue = false)]
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Modified by guid
        /// </summary>
        /// <value>Modified by guid</value>
        [DataMember(Name = "modifiedByGuid", EmitDefaultValue = false)]
        public string ModifiedByGuid { get; set; }

        /// <summary>
        /// Document name
        /// </summary>
        /// <value>Document name</value>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Official version number
        /// </summary>
        /// <value>Official version number</value>
        [DataMember(Name = "officialVer", EmitDefaultValue = false)]
        public int OfficialVer { get; set; }

        /// <summary>
        /// Size of document
        /// </summary>
        /// <value>Size of document</value>
        [DataMember(Name = "size", EmitDefaultValue = false)]
        public int Size { get; set; }

        /// <summary>
        /// Synchronization modification count
        /// </summary>
        /// <value>Synchronization modification count</value>
        [DataMember(Name = "syncMod", EmitDefaultValue = false)]
        public long SyncMod { get; set; }

        /// <summary>
        /// Document URL
        /// </summary>
        /// <value>Document URL</value>
        [DataMember(Name = "url", EmitDefaultValue = false)]
        public string Url { get; set; }

        /// <summary>
        /// Version label, displayed version number
        /// </summary>
        /// <value>Version label, displayed version number</value>
        [DataMember(Name = "VersionLabel", EmitDefaultValue = false)]
        public string VersionLabel { get; set; }

        /// <summary>
        /// Version number
        /// </summary>
        /// <value>Version number</value>
        [DataMember(Name = "versions", EmitDefaultValue = false)]
        public int Versions { get; set; }
    }
}
