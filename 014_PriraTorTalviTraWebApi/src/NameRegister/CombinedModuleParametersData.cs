/*
 * Json.NET data contract that groups two parameter objects, NameRegisterModuleParametersData and
 * StreetRegisterModuleParametersData, under one JSON object. ToJson and FromJson handle the
 * conversion.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class CombinedModuleParametersData 
    {
        /// <summary>
        /// Serialized as a nested JSON object using that type's own attributes. Omitted while null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("nameRegisterModuleParameters", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public NameRegisterModuleParametersData NameRegisterModuleParameters { get; set; }

        /// <summary>
        /// A missing "streetRegisterModuleParameters" key leaves this null even when the other
        /// section is present.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("streetRegisterModuleParameters", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public StreetRegisterModuleParametersData StreetRegisterModuleParameters { get; set; }


        public string ToJson() 
        {
            // With both sections null, this returns {}.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static CombinedModuleParametersData FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<CombinedModuleParametersData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
