using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// All sections and fields have strictly enumerated names which must be used.
  /// </summary>
  [DataContract]
    public class CustomMenuItemsModel
    {
        /// <summary>
        /// The MenuItems property
        /// </summary>
        [DataMember(Name="MenuItems", EmitDefaultValue=false)]
        public List<string> MenuItems { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMenuItemsModel" /> class.
        /// </summary>
        public CustomMenuItemsModel()
        {
        }
    }
}
