/*
 * Translates between camelCase AR invoice field names and ArInvoiceFields values in both
 * directions, and parses a "field|direction" sort expression into a SortOrder. The two switches
 * pair the same 22 strings with the same 22 enum values, so a name converted either way converts
 * back to where it started. MapToSortOrder relies on MapToEnum for the field part, so a field it
 * accepts is one MapToEnum knows. Every unrecognised name, value or direction raises a plain
 * Exception rather than being skipped.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;


namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

public class ArInvoiceLookupFieldsMapper : ILookupFieldsMapper<ArInvoiceFields>
{
    /// <summary>
    /// Matching is exact and case-sensitive: "accountNumber" resolves, but "AccountNumber" or
    /// "account_number" reaches the discard arm and throws. A null field also falls to the discard
    /// arm and throws.
    /// </summary>
    public ArInvoiceFields MapToEnum(string field)
    {
        return field switch
        {
            "accountNumber" => ArInvoiceFields.AccountNumber,
            "accountsReceivableInvoiceStatus" => ArInvoiceFields.AccountsReceivableInvoiceStatus,
            "accountsReceivableType" => ArInvoiceFields.AccountsReceivableType,
            "attachmentId" => ArInvoiceFields.AttachmentId,
            "createdAt" => ArInvoiceFields.CreatedAt,
            "createdBy" => ArInvoiceFields.CreatedBy,
            "dueDate" => ArInvoiceFields.DueDate,
            "id" => ArInvoiceFields.Id,
            "invoiceNumber" => ArInvoiceFields.InvoiceNumber,
            "invoicedDate" => ArInvoiceFields.InvoicedDate,
            "invoicedTo" => ArInvoiceFields.InvoicedTo,
            "isSynced" => ArInvoiceFields.IsSynced,
            "jobId" => ArInvoiceFields.JobId,
            "progressPaymentNumber" => ArInvoiceFields.ProgressPaymentNumber,
            "progressPaymentPercentage" => ArInvoiceFields.ProgressPaymentPercentage,
            "showExcessAs" => ArInvoiceFields.ShowExcessAs,
            "subtotal" => ArInvoiceFields.Subtotal,
            "taxTotal" => ArInvoiceFields.TaxTotal,
            "total" => ArInvoiceFields.Total,
            "updatedAt" => ArInvoiceFields.UpdatedAt,
            "updatedBy" => ArInvoiceFields.UpdatedBy,
            "version" => ArInvoiceFields.Version,
            _ => throw new Exception($"Unsupported Ar Invoice field '{field}'")
        };
    }

    /// <summary>
    /// Inverse of MapToEnum. The discard arm is reached only by an ArInvoiceFields value that has
    /// no name listed here, such as one produced by a cast.
    /// </summary>
    public string MapToString(ArInvoiceFields field)
    {
        return field switch
        {
            ArInvoiceFields.AccountNumber => "accountNumber",
            ArInvoiceFields.AccountsReceivableInvoiceStatus => "accountsReceivableInvoiceStatus",
            ArInvoiceFields.AccountsReceivableType => "accountsReceivableType",
            ArInvoiceFields.AttachmentId => "attachmentId",
            ArInvoiceFields.CreatedAt => "createdAt",
            ArInvoiceFields.CreatedBy => "createdBy",
            ArInvoiceFields.DueDate => "dueDate",
            ArInvoiceFields.Id => "id",
            ArInvoiceFields.InvoiceNumber => "invoiceNumber",
            ArInvoiceFields.InvoicedDate => "invoicedDate",
            ArInvoiceFields.InvoicedTo => "invoicedTo",
            ArInvoiceFields.IsSynced => "isSynced",
            ArInvoiceFields.JobId => "jobId",
            ArInvoiceFields.ProgressPaymentNumber => "progressPaymentNumber",
            ArInvoiceFields.ProgressPaymentPercentage => "progressPaymentPercentage",
            ArInvoiceFields.ShowExcessAs => "showExcessAs",
            ArInvoiceFields.Subtotal => "subtotal",
            ArInvoiceFields.TaxTotal => "taxTotal",
            ArInvoiceFields.Total => "total",
            ArInvoiceFields.UpdatedAt => "updatedAt",
            ArInvoiceFields.UpdatedBy => "updatedBy",
            ArInvoiceFields.Version => "version",
            _ => throw new Exception($"Unsupported Ar Invoice field '{field}'")
        };
    }

    /// <summary>
    /// Returns null for a null or empty expression, meaning no sorting. Otherwise the text before
    /// the first '|' is the field and the optional text after it is the direction, which defaults
    /// to ascending.
    /// </summary>
    public SortOrder<ArInvoiceFields>? MapToSortOrder(string sortExpression)
    {
        SortOrder<ArInvoiceFields>? sortOrder = null;

        if (!string.IsNullOrEmpty(sortExpression))
        {
            // Blank segments are dropped before trimming, so "total | DESC" gives ["total",
            // "DESC"], and "total|" gives just ["total"].
            var parts = sortExpression.Split('|', StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToArray();

            var direction = SortDirection.Ascending;

            // A direction is read only when there are exactly two parts. "a|b|DESC" has three
            // parts, so no direction is read, and it sorts ascending on "a".
            if (parts.Length == 2)
            {
                direction = parts.LastOrDefault() switch
                {
                    "ASC" => SortDirection.Ascending,
                    "DESC" => SortDirection.Descending,
                    _ => throw new Exception("Unknown sort direction")
                };
            }

            // If the expression was only '|' characters, there are no parts, so FirstOrDefault
            // yields null and MapToEnum throws. Whitespace-only input trims to "" and throws the
            // same way.
            sortOrder = new SortOrder<ArInvoiceFields>
            {
                SortField = MapToEnum(parts.FirstOrDefault()!),
                SortDirection = direction
            };
        }

        return sortOrder;
    }
}
