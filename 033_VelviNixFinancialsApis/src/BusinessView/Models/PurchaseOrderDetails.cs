using Newtonsoft.Json;
using System;

namespace VelviNix.FinancialsApis.BusinessView.Models
{
    /// <summary>
    /// Holds one purchase order list row. The first block of properties is mapped by explicit
    /// PURCHASEORDERLIST_ names. Reference2, OrderUser and UserField1 to UserField3 have no
    /// JsonProperty, so Newtonsoft.Json matches them only by their own property names. A prefixed
    /// field in the response will not fill them and they stay null. The interface declares
    /// Reference2 as string?, while this class uses string. TotalNumberLines, the three
    /// currency-inclusive totals and both IsBeing flags are non-nullable, so an absent field reads
    /// as 0 or false. DefaultDueDate is left as the raw string.
    /// </summary>
    [Serializable()]
    public class PurchaseOrderDetails : IPurchaseOrderDetails, FinancialsApis.IPurchaseOrderDetails
    {
        /// <summary>
        /// Purchasing System
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOPurchasingSystemCode")]
        public string PurchasingSystem { get; set; }
        
        /// <summary>
        /// Supplier Name (Use the Tally account if defined)
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOSupplierName")]
        public string SupplierName { get; set; }
        
        /// <summary>
        /// Total number of lines in this order, including those deleted or closed.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalNumberLines")]
        public int TotalNumberLines { get; set; }
        
        /// <summary>
        /// Sum of the tax inclusive amounts this order has been raised for
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalOrderAmountCurrencyInclusive")]
        public decimal TotalOrderAmountCurrencyInclusive { get; set; }
        
        /// <summary>
        /// Sum of the tax inclusive amounts currently,available on all Goods Received documents registers for this order, whether submitted or not. This includes both partial or complete receipts and excludes cancelled documents.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalReceiptAmountCurrencyInclusive")]
        public decimal TotalReceiptAmountCurrencyInclusive { get; set; }
        
        /// <summary>
        /// Sum of the tax inclusive amounts currently available on all Supplier Invoice document registers for this order, whether submitted or not. This includes both partial or complete invoicing. It includes credit notes and excludes cancelled documents.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalInvoiceAmountCurrencyInclusive")]
        public decimal TotalInvoiceAmountCurrencyInclusive { get; set; }
        
        /// <summary>
        /// Indicates an order is being amended, noting that the amendment may not be submitted.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOIsBeingAmended")]
        public bool IsBeingAmended { get; set; }
        
        /// <summary>
        /// Indicates an order is being invoiced, noting that invoices for this order may not be complete.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOIsBeingInvoiced")]
        public bool IsBeingInvoiced { get; set; }
        
        /// <summary>
        /// Order Type
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_SC_APOOrderType")]
        public string OrderType { get; set; }
        
        /// <summary>
        /// Default Due Date
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APODefaultDueDate")]
        public string DefaultDueDate { get; set; }
        
        /// <summary>
        /// Number allocated to the order to uniquely identify the order.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOOrderNumber")]
        public string OrderNumber { get; set; }
        
        /// <summary>
        /// Account Number (Internal)
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOSupplierAccountNumberInternal")]
        public string SupplierAccountNumberInternal { get; set; }
        
        /// <summary>
        /// Amendment Status
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_SC_APOAmendmentStatus")]
        public string AmendmentStatus { get; set; }
        
        /// <summary>
        /// The current order status.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_SC_APOOrderStatus")]
        public string OrderStatus { get; set; }
        
        /// <summary>
        /// General Comment
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOOrderComment")]
        public string OrderComment { get; set; }
        
        /// <summary>
        /// Field indicating the users requisition information.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APORequisitionUserName")]
        public string RequisitionUserName { get; set; }
        
        /// <summary>
        /// Reference Field 1
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOOrderReference1")]
        public string Reference1 { get; set; }
        
        /// <summary>
        /// Reference Field 2
        /// </summary>
        public string Reference2 { get; set; }

        /// <summary>
        /// User who created or edited the order.
        /// </summary>
        public string OrderUser { get; set; }
        
        /// <summary>
        /// User Field 1
        /// </summary>
        public string UserField1 { get; set; }
        
        /// <summary>
        /// User Field 2
        /// </summary>
        public string UserField2 { get; set; }
        
        /// <summary>
        /// User Field 3
        /// </summary>
        public string UserField3 { get; set; }
    }
}
