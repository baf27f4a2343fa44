/*
 * Records who acted and when: a nullable date plus the user's GUID string and name, under
 * capitalised JSON names.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  [DataContract]
    public class Activity
    { 
        [DataMember(Name="Date", EmitDefaultValue=false)]
        public DateTime? Date { get; set; }
        [DataMember(Name="UserGuid", EmitDefaultValue=false)]
        public string UserGuid { get; set; }
        [DataMember(Name="UserName", EmitDefaultValue=false)]
        public string UserName { get; set; }
    }
}
