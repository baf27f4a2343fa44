/*
 * Groups four Activity records, for external and internal access and change, under one container
 * name; a null entry is left out when serialized.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  [DataContract]
    public class Activities
    { 
        [DataMember(Name="ContainerName", EmitDefaultValue=false)]
        public string ContainerName { get; set; }
        /// <summary>
        /// The external and internal pairs share the Activity shape, so only the property name
        /// tells them apart.
        /// </summary>
        [DataMember(Name="ExternalAccess", EmitDefaultValue=false)]
        public Activity ExternalAccess { get; set; }
        [DataMember(Name="InternalAccess", EmitDefaultValue=false)]
        public Activity InternalAccess { get; set; }
        [DataMember(Name="ExternalChange", EmitDefaultValue=false)]
        public Activity ExternalChange { get; set; }
        [DataMember(Name="InternalChange", EmitDefaultValue=false)]
        public Activity InternalChange { get; set; }
    }
}
