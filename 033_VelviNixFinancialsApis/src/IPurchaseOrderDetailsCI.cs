/*
 * Read-write purchase order model for the CI search, the element type of
 * SearchPurchaseOrderListCIAsync. It does not extend IPurchaseOrderDetails. It lacks
 * PurchasingSystem, the amendment and invoicing flags, the invoice total, Reference2, OrderUser
 * and the user fields, and it adds LocationCode and BackOrderNumber.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IPurchaseOrderDetailsCI : IReadModel
{
    public String AmendmentStatus { get; set;  }
    public String DefaultDueDate { get; set;  }
    public String OrderComment { get; set;  }
    public String OrderNumber { get; set;  }
    public String OrderStatus { get; set;  }
    public String OrderType { get; set;  }
    public String RequisitionUserName { get; set;  }
    public String SupplierAccountNumberInternal { get; set;  }
    public String SupplierName { get; set;  }
    public Int32 TotalNumberLines { get; set;  }

    public Decimal TotalOrderAmountCurrencyInclusive { get; set;  }
    public Decimal TotalReceiptAmountCurrencyInclusive { get; set;  }
    public String Reference1 { get; set;  }
    public String LocationCode { get; set; }
    public Int32 BackOrderNumber { get; set; }
}
