namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings

    using System = global::System;

    /// <summary>
    /// Used for adding an file import
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class FileImportHeaderRequest 
    {
        [Newtonsoft.Json.JsonProperty("fileReference", Required = Newtonsoft.Json.Required.Always)]
        public string FileReference { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("fileName", Required = Newtonsoft.Json.Required.Always)]
        public string FileName { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("heldInvoiceId", Required = Newtonsoft.Json.Required.Always)]
        public int HeldInvoiceId { get; set; }

        [Newtonsoft.Json.JsonProperty("loadedDateTime", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime LoadedDateTime { get; set; }

        /// <summary>
        /// Required if AccountsPayableCienaSettings.PostedDateRequired = True otherwise it should be blank
        /// </summary>
        [Newtonsoft.Json.JsonProperty("postedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PostedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceImportFileType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoiceImportFileType { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static FileImportHeaderRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<FileImportHeaderRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
