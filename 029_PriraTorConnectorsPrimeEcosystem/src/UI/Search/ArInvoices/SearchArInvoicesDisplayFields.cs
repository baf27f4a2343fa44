/*
 * Maps accounts-receivable invoice field enum values to search field descriptors and back. Each
 * descriptor pairs a field id with a display label and an allowed operator set; the id is a path
 * such as "Attributes.DueDate", or the bare "Id". Fields goes from enum to descriptor and
 * EnumFromId goes from id string to enum, so both tables must list the same ids for a round trip
 * to hold. The only state is the five readonly descriptors, which are built once per instance and
 * reused inside Fields.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.UI.Search.ArInvoices;

public class SearchArInvoicesDisplayFields : IDisplayFieldsMapper<ArInvoiceFields>
{
    /// <summary>
    /// These readonly descriptors are created once per instance, and Fields puts these same objects
    /// under their keys. So Fields[ArInvoiceFields.InvoicedDate] is reference-equal to InvoicedDate
    /// on the same instance, while the inline entries in Fields are new objects on every read.
    /// </summary>
    public readonly SearchFieldMapping InvoicedDate = new(
        "Attributes.InvoicedDate", "Invoiced Date", SearchOperators.StringOperators);
    public readonly SearchFieldMapping AccountNumber = new(
        "Attributes.AccountNumber", "Account Number", SearchOperators.StringOperators);
    public readonly SearchFieldMapping InvoiceNumber = new(
        "Attributes.InvoiceNumber", "Invoice Number", SearchOperators.StringOperators);
    public readonly SearchFieldMapping CreatedAt = new(
        "Attributes.CreatedAt", "Created At", SearchOperators.StringOperators);
    /// <summary>
    /// Every descriptor in this class, this one included, gets SearchOperators.StringOperators, so
    /// the operator set does not change with the kind of value a field holds.
    /// </summary>
    public readonly SearchFieldMapping Total = new(
        "Attributes.Total", "Total", SearchOperators.StringOperators);

    /// <summary>
    /// Because this is an expression-bodied property, each read allocates a new dictionary and new
    /// inline descriptors, so reading it once into a local before a loop avoids repeated work. The
    /// collection initializer calls Add, so a key listed twice would throw ArgumentException on
    /// every read rather than once at construction.
    /// </summary>
    public IReadOnlyDictionary<ArInvoiceFields, SearchFieldMapping> Fields => new Dictionary<ArInvoiceFields, SearchFieldMapping>
    {
        { ArInvoiceFields.AccountNumber, AccountNumber },
        { ArInvoiceFields.AccountsReceivableInvoiceStatus, new SearchFieldMapping("Attributes.AccountsReceivableInvoiceStatus", "Accounts Receivable Invoice Status", SearchOperators.StringOperators) },
        { ArInvoiceFields.AccountsReceivableType, new SearchFieldMapping("Attributes.AccountsReceivableType", "Accounts Receivable Type", SearchOperators.StringOperators) },
        { ArInvoiceFields.AttachmentId, new SearchFieldMapping("Attributes.AttachmentId", "Attachment Id", SearchOperators.StringOperators) },
        { ArInvoiceFields.CreatedAt, CreatedAt },
        { ArInvoiceFields.CreatedBy, new SearchFieldMapping("Attributes.CreatedBy", "Created By", SearchOperators.StringOperators) },
        { ArInvoiceFields.DueDate, new SearchFieldMapping("Attributes.DueDate", "Due Date", SearchOperators.StringOperators) },
        { ArInvoiceFields.InvoiceNumber, InvoiceNumber },
        { ArInvoiceFields.InvoicedDate, InvoicedDate },
        { ArInvoiceFields.InvoicedTo, new SearchFieldMapping("Attributes.InvoicedTo", "Invoiced To", SearchOperators.StringOperators) },
        { ArInvoiceFields.Id, new SearchFieldMapping("Id", "Id", SearchOperators.StringOperators) },
        { ArInvoiceFields.IsSynced, new SearchFieldMapping("Attributes.IsSynced", "Is Synced", SearchOperators.StringOperators) },
        { ArInvoiceFields.JobId, new SearchFieldMapping("Attributes.JobId", "Job Id", SearchOperators.StringOperators) },
        { ArInvoiceFields.ProgressPaymentNumber, new SearchFieldMapping("Attributes.ProgressPaymentNumber", "Progress Payment Number", SearchOperators.StringOperators) },
        { ArInvoiceFields.ProgressPaymentPercentage, new SearchFieldMapping("Attributes.ProgressPaymentPercentage", "Progress Payment Percentage", SearchOperators.StringOperators) },
        { ArInvoiceFields.ShowExcessAs, new SearchFieldMapping("Attributes.ShowExcessAs", "Show Excess As", SearchOperators.StringOperators) },
        { ArInvoiceFields.Subtotal, new SearchFieldMapping("Attributes.Subtotal", "Subtotal", SearchOperators.StringOperators) },
        { ArInvoiceFields.TaxTotal, new SearchFieldMapping("Attributes.TaxTotal", "Tax Total", SearchOperators.StringOperators) },
        { ArInvoiceFields.Total, Total },
        { ArInvoiceFields.UpdatedAt, new SearchFieldMapping("Attributes.UpdatedAt", "Updated At", SearchOperators.StringOperators) },
        { ArInvoiceFields.UpdatedBy, new SearchFieldMapping("Attributes.UpdatedBy", "Updated By", SearchOperators.StringOperators) },
        { ArInvoiceFields.Version, new SearchFieldMapping("Attributes.Version", "Version", SearchOperators.StringOperators) },
    };

    /// <summary>
    /// Looks a descriptor id back up to its enum value. Matching is exact and case-sensitive, so
    /// "attributes.total" or a label such as "Total" does not match. Any unlisted id, and null,
    /// falls to the last arm and throws a plain Exception that names the id. Example:
    /// "Attributes.Total" returns ArInvoiceFields.Total, whose Fields entry carries that same id.
    /// </summary>
    public ArInvoiceFields EnumFromId(string fieldId) =>
        fieldId switch
        {
            "Attributes.AccountNumber" => ArInvoiceFields.AccountNumber,
            "Attributes.AccountsReceivableInvoiceStatus" => ArInvoiceFields.AccountsReceivableInvoiceStatus,
            "Attributes.AccountsReceivableType" => ArInvoiceFields.AccountsReceivableType,
            "Attributes.AttachmentId" => ArInvoiceFields.AttachmentId,
            "Attributes.CreatedAt" => ArInvoiceFields.CreatedAt,
            "Attributes.CreatedBy" => ArInvoiceFields.CreatedBy,
            "Attributes.DueDate" => ArInvoiceFields.DueDate,
            "Attributes.InvoiceNumber" => ArInvoiceFields.InvoiceNumber,
            "Attributes.InvoicedDate" => ArInvoiceFields.InvoicedDate,
            "Attributes.InvoicedTo" => ArInvoiceFields.InvoicedTo,
            "Id" => ArInvoiceFields.Id,
            "Attributes.IsSynced" => ArInvoiceFields.IsSynced,
            "Attributes.JobId" => ArInvoiceFields.JobId,
            "Attributes.ProgressPaymentNumber" => ArInvoiceFields.ProgressPaymentNumber,
            "Attributes.ProgressPaymentPercentage" => ArInvoiceFields.ProgressPaymentPercentage,
            "Attributes.ShowExcessAs" => ArInvoiceFields.ShowExcessAs,
            "Attributes.Subtotal" => ArInvoiceFields.Subtotal,
            "Attributes.TaxTotal" => ArInvoiceFields.TaxTotal,
            "Attributes.Total" => ArInvoiceFields.Total,
            "Attributes.UpdatedAt" => ArInvoiceFields.UpdatedAt,
            "Attributes.UpdatedBy" => ArInvoiceFields.UpdatedBy,
            "Attributes.Version" => ArInvoiceFields.Version,
            _ => throw new Exception("Unsupported Ar Invoice field '" + fieldId + "'")
        };
}
