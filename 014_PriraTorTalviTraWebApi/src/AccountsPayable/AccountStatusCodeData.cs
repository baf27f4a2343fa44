using System.CodeDom.Compiler;
using Newtonsoft.Json;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    [GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AccountStatusCodeData 
    {
        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
        
        [JsonProperty("postingFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? PostingFlag { get; set; }
        
        [JsonProperty("receiptFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ReceiptFlag { get; set; }
        
        [JsonProperty("journalFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? JournalFlag { get; set; }
        
        [JsonProperty("committalCompletionFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CommittalCompletionFlag { get; set; }
        
        [JsonProperty("creationDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
        
        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        [JsonProperty("modifiedOprId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
    
        public string ToJson() {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings());
        }
        
        public static AccountStatusCodeData? FromJson(string data) {
            return JsonConvert.DeserializeObject<AccountStatusCodeData>(data, new JsonSerializerSettings());
        }
    }
}
