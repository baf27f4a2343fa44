using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// One history entry. The keys are camelCase. Version is a string and is never parsed as a
    /// number. ActivityDateTime is deserialized as the service sends it, with no time zone
    /// conversion done here.
    /// </summary>
    [DataContract]
    public class HistoryLogModel { 
        /// <summary>
        /// Gets or Sets UserDisplayName
        /// </summary>
        [DataMember(Name="userDisplayName", EmitDefaultValue=false)]
        public string UserDisplayName { get; set; } 

        /// <summary>
        /// Gets or Sets UserGuid
        /// </summary>
        [DataMember(Name="userGuid", EmitDefaultValue=false)]
        public string UserGuid { get; set; } 

        /// <summary>
        /// Gets or Sets ActivityDateTime
        /// </summary>
        [DataMember(Name="activityDateTime", EmitDefaultValue=false)]
        public DateTime? ActivityDateTime { get; set; } 

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; } 

        /// <summary>
        /// Gets or Sets Code
        /// </summary>
        [DataMember(Name="code", EmitDefaultValue=false)]
        public string Code { get; set; } 

        /// <summary>
        /// Gets or Sets Version
        /// </summary>
        [DataMember(Name="version", EmitDefaultValue=false)]
        public string Version { get; set; } 

    }
}
