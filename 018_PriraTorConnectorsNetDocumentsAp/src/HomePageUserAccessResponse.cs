/*
 * Wraps a list of UserAccess entries under the serialized name "Users"; a null list is omitted
 * when written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class HomePageUserAccessResponse { 
        /// <summary>
        /// Gets or Sets Users
        /// </summary>
        [DataMember(Name="Users", EmitDefaultValue=false)]
        public List<UserAccess> Users { get; set; } 

    }
}
