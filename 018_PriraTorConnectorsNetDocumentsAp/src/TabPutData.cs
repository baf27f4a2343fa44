using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Body for updating a tab. A null Title or Display is left out of the JSON, so only the
    /// members that are set are sent.
    /// </summary>
    [DataContract]
    public class TabPutData 
    {
        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name="Title", EmitDefaultValue=false)]
        public string Title { get; set; }

        /// <summary>
        /// Gets or Sets Display
        /// </summary>
        [DataMember(Name="Display", EmitDefaultValue=false)]
        public bool? Display { get; set; }
    }
}
