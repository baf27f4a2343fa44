using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Core document attributes. Most wire names are camelCase, but OriginalDocumentModifiedDate
    /// keeps its Pascal-case name, so renaming members must keep each DataMember Name exactly as
    /// written. Every member is nullable and is omitted from the JSON when null, so a missing field
    /// deserializes to null, never to a default such as zero or DateTime.MinValue. Size is a long,
    /// so sizes above the int range still fit.
    /// </summary>
    [DataContract]
    public class StandardAttributes 
    {
        /// <summary>
        /// Gets or Sets OriginalDocumentModifiedDate
        /// </summary>
        [DataMember(Name="OriginalDocumentModifiedDate", EmitDefaultValue=false)]
        public DateTime? OriginalDocumentModifiedDate { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets EnvId
        /// </summary>
        [DataMember(Name="envId", EmitDefaultValue=false)]
        public string EnvId { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Ext
        /// </summary>
        [DataMember(Name="ext", EmitDefaultValue=false)]
        public string Ext { get; set; }

        /// <summary>
        /// Gets or Sets Size
        /// </summary>
        [DataMember(Name="size", EmitDefaultValue=false)]
        public long? Size { get; set; }

        /// <summary>
        /// Gets or Sets CreatedBy
        /// </summary>
        [DataMember(Name="createdBy", EmitDefaultValue=false)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or Sets CreatedByGuid
        /// </summary>
        [DataMember(Name="createdByGuid", EmitDefaultValue=false)]
        public string CreatedByGuid { get; set; }

        /// <summary>
        /// Gets or Sets Created
        /// </summary>
        [DataMember(Name="created", EmitDefaultValue=false)]
        public DateTime? Created { get; set; }

        /// <summary>
        /// Gets or Sets ModifiedBy
        /// </summary>
        [DataMember(Name="modifiedBy", EmitDefaultValue=false)]
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Gets or Sets ModifiedByGuid
        /// </summary>
        [DataMember(Name="modifiedByGuid", EmitDefaultValue=false)]
        public string ModifiedByGuid { get; set; }

        /// <summary>
        /// Gets or Sets Modified
        /// </summary>
        [DataMember(Name="modified", EmitDefaultValue=false)]
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Gets or Sets LinkedDocuments
        /// </summary>
        [DataMember(Name="linkedDocuments", EmitDefaultValue=false)]
        public List<string> LinkedDocuments { get; set; }

        /// <summary>
        /// Gets or Sets OriginalDocumentNumber
        /// </summary>
        [DataMember(Name="originalDocumentNumber", EmitDefaultValue=false)]
        public string OriginalDocumentNumber { get; set; }

        /// <summary>
        /// Gets or Sets OriginalDocumentVersion
        /// </summary>
        [DataMember(Name="originalDocumentVersion", EmitDefaultValue=false)]
        public int? OriginalDocumentVersion { get; set; }
    }
}
