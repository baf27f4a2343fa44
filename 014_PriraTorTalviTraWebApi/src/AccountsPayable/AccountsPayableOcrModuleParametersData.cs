using System.CodeDom.Compiler;
using Newtonsoft.Json;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    [GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AccountsPayableOcrModuleParametersData 
    {
        [JsonProperty("invoiceAttachmentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InvoiceAttachmentType { get; set; }
        
        [JsonProperty("defaultPostingDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultPostingDate { get; set; }
        
        [JsonProperty("purchasingCategorisationFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? PurchasingCategorisationFlag { get; set; }
        
        [JsonProperty("displayBankDetails", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DisplayBankDetails { get; set; }
        
        [JsonProperty("heldInvoiceToPostedLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? HeldInvoiceToPostedLinkType { get; set; }
        
        [JsonProperty("lineValueGstOverrideTolerance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? LineValueGstOverrideTolerance { get; set; }
        
        [JsonProperty("defaultRequisitionerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultRequisitionerId { get; set; }
        
        [JsonProperty("defaultPosition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultPosition { get; set; }
    
        public string ToJson() {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings());
        }
        
        public static AccountsPayableOcrModuleParametersData? FromJson(string data) {
            return JsonConvert.DeserializeObject<AccountsPayableOcrModuleParametersData>(data, new JsonSerializerSettings());
        }
    }
}
