namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Update Held Invoice Detail data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EditHeldInvoiceBatchDetailData 
    {
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
        
        /// <summary>
        /// Identifier for the detail line, required to perform the update of an item
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lineId", Required = Newtonsoft.Json.Required.Always)]
        public int LineId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("purchaseOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("purchaseOrderLineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderLineId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("goodsReceiptId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GoodsReceiptId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("costAccount", Required = Newtonsoft.Json.Required.Always)]
        public string CostAccount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("destinationModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationModule { get; set; }
        
        [Newtonsoft.Json.JsonProperty("destinationAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Always)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonProperty("gstCode", Required = Newtonsoft.Json.Required.Always)]
        public int GstCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Always)]
        public double GstValue { get; set; }
        
        /// <summary>
        /// Purchasing category (refer to query Purchasing categories)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("purchaseCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchaseCategory { get; set; }
        
        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Always)]
        public double Quantity { get; set; }
        
        [Newtonsoft.Json.JsonProperty("price", Required = Newtonsoft.Json.Required.Always)]
        public double Price { get; set; }
        
        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Value { get; set; }
        
        [Newtonsoft.Json.JsonProperty("officerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OfficerId { get; set; }
        
        /// <summary>
        /// Identifier of a credit note provided by a supplier. Credit Notes are transacted using an invoice document with negative values submitted through queries HeldInvoiceHeaderData and HeldInvoiceDetailData
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditNoteReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreditNoteReference { get; set; }
        
        [Newtonsoft.Json.JsonProperty("formattedWorkOrderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedWorkOrderNumber { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static EditHeldInvoiceBatchDetailData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditHeldInvoiceBatchDetailData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }

    #pragma warning restore  // Enable all warnings
}
