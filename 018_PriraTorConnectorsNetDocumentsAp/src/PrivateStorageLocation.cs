using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Settings for a private storage location. Unlike the PascalCase models beside it, the wire
    /// names here are camelCase, such as "baseUrl" and "accessKeyID". Code that reads or writes the
    /// JSON by hand must use those exact names, including the capital ID. Each property is optional
    /// on the wire: a null value is omitted, and IsIndexingExcl is nullable so that an explicit
    /// false is still written while an unset value is not. Container holds the storage-side name
    /// whatever StorageType is. StorageType is a free string, not an enum, so no value is checked
    /// during serialization.
    /// </summary>
    [DataContract]
    public class PrivateStorageLocation
    {
        /// <summary>
        /// Gets or Sets BaseUrl
        /// </summary>
        [DataMember(Name = "baseUrl", EmitDefaultValue = false)]
        public string BaseUrl { get; set; }
        /// <summary>
        /// Gets or Sets AccessKeyID
        /// </summary>
        [DataMember(Name = "accessKeyID", EmitDefaultValue = false)]
        public string AccessKeyID { get; set; }
        /// <summary>
        /// Gets or Sets SecretAccessKey
        /// </summary>
        [DataMember(Name = "secretAccessKey", EmitDefaultValue = false)]
        public string SecretAccessKey { get; set; }
        /// <summary>
        /// Gets or Sets StorageType
        /// </summary>
        [DataMember(Name = "storageType", EmitDefaultValue = false)]
        public string StorageType { get; set; }
        /// <summary>
        /// Azure names it &#39;container&#39;, whereas S3 calls it &#39;bucket&#39;. This is where that gets stored
        /// </summary>
        /// <value>Azure names it &#39;container&#39;, whereas S3 calls it &#39;bucket&#39;. This is where that gets stored</value>
        [DataMember(Name = "container", EmitDefaultValue = false)]
        public string Container { get; set; }
        /// <summary>
        /// Gets or Sets ConnectionString
        /// </summary>
        [DataMember(Name = "connectionString", EmitDefaultValue = false)]
        public string ConnectionString { get; set; }
        /// <summary>
        /// Gets or Sets IsIndexingExcl
        /// </summary>
        [DataMember(Name = "isIndexingExcl", EmitDefaultValue = false)]
        public bool? IsIndexingExcl { get; set; }
        /// <summary>
        /// Gets or Sets Attributes
        /// </summary>
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public List<Attribute> Attributes { get; set; }
        /// <summary>
        /// Gets or Sets Keys
        /// </summary>
        [DataMember(Name = "keys", EmitDefaultValue = false)]
        public List<DBKeyInfo> Keys { get; set; }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
