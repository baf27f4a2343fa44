using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  /// <summary>
  /// Object containing information about a particular user&#39;s access and when it was granted and used.
  /// </summary>
  [DataContract]
    public class Access
    { 
        /// <summary>
        /// Email address of the user
        /// </summary>
        /// <value>Email address of the user</value>
        [DataMember(Name="user", EmitDefaultValue=false)]
        public string User { get; set; }
        /// <summary>
        /// The user&#39;s current access (VIEW, EDIT, or SHARE)
        /// </summary>
        /// <value>The user&#39;s current access (VIEW, EDIT, or SHARE)</value>
        [DataMember(Name="access", EmitDefaultValue=false)]
        public string _Access { get; set; }
        /// <summary>
        /// The date/time when permission to use this document was granted as a UTC string
        /// </summary>
        /// <value>The date/time when permission to use this document was granted as a UTC string</value>
        [DataMember(Name="accessGranted", EmitDefaultValue=false)]
        public DateTime? AccessGranted { get; set; }
        /// <summary>
        /// The date/time when the document was last accessed by the user as a UTC string
        /// </summary>
        /// <value>The date/time when the document was last accessed by the user as a UTC string</value>
        [DataMember(Name="lastAccessed", EmitDefaultValue=false)]
        public DateTime? LastAccessed { get; set; }
    }
}
