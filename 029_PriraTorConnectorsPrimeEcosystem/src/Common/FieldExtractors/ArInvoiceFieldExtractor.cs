/*
 * Reads one value from an ArInvoice, picked either by an ArInvoiceFields member or by a field name
 * given as a string. GetFieldValue turns the name into an enum member through
 * ArInvoiceLookupFieldsMapper and passes it to GetPropertyValue, whose switch picks the matching
 * property. Id is read from the invoice itself, and every other field comes from its Attributes
 * object. Results come back as object, so value types are boxed and callers must cast.
 */
using System;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

namespace PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;

public class ArInvoiceFieldExtractor : IFieldExtractor<ArInvoice>
{    
    public object GetPropertyValue(ArInvoice arInvoice, ArInvoiceFields field)
    {
        // The discard arm throws for any member that has no arm here, including an integer cast to
        // ArInvoiceFields that names no member.
        return field switch
        {
            ArInvoiceFields.AccountNumber => arInvoice.Attributes.AccountNumber,
            ArInvoiceFields.AccountsReceivableInvoiceStatus => arInvoice.Attributes.AccountsReceivableInvoiceStatus,
            ArInvoiceFields.AccountsReceivableType => arInvoice.Attributes.AccountsReceivableType,
            ArInvoiceFields.AttachmentId => arInvoice.Attributes.AttachmentId,
            ArInvoiceFields.CreatedAt => arInvoice.Attributes.CreatedAt,
            ArInvoiceFields.CreatedBy => arInvoice.Attributes.CreatedBy,
            ArInvoiceFields.DueDate => arInvoice.Attributes.DueDate,
            ArInvoiceFields.InvoiceNumber => arInvoice.Attributes.InvoiceNumber,
            ArInvoiceFields.InvoicedDate => arInvoice.Attributes.InvoicedDate,
            ArInvoiceFields.InvoicedTo => arInvoice.Attributes.InvoicedTo,
            ArInvoiceFields.Id => arInvoice.Id,
            ArInvoiceFields.IsSynced => arInvoice.Attributes.IsSynced,
            ArInvoiceFields.JobId => arInvoice.Attributes.JobId,
            ArInvoiceFields.ProgressPaymentNumber => arInvoice.Attributes.ProgressPaymentNumber,
            ArInvoiceFields.ProgressPaymentPercentage => arInvoice.Attributes.ProgressPaymentPercentage,
            ArInvoiceFields.ShowExcessAs => arInvoice.Attributes.ShowExcessAs,
            ArInvoiceFields.Subtotal => arInvoice.Attributes.Subtotal,
            ArInvoiceFields.TaxTotal => arInvoice.Attributes.TaxTotal,
            ArInvoiceFields.Total => arInvoice.Attributes.Total,
            ArInvoiceFields.UpdatedAt => arInvoice.Attributes.UpdatedAt,
            ArInvoiceFields.UpdatedBy => arInvoice.Attributes.UpdatedBy,
            ArInvoiceFields.Version => arInvoice.Attributes.Version,
            _ => throw new Exception($"Unsupported Ar Invoice field '{field}'")
        };
    }

    public object GetFieldValue(ArInvoice model, string field)
    {
        // A new mapper is built on each call, and nothing carries over between calls.
        var lookupFieldsMapper = new ArInvoiceLookupFieldsMapper();
        // The name is resolved to a member before any property is read.
        return GetPropertyValue(model, lookupFieldsMapper.MapToEnum(field));
    }
}
