namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    using System = global::System;

#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddCreditNoteLineData 
    {
        [Newtonsoft.Json.JsonProperty("lineId", Required = Newtonsoft.Json.Required.Always)]
        public int LineId { get; set; }

        [Newtonsoft.Json.JsonProperty("purchaseOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderId { get; set; }

        [Newtonsoft.Json.JsonProperty("purchaseOrderLineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderLineId { get; set; }

        [Newtonsoft.Json.JsonProperty("goodsReceiptId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GoodsReceiptId { get; set; }

        [Newtonsoft.Json.JsonProperty("docketNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocketNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("costAccount", Required = Newtonsoft.Json.Required.Always)]
        public string CostAccount { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationModule { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonProperty("gstCode", Required = Newtonsoft.Json.Required.Always)]
        public int GstCode { get; set; }

        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Always)]
        public double GstValue { get; set; }

        [Newtonsoft.Json.JsonProperty("purchaseCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchaseCategory { get; set; }

        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Always)]
        public double Quantity { get; set; }

        [Newtonsoft.Json.JsonProperty("price", Required = Newtonsoft.Json.Required.Always)]
        public double Price { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Always)]
        public double Value { get; set; }

        [Newtonsoft.Json.JsonProperty("formattedWorkOrderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedWorkOrderNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceLineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoiceLineId { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AddCreditNoteLineData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddCreditNoteLineData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
