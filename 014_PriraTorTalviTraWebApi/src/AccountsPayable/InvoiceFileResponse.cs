namespace PriraTor.TalviTra.WebApi.AccountsPayable;

using System = global::System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class InvoiceFileResponse
{
    [Newtonsoft.Json.JsonProperty("heldInvoiceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? HeldInvoiceId { get; set; }

    [Newtonsoft.Json.JsonProperty("fileId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? FileId { get; set; }

    public string ToJson()
    {
        return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
    }

    public static InvoiceFileResponse? FromJson(string data)
    {
        return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceFileResponse>(data, new Newtonsoft.Json.JsonSerializerSettings());
    }
}
