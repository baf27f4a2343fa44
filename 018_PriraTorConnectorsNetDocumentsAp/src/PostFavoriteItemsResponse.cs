using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Returns an EC_ InvalidInput error when:
    /// * Cab not located, or user doesnt have access to it.
    /// * The item URL sent in the request is not of a document or workspace
    /// * The section sent in the request is not one of the available Enum options
    ///
    /// Otherwise, a successful response will contain an empty errors array in the body:
    /// { &quot;errors&quot;: [] }
    /// </summary>
    [DataContract]
    public class PostFavoriteItemsResponse
    {
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name = "Errors", EmitDefaultValue = false)]
        public List<ErrorModel> Errors { get; set; }
    }
}
