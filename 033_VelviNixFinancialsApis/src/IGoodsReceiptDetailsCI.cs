/*
 * Read-write goods receipt model for the CI search. It keeps a subset of the goods receipt fields
 * and adds LocationCode and BackOrderNumber, and because it does not extend IGoodsReceiptDetails
 * the two are not interchangeable.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IGoodsReceiptDetailsCI : IReadModel
{
    public String PurchaseOrderNumber { get; set;  }
    public String ReceiptStatus { get; set;  }
    public Decimal TotalReceiptIncludingBaseAmount { get; set;  }
    public String ReceiptDate { get; set;  }
    public String ReceiptUserName { get; set;  }
    public String LocationCode { get; set; }
    public Int32 BackOrderNumber { get; set; }
}
