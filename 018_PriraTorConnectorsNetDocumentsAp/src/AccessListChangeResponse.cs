/*
 * Holds the outcome of an access-list change, split into a list of documents that succeeded and a
 * list of errors.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  [DataContract]
    public class AccessListChangeResponse
    { 
        [DataMember(Name="Success", EmitDefaultValue=false)]
        public List<DocumentModel> Success { get; set; }
        [DataMember(Name="Errors", EmitDefaultValue=false)]
        public List<ErrorModel> Errors { get; set; }
    }
}
