/*
 * Read-write model of a purchase order, the element type of SearchPurchaseOrderListAsync.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IPurchaseOrderDetails : IReadModel
{
    public String PurchasingSystem { get; set; }
    public String AmendmentStatus { get; set; }
    public String DefaultDueDate { get; set; }
    /// <summary>
    /// These flags are searchable through the PurchaseOrderSearchFields aliases IsBeingAmended and
    /// IsBeingInvoiced, which share values with AmendmentInProgress and InvoiceInProgress.
    /// </summary>
    public Boolean IsBeingAmended { get; set; }
    public Boolean IsBeingInvoiced { get; set; }
    public String OrderComment { get; set; }
    public String OrderNumber { get; set; }
    public String OrderStatus { get; set; }
    public String OrderType { get; set; }
    public String RequisitionUserName { get; set; }
    public String SupplierAccountNumberInternal { get; set; }
    public String SupplierName { get; set; }
    /// <summary>
    /// The matching search fields are InvoiceAmountInclusive, OrderAmountInclusive and
    /// ReceiptAmountInclusive. Only the order and receipt totals also have aliases that use these
    /// property names.
    /// </summary>
    public Decimal TotalInvoiceAmountCurrencyInclusive { get; set; }
    public Int32 TotalNumberLines { get; set; }

    public Decimal TotalOrderAmountCurrencyInclusive { get; set; }
    public Decimal TotalReceiptAmountCurrencyInclusive { get; set;  }
    public String Reference1 { get; set;  }
    public String Reference2 { get; set;  }
    public String OrderUser { get; set; }
    public String UserField1 { get; set; }
    public String UserField2 { get; set; }
    public String UserField3 { get; set; }
}
