namespace PriraTor.TalviTra.WebApi.AccountsPayable;

using System = global::System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class InvoiceData
{
    [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? CreditorId { get; set; }

    [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? CategoryCode { get; set; }

    [Newtonsoft.Json.JsonProperty("siteNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? SiteNumber { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? InvoiceReference { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? InvoiceDate { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string? InvoiceDescription { get; set; }

    [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? InvoiceValue { get; set; }

    [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? GstValue { get; set; }

    public string ToJson()
    {
        return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
    }

    public static InvoiceData? FromJson(string data)
    {
        return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceData>(data, new Newtonsoft.Json.JsonSerializerSettings());
    }
}
