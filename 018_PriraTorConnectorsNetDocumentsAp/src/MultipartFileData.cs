using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Multipart upload part description. Setters are private, so values are only filled by the
    /// serializer when reading a response, never by calling code.
    /// </summary>
    [DataContract]
    public class MultipartFileData
    {
        /// <summary>
        /// Gets or Sets Headers
        /// </summary>
        [DataMember(Name = "Headers", EmitDefaultValue = false)]
        public List<KeyValuePairStringIEnumerableString> Headers { get; private set; }

        /// <summary>
        /// Gets or Sets LocalFileName
        /// </summary>
        [DataMember(Name = "LocalFileName", EmitDefaultValue = false)]
        public string LocalFileName { get; private set; }
    }
}
