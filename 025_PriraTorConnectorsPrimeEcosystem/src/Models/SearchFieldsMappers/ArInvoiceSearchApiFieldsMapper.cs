/*
 * Turns an ArInvoiceFields value into the field name the API expects in a search request. A single
 * switch assigns one fixed camelCase string to each supported value and returns it. The strings
 * equal the DataMember keys on ArInvoice and ArInvoiceAttributes. Any value without a case stops
 * the call with an exception instead of sending an unknown name.
 */
using System;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers
{
    /// <summary>
    /// Implements ISearchApiFieldsMapper for ArInvoiceFields and keeps no state, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class ArInvoiceSearchApiFieldsMapper: ISearchApiFieldsMapper<ArInvoiceFields>
    {
        /// <summary>
        /// Maps the custom field name into the Api request field name.
        /// </summary>
        public string Map(ArInvoiceFields field)
        {
            // Every case below assigns this before its break, and the default throws, so the
            // variable is always set when the return is reached.
            string apiField;

            switch (field)
            {
                case ArInvoiceFields.AccountNumber:
                    apiField = "accountNumber";
                    break;
                    
                case ArInvoiceFields.AccountsReceivableInvoiceStatus:
                    apiField = "accountsReceivableInvoiceStatus";
                    break;

                case ArInvoiceFields.AccountsReceivableType:
                    apiField = "accountsReceivableType";
                    break;

                case ArInvoiceFields.AttachmentId:
                    apiField = "attachmentId";
                    break;

                case ArInvoiceFields.CreatedAt:
                    apiField = "createdAt";
                    break;

                case ArInvoiceFields.CreatedBy:
                    apiField = "createdBy";
                    break;

                case ArInvoiceFields.DueDate:
                    apiField = "dueDate";
                    break;

                case ArInvoiceFields.InvoiceNumber:
                    apiField = "invoiceNumber";
                    break;

                case ArInvoiceFields.InvoicedDate:
                    apiField = "invoicedDate";
                    break;

                case ArInvoiceFields.InvoicedTo:
                    apiField = "invoicedTo";
                    break;

                // Id is the top-level key from ArInvoice rather than one of the attribute keys.
                case ArInvoiceFields.Id:
                    apiField = "id";
                    break;

                case ArInvoiceFields.IsSynced:
                    apiField = "isSynced";
                    break;

                case ArInvoiceFields.JobId:
                    apiField = "jobId";
                    break;

                case ArInvoiceFields.ProgressPaymentNumber:
                    apiField = "progressPaymentNumber";
                    break;

                case ArInvoiceFields.ProgressPaymentPercentage:
                    apiField = "progressPaymentPercentage";
                    break;

                case ArInvoiceFields.ShowExcessAs:
                    apiField = "showExcessAs";
                    break;

                case ArInvoiceFields.Subtotal:
                    apiField = "subtotal";
                    break;

                case ArInvoiceFields.TaxTotal:
                    apiField = "taxTotal";
                    break;

                case ArInvoiceFields.Total:
                    apiField = "total";
                    break;

                case ArInvoiceFields.UpdatedAt:
                    apiField = "updatedAt";
                    break;

                case ArInvoiceFields.UpdatedBy:
                    apiField = "updatedBy";
                    break;

                case ArInvoiceFields.Version:
                    apiField = "version";
                    break;

                // Reached for any value with no case above, for example an integer cast to
                // ArInvoiceFields. A plain System.Exception carrying the value as text is thrown,
                // so callers cannot catch a narrower exception type.
                default:
                    throw new Exception($"Unsupported Ar Invoice field '{field}'");
            }

            return apiField;
        }
    }
}
