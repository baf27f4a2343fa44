namespace PriraTor.TalviTra.WebApi.AccountsPayable;

using System = global::System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class InvoiceFileImportRequest
{
    [Newtonsoft.Json.JsonProperty("fileImportHeader", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public FileImportData? FileImportHeader { get; set; }

    [Newtonsoft.Json.JsonProperty("heldInvoice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Collections.Generic.List<HeldInvoiceData>? HeldInvoice { get; set; }

    public string ToJson()
    {
        return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
    }

    public static InvoiceFileImportRequest? FromJson(string data)
    {
        return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceFileImportRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
    }
}
