using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// ByteArrayContent
    /// </summary>
    [DataContract(Name = "ByteArrayContent")]
    public class ByteArrayContent 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ByteArrayContent" /> class.
        /// </summary>
        public ByteArrayContent()
        { 
        }
    
        /// <summary>
        /// Gets or Sets Headers
        /// </summary>
        [DataMember(Name="Headers", EmitDefaultValue=false)]
        public List<KeyValuePairStringIEnumerableString> Headers { get; private set; }
    }
}
