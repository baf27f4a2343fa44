using System;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

namespace PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;

/// <summary>
/// Reads a single value from an ArInvoice, chosen either by an ArInvoiceFields value or by its
/// lookup field name.
/// </summary>
public class ArInvoiceFieldExtractor : IFieldExtractor<ArInvoice>
{    
    /// <summary>
    /// The id comes from the invoice itself. Every other field reads arInvoice.Attributes, so a
    /// null Attributes fails for any field except id.
    /// </summary>
    public object GetPropertyValue(ArInvoice arInvoice, ArInvoiceFields field)
    {
        // Values are returned boxed as object, so value-type fields such as totals and dates come
        // back as boxed copies that callers must cast. A field missing from this switch throws.
        return field switch
        {
            ArInvoiceFields.accountNumber => arInvoice.Attributes.AccountNumber,
            ArInvoiceFields.accountsReceivableInvoiceStatus => arInvoice.Attributes.AccountsReceivableInvoiceStatus,
            ArInvoiceFields.accountsReceivableType => arInvoice.Attributes.AccountsReceivableType,
            ArInvoiceFields.attachmentId => arInvoice.Attributes.AttachmentId,
            ArInvoiceFields.createdAt => arInvoice.Attributes.CreatedAt,
            ArInvoiceFields.createdBy => arInvoice.Attributes.CreatedBy,
            ArInvoiceFields.dueDate => arInvoice.Attributes.DueDate,
            ArInvoiceFields.invoiceNumber => arInvoice.Attributes.InvoiceNumber,
            ArInvoiceFields.invoicedDate => arInvoice.Attributes.InvoicedDate,
            ArInvoiceFields.invoicedTo => arInvoice.Attributes.InvoicedTo,
            ArInvoiceFields.id => arInvoice.Id,
            ArInvoiceFields.isSynced => arInvoice.Attributes.IsSynced,
            ArInvoiceFields.jobId => arInvoice.Attributes.JobId,
            ArInvoiceFields.progressPaymentNumber => arInvoice.Attributes.ProgressPaymentNumber,
            ArInvoiceFields.progressPaymentPercentage => arInvoice.Attributes.ProgressPaymentPercentage,
            ArInvoiceFields.showExcessAs => arInvoice.Attributes.ShowExcessAs,
            ArInvoiceFields.subtotal => arInvoice.Attributes.Subtotal,
            ArInvoiceFields.taxTotal => arInvoice.Attributes.TaxTotal,
            ArInvoiceFields.total => arInvoice.Attributes.Total,
            ArInvoiceFields.updatedAt => arInvoice.Attributes.UpdatedAt,
            ArInvoiceFields.updatedBy => arInvoice.Attributes.UpdatedBy,
            ArInvoiceFields.version => arInvoice.Attributes.Version,
            _ => throw new Exception($"Unsupported Ar Invoice field '{field}'")
        };
    }

    /// <summary>
    /// Converts the name to the enum first, so an unknown or null name throws in the mapper before
    /// any property is read.
    /// </summary>
    public object GetFieldValue(ArInvoice model, string field)
    {
        // A new mapper is created on every call.
        var lookupFieldsMapper = new ArInvoiceLookupFieldsMapper();
        return GetPropertyValue(model, lookupFieldsMapper.MapToEnum(field));
    }
}
