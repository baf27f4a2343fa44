/*
 * Read-write model of a goods receipt, the element type of SearchGoodsReceiptListAsync. Dates and
 * user names are strings, and TotalNumberLines is a non-nullable Int32.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IGoodsReceiptDetails : IReadModel
{
    public String PurchaseReceiptNumber { get; set;  }
    public String PurchaseOrderNumber { get; set;  }
    public String PurchasingSystem { get; set;  }
    public String ReceiptStatus { get; set;  }
    /// <summary>
    /// Only five of these properties have a same-named GoodsReceiptSearchFields value to search on.
    /// </summary>
    public Decimal TotalReceiptIncludingBaseAmount { get; set;  }
    public String ReceiptDate { get; set;  }
    public String ReceiptUserName { get; set;  }
    public String ApprovalDate { get; set;  }
    public String ApprovalUserId { get; set; }
    public Int32 TotalNumberLines { get; set;  }
    public String Reference1 { get; set;  }
    public String Reference2 { get; set;  }
}
