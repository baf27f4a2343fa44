// Stands in for Xero's .NET SDK accounting models (Xero.NetStandard.OAuth2.Model.Accounting; not
// served by any registry): the types and members 035 reads and writes, named as the accounting
// API's JSON names them.
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Xero.NetStandard.OAuth2.Model.Accounting;

public enum LineAmountTypes { Exclusive, Inclusive, NoTax }

/// <summary>
/// The SDK's CurrencyCode enum lists far more ISO codes than these twelve. Here a currency outside
/// them fails to deserialize under the client's StringEnumConverter.
/// </summary>
public enum CurrencyCode { AUD, CAD, CHF, CNY, EUR, GBP, HKD, JPY, NZD, SGD, USD, ZAR }

public class Account
{
    public Guid? AccountID { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }
}

public class Contact
{
    public Guid? ContactID { get; set; }

    public string Name { get; set; }
}

public class Item
{
    public Guid? ItemID { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }
}

public class Currency
{
    public string Code { get; set; }

    public string Description { get; set; }
}

public class TaxRate
{
    public string Name { get; set; }

    public string TaxType { get; set; }

    public decimal? EffectiveRate { get; set; }
}

public class TrackingCategory
{
    public Guid? TrackingCategoryID { get; set; }

    public string Name { get; set; }

    public List<TrackingOption> Options { get; set; }
}

public class TrackingOption
{
    public Guid? TrackingOptionID { get; set; }

    public string Name { get; set; }
}

public class PurchaseOrder
{
    public Guid? PurchaseOrderID { get; set; }

    public string PurchaseOrderNumber { get; set; }

    public string Reference { get; set; }
}

public class Organisation
{
    public string Name { get; set; }
}

public class Invoice
{
    /// <summary>
    /// In the SDK this enum also holds the credit, overpayment and prepayment invoice types, while
    /// this stub keeps only ACCPAY and ACCREC.
    /// </summary>
    public enum TypeEnum { ACCPAY, ACCREC }

    public enum StatusEnum { DRAFT, SUBMITTED, DELETED, AUTHORISED, PAID, VOIDED }

    public Guid? InvoiceID { get; set; }

    public TypeEnum? Type { get; set; }

    public StatusEnum? Status { get; set; }

    public LineAmountTypes? LineAmountTypes { get; set; }

    public Contact Contact { get; set; }

    public CurrencyCode? CurrencyCode { get; set; }

    public decimal? CurrencyRate { get; set; }

    public DateTime? Date { get; set; }

    public DateTime? DueDate { get; set; }

    public string InvoiceNumber { get; set; }

    public string Reference { get; set; }

    public List<LineItem> LineItems { get; set; }
}

public class LineItem
{
    public string AccountCode { get; set; }

    public string Description { get; set; }

    public decimal? LineAmount { get; set; }

    public decimal? TaxAmount { get; set; }

    public string TaxType { get; set; }

    public string ItemCode { get; set; }

    public decimal? Quantity { get; set; }

    public decimal? UnitAmount { get; set; }

    public List<LineItemTracking> Tracking { get; set; }
}

public class LineItemTracking
{
    public string Name { get; set; }

    public string Option { get; set; }
}

public class Payment
{
    public enum StatusEnum { AUTHORISED, DELETED }

    public Invoice Invoice { get; set; }

    public Account Account { get; set; }

    public decimal? Amount { get; set; }

    public decimal? CurrencyRate { get; set; }

    public DateTime? Date { get; set; }

    public bool? IsReconciled { get; set; }

    public string Reference { get; set; }

    public StatusEnum? Status { get; set; }
}

public class BankTransaction
{
    public enum TypeEnum
    {
        RECEIVE, SPEND,
        [EnumMember(Value = "RECEIVE-OVERPAYMENT")] RECEIVEOVERPAYMENT,
        [EnumMember(Value = "RECEIVE-PREPAYMENT")] RECEIVEPREPAYMENT,
        [EnumMember(Value = "RECEIVE-TRANSFER")] RECEIVETRANSFER,
        [EnumMember(Value = "SPEND-OVERPAYMENT")] SPENDOVERPAYMENT,
        [EnumMember(Value = "SPEND-PREPAYMENT")] SPENDPREPAYMENT,
        [EnumMember(Value = "SPEND-TRANSFER")] SPENDTRANSFER,
    }

    public enum StatusEnum { AUTHORISED, DELETED }

    public Guid? BankTransactionID { get; set; }
}

public class CreditNote
{
    public enum TypeEnum { ACCPAYCREDIT, ACCRECCREDIT }
}

public class Accounts { [JsonProperty("Accounts")] public List<Account> _Accounts { get; set; } }

public class Contacts { [JsonProperty("Contacts")] public List<Contact> _Contacts { get; set; } }

public class Items { [JsonProperty("Items")] public List<Item> _Items { get; set; } }

public class Currencies { [JsonProperty("Currencies")] public List<Currency> _Currencies { get; set; } }

public class TaxRates { [JsonProperty("TaxRates")] public List<TaxRate> _TaxRates { get; set; } }

public class TrackingCategories { [JsonProperty("TrackingCategories")] public List<TrackingCategory> _TrackingCategories { get; set; } }

public class PurchaseOrders { [JsonProperty("PurchaseOrders")] public List<PurchaseOrder> _PurchaseOrders { get; set; } }

public class Organisations { [JsonProperty("Organisations")] public List<Organisation> _Organisations { get; set; } }

public class Invoices { [JsonProperty("Invoices")] public List<Invoice> _Invoices { get; set; } }

public class Payments { [JsonProperty("Payments")] public List<Payment> _Payments { get; set; } }

public class BankTransactions { [JsonProperty("BankTransactions")] public List<BankTransaction> _BankTransactions { get; set; } }

public class CreditNotes { [JsonProperty("CreditNotes")] public List<CreditNote> _CreditNotes { get; set; } }

/// <summary>
/// The answer to an attachment upload; 035 reads nothing of it.
/// </summary>
public class Attachments
{
}
