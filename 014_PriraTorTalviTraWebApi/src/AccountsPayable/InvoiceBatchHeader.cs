namespace PriraTor.TalviTra.WebApi.AccountsPayable;

using System = global::System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class InvoiceBatchHeader
{
    [Newtonsoft.Json.JsonProperty("heldInvoiceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? HeldInvoiceId { get; set; }

    [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? CreditorId { get; set; }

    [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? CategoryCode { get; set; }

    [Newtonsoft.Json.JsonProperty("importType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? ImportType { get; set; }

    [Newtonsoft.Json.JsonProperty("transactionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? TransactionCode { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? InvoiceReference { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? InvoiceDate { get; set; }

    [Newtonsoft.Json.JsonProperty("paymentDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? PaymentDate { get; set; }

    [Newtonsoft.Json.JsonProperty("requisitionerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? RequisitionerId { get; set; }

    [Newtonsoft.Json.JsonProperty("paymentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PaymentType { get; set; }

    [Newtonsoft.Json.JsonProperty("paymentReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PaymentReference { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? InvoiceValue { get; set; }

    [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? GstValue { get; set; }

    [Newtonsoft.Json.JsonProperty("promptPaymentFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PromptPaymentFlag { get; set; }

    [Newtonsoft.Json.JsonProperty("withholdingTaxFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? WithholdingTaxFlag { get; set; }

    [Newtonsoft.Json.JsonProperty("validationFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? ValidationFlag { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? InvoiceDescription { get; set; }

    [Newtonsoft.Json.JsonProperty("defaultResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? DefaultResource { get; set; }

    [Newtonsoft.Json.JsonProperty("defaultBank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? DefaultBank { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine1 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine2 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine3 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine4 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine5 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine6 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine7 { get; set; }

    [Newtonsoft.Json.JsonProperty("payeeLine8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? PayeeLine8 { get; set; }

    [Newtonsoft.Json.JsonProperty("paymentSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? PaymentSite { get; set; }

    [Newtonsoft.Json.JsonProperty("creditorFormattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? CreditorFormattedAccount { get; set; }

    [Newtonsoft.Json.JsonProperty("heldStatusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? HeldStatusCode { get; set; }

    [Newtonsoft.Json.JsonProperty("requisitionerPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? RequisitionerPosition { get; set; }

    [Newtonsoft.Json.JsonProperty("postedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? PostedDate { get; set; }

    [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? CreatedDateTime { get; set; }

    [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? ModifiedDateTime { get; set; }

    [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? ModifiedOperatorId { get; set; }

    [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public long? RowVersion { get; set; }

    public string ToJson()
    {
        return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
    }

    public static InvoiceBatchHeader? FromJson(string data)
    {
        return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceBatchHeader>(data, new Newtonsoft.Json.JsonSerializerSettings());
    }
}
