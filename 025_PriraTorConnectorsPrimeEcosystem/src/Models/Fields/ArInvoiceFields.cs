/*
 * Lists the invoice fields as enum values that callers can name, for example as the field of a
 * SortOrder<TField> or as input to an ISearchApiFieldsMapper<TEnum>.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

public enum ArInvoiceFields
{
    AccountNumber,
    AccountsReceivableInvoiceStatus,
    AccountsReceivableType,
    AttachmentId,
    CreatedAt,
    CreatedBy,
    DueDate,
    InvoiceNumber,
    InvoicedDate,
    InvoicedTo,
    Id,
    IsSynced,
    JobId,
    ProgressPaymentNumber,
    ProgressPaymentPercentage,
    ShowExcessAs,
    Subtotal,
    TaxTotal,
    Total,
    UpdatedAt,
    UpdatedBy,
    Version
}
