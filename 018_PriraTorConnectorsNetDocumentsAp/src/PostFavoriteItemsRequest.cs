using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Request to add favourites. The item URLs and home-page sections are sent as lists; null
    /// lists are omitted.
    /// </summary>
    [DataContract]
    public class PostFavoriteItemsRequest
    {
        /// <summary>
        /// Gets or Sets ItemUrls
        /// </summary>
        [DataMember(Name = "ItemUrls", EmitDefaultValue = false)]
        public List<string> ItemUrls { get; set; }

        /// <summary>
        /// Gets or Sets Sections
        /// </summary>
        [DataMember(Name = "Sections", EmitDefaultValue = false)]
        public List<HomePageSections> Sections { get; set; }
    }
}
