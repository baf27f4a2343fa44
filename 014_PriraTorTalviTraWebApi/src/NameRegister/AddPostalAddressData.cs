namespace PriraTor.TalviTra.WebApi.NameRegister {
    using System = global::System;



    /// <summary>
    /// Post address data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddPostalAddressData 
    {
        /// <summary>
        /// Module reference
        /// </summary>
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Always)]
        public string ModuleReference { get; set; }

        /// <summary>
        /// Formatted account
        /// </summary>
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Always)]
        public string FormattedAccount { get; set; }

        /// <summary>
        /// The unique key of the address within the system.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addressId", Required = Newtonsoft.Json.Required.Always)]
        public int AddressId { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static AddPostalAddressData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddPostalAddressData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
