namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Contains details to create a client payload reference
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class FileImportData 
    {
        /// <summary>
        /// A unique reference for the file upload
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fileReference", Required = Newtonsoft.Json.Required.Always)]
        public string FileReference { get; set; }
        
        /// <summary>
        /// The name of the file, including extension
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fileName", Required = Newtonsoft.Json.Required.Always)]
        public string FileName { get; set; }
        
        /// <summary>
        /// An association to an IFP Id (IfpParameterId column from the qrySsIfpParameter query view)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("importFileParametersId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ImportFileParametersId { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static FileImportData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<FileImportData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }

    #pragma warning restore  // Enable all warnings
}
