using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Represents a set of environment variables defined by the API, all of these restrictions are programmatically implemented for front-end clients and back-end when requests are made, these restrictions will be programatically enforced.
  /// </summary>
  [DataContract]
    public class CustomAttributeEnvironment
    {
        /// <summary>
        /// The TableInvalidCharacters property
        /// </summary>
        [DataMember(Name="TableInvalidCharacters", EmitDefaultValue=false)]
        public List<string> TableInvalidCharacters { get; set; }


        /// <summary>
        /// The KeyCharacterLimit property
        /// </summary>
        [DataMember(Name="KeyCharacterLimit", EmitDefaultValue=false)]
        public int? KeyCharacterLimit { get; set; }


        /// <summary>
        /// The DescriptionCharacterLimit property
        /// </summary>
        [DataMember(Name="DescriptionCharacterLimit", EmitDefaultValue=false)]
        public int? DescriptionCharacterLimit { get; set; }


        /// <summary>
        /// The NotesFieldCharacterLimit property
        /// </summary>
        [DataMember(Name="NotesFieldCharacterLimit", EmitDefaultValue=false)]
        public int? NotesFieldCharacterLimit { get; set; }


        /// <summary>
        /// The ProfileTemplateLimit property
        /// </summary>
        [DataMember(Name="ProfileTemplateLimit", EmitDefaultValue=false)]
        public int? ProfileTemplateLimit { get; set; }


        /// <summary>
        /// The ProfileValueDisplayCharacterLimit property
        /// </summary>
        [DataMember(Name="ProfileValueDisplayCharacterLimit", EmitDefaultValue=false)]
        public int? ProfileValueDisplayCharacterLimit { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomAttributeEnvironment" /> class.
        /// </summary>
        public CustomAttributeEnvironment()
        {
        }
    }
}
