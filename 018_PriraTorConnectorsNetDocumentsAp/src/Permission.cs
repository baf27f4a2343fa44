using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// One access-control entry for a principal. The rights are independent nullable flags, and a
    /// false flag that is null is omitted rather than sent as false.
    /// </summary>
    [DataContract]
    public class Permission
    {
        /// <summary>
        /// Gets or Sets Principal
        /// </summary>
        [DataMember(Name = "Principal", EmitDefaultValue = false)]
        public string Principal { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Edit
        /// </summary>
        [DataMember(Name = "Edit", EmitDefaultValue = false)]
        public bool? Edit { get; set; }

        /// <summary>
        /// Gets or Sets View
        /// </summary>
        [DataMember(Name = "View", EmitDefaultValue = false)]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or Sets Share
        /// </summary>
        [DataMember(Name = "Share", EmitDefaultValue = false)]
        public bool? Share { get; set; }

        /// <summary>
        /// Gets or Sets Administer
        /// </summary>
        [DataMember(Name = "Administer", EmitDefaultValue = false)]
        public bool? Administer { get; set; }

        /// <summary>
        /// Gets or Sets Default
        /// </summary>
        [DataMember(Name = "Default", EmitDefaultValue = false)]
        public bool? Default { get; set; }

        /// <summary>
        /// Gets or Sets None
        /// </summary>
        [DataMember(Name = "None", EmitDefaultValue = false)]
        public bool? None { get; set; }

        /// <summary>
        /// Gets or Sets IsExternal
        /// </summary>
        [DataMember(Name = "IsExternal", EmitDefaultValue = false)]
        public bool? IsExternal { get; set; }

        /// <summary>
        /// Gets or Sets ShareSpacePrincipalData
        /// </summary>
        [DataMember(Name = "ShareSpacePrincipalData", EmitDefaultValue = false)]
        public ShareSpacePrincipalData ShareSpacePrincipalData { get; set; }
    }
}
