using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AccountsPayableDirectDebitData 
    {
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }

        [JsonProperty("formattedAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }

        [JsonProperty("debitType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DebitType { get; set; }

        [JsonProperty("sequenceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }

        [JsonProperty("bankBsb", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BankBsb { get; set; }

        [JsonProperty("bankAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BankAccount { get; set; }

        [JsonProperty("accountName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AccountName { get; set; }

        [JsonProperty("statusCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StatusCode { get; set; }

        [JsonProperty("paymentAmount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? PaymentAmount { get; set; }

        [JsonProperty("expiryDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ExpiryDate { get; set; }

        [JsonProperty("customerReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerReference { get; set; }

        [JsonProperty("agreementDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? AgreementDate { get; set; }

        [JsonProperty("nextPaymentDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? NextPaymentDate { get; set; }

        [JsonProperty("acceptanceDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? AcceptanceDate { get; set; }

        [JsonProperty("endDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EndDate { get; set; }

        [JsonProperty("bankAccountPercentage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? BankAccountPercentage { get; set; }

        [JsonProperty("temporaryAmountOverride", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? TemporaryAmountOverride { get; set; }

        [JsonProperty("temporaryAmountExpiryDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TemporaryAmountExpiryDate { get; set; }

        [JsonProperty("administrationFee", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? AdministrationFee { get; set; }

        [JsonProperty("preInterestAmount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? PreInterestAmount { get; set; }

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreatedDateTime { get; set; }

        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ModifiedDateTime { get; set; }

        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AccountsPayableDirectDebitData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AccountsPayableDirectDebitData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
