namespace PriraTor.TalviTra.WebApi.NameRegister {
    using System = global::System;



    /// <summary>
    /// Add notification preference request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddNotificationPreferenceRequest 
    {
        /// <summary>
        /// Module reference
        /// </summary>
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Always)]
        public string ModuleReference { get; set; }

        /// <summary>
        /// Contact sequence
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contactSequence", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContactSequence { get; set; }

        /// <summary>
        /// Notification preference
        /// </summary>
        [Newtonsoft.Json.JsonProperty("notificationPreference", Required = Newtonsoft.Json.Required.Always)]
        public int NotificationPreference { get; set; }

        /// <summary>
        /// Notification type
        /// </summary>
        [Newtonsoft.Json.JsonProperty("notificationType", Required = Newtonsoft.Json.Required.Always)]
        public string NotificationType { get; set; }

        /// <summary>
        /// Printer
        /// </summary>
        [Newtonsoft.Json.JsonProperty("printer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Printer { get; set; }

        /// <summary>
        /// Mail to address
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mailToAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MailToAddress { get; set; }

        /// <summary>
        /// Cc mail address
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ccMailAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CcMailAddress { get; set; }

        /// <summary>
        /// Export format
        /// </summary>
        [Newtonsoft.Json.JsonProperty("exportFormat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExportFormat { get; set; }

        /// <summary>
        /// Flag 1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("flag1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag1 { get; set; }

        /// <summary>
        /// Flag 2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("flag2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag2 { get; set; }

        /// <summary>
        /// Phone number
        /// </summary>
        [Newtonsoft.Json.JsonProperty("phoneNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Character string 2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("characterString2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CharacterString2 { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static AddNotificationPreferenceRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddNotificationPreferenceRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
