using Newtonsoft.Json;
using System;

namespace VelviNix.FinancialsApis.BusinessView
{
    /// <summary>
    /// Represents data from the PurchaseOrderListHeader and PurchaseOrderListForView and PurchaseOrderListForList read instances.
    /// </summary>
    /// <seealso cref="IReadModel" />
    public interface IPurchaseOrderDetails : IReadModel
    {
        /// <summary>
        /// Purchasing System
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOPurchasingSystemCode")]
        string PurchasingSystem { get; }
        
        /// <summary>
        /// Supplier Name (Use the Tally account if defined)
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOSupplierName")]
        string SupplierName { get; }
        
        /// <summary>
        /// Total number of lines in this order, including those deleted or closed.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalNumberLines")]
        int TotalNumberLines { get; }
        
        /// <summary>
        /// Sum of the tax inclusive amounts this order has been raised for
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalOrderAmountCurrencyInclusive")]
        decimal TotalOrderAmountCurrencyInclusive { get; }
        
        /// <summary>
        /// Sum of the tax inclusive amounts currently,available on all Goods Received documents registers for this order, whether submitted or not. This includes both partial or complete receipts and excludes cancelled documents.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalReceiptAmountCurrencyInclusive")]
        decimal TotalReceiptAmountCurrencyInclusive { get; }
        
        /// <summary>
        /// Sum of the tax inclusive amounts currently available on all Supplier Invoice document registers for this order, whether submitted or not. This includes both partial or complete invoicing. It includes credit notes and excludes cancelled documents.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOTotalInvoiceAmountCurrencyInclusive")]
        decimal TotalInvoiceAmountCurrencyInclusive { get; }
        
        /// <summary>
        /// Indicates an order is being amended, noting that the amendment may not be submitted.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOIsBeingAmended")]
        bool IsBeingAmended { get; }
        
        /// <summary>
        /// Indicates an order is being invoiced, noting that invoices for this order may not be complete.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOIsBeingInvoiced")]
        bool IsBeingInvoiced { get; }
        
        /// <summary>
        /// Order Type
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_SC_APOOrderType")]
        string OrderType { get; }
        
        /// <summary>
        /// Default Due Date
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APODefaultDueDate")]
        string DefaultDueDate { get; }
        
        /// <summary>
        /// Number allocated to the order to uniquely identify the order.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOOrderNumber")]
        string OrderNumber { get; }
        
        /// <summary>
        /// Account Number (Internal)
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOSupplierAccountNumberInternal")]
        string SupplierAccountNumberInternal { get; }
        
        /// <summary>
        /// Amendment Status
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_SC_APOAmendmentStatus")]
        string AmendmentStatus { get; }
        
        /// <summary>
        /// The current order status.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_SC_APOOrderStatus")]
        string OrderStatus { get; }
        
        /// <summary>
        /// General Comment
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOOrderComment")]
        string OrderComment { get; }
        
        /// <summary>
        /// Field indicating the users requisition information.
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APORequisitionUserName")]
        string RequisitionUserName { get; }
        
        /// <summary>
        /// Reference Field 1
        /// </summary>
        [JsonProperty("PURCHASEORDERLIST_APOOrderReference1")]
        string Reference1 { get; }
        
        /// <summary>
        /// Reference Field 2
        /// </summary>
        string? Reference2 { get; }

        /// <summary>
        /// User who created or edited the order.
        /// </summary>
        string OrderUser { get; }
        
        /// <summary>
        /// User Field 1
        /// </summary>
        string UserField1 { get; }
        
        /// <summary>
        /// User Field 2
        /// </summary>
        string UserField2 { get; }
        
        /// <summary>
        /// User Field 3
        /// </summary>
        string UserField3 { get; }
    }
}
