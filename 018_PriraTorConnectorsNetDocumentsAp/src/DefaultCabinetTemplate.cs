using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// The default cabinet for templates.
  /// </summary>
  [DataContract]
    public class DefaultCabinetTemplate
    {
        /// <summary>
        /// The Cabinet property
        /// </summary>
        [DataMember(Name="cabinet", EmitDefaultValue=false)]
        public string Cabinet { get; set; }


        /// <summary>
        /// The Template property
        /// </summary>
        [DataMember(Name="template", EmitDefaultValue=false)]
        public string Template { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultCabinetTemplate" /> class.
        /// </summary>
        public DefaultCabinetTemplate()
        {
        }
    }
}
