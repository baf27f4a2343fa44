/*
 * Declares the fields a Xero invoice upload accepts, then turns a filled-in field set and the
 * uploaded file into Xero API calls. GetBuiltinUploadFieldsAsync declares header fields plus a
 * Line Items set and a Payments set, each with a template whose derived child sets become invoice
 * lines or payments. UploadDocumentAsync has two modes. It either attaches the file to an invoice
 * whose ID is given, or it parses header, lines and payments, creates the invoice, optionally
 * attaches the file, and posts each payment linked to the new invoice ID. The nested constant
 * classes tie the field definitions to the parsing switches, so parsing only recognises names
 * declared there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Xero.Library;
using PriraTor.Connectors.Xero.Library.Model;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace PriraTor.Connectors.Xero.Actions
{
	/// <summary>
	/// Implements IUpload for the connector; apart from the connector and the constant type arrays
	/// it keeps no state, so each upload is built fresh from its own field set.
	/// </summary>
	internal sealed class InvoiceUploadProvider : IUpload
	{
        /// <summary>
        /// Type names offered to the field set; each field below is given a one-element list
        /// holding just its own type.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string DECIMAL_FIELD_TYPE = "Decimal";
        private const string GUID_FIELD_TYPE = "Guid";
        private const string STRING_FIELD_TYPE = "String";

        /// <summary>
        /// Header field names, used both when declaring fields and as switch labels and collection
        /// keys when parsing, so a name changed here changes on both sides.
        /// </summary>
        private static class HeaderFields
        {
            /// <summary>
            /// Read as a boolean in UploadDocumentAsync to decide whether the file is attached to a
            /// newly created invoice; ParseInvoiceFields has no case for it.
            /// </summary>
            public const string AttachDocument = "Attach Document";
            /// <summary>
            /// When this holds an invoice ID, UploadDocumentAsync skips all invoice parsing and
            /// only attaches the file to that invoice.
            /// </summary>
            public const string AttachDocumentToInvoice = "Attach Document To Invoice";
            public const string ContactId = "Contact ID";
            public const string CurrencyCode = "Currency Code";
            public const string CurrencyRate = "Currency Rate";
            public const string InvoiceNumber = "Invoice Number";
            public const string Reference = "Reference";
            public const string InvoiceDate = "Invoice Date";
            public const string DueDate = "Due Date";
            public const string IsTaxInclusive = "Is Tax Inclusive";
            public const string StatusCode = "Status Code";
            public const string InvoiceType = "Invoice Type";
            /// <summary>
            /// Line Items and Payments name field sets rather than fields; their child sets are
            /// read as lines and payments.
            /// </summary>
            public const string LineItems = "Line Items";
            public const string Payments = "Payments";
        }

        /// <summary>
        /// Names of fields inside each line item set, matched in ParseLineItemFields; Account Code
        /// has the same text as in PaymentFields but is only matched within its own set.
        /// </summary>
        private static class LineFields
        {
            public const string AccountCode = "Account Code";
            public const string Description = "Description";
            public const string Total = "Total";
            public const string TaxAmount = "Tax Amount";
            /// <summary>
            /// Tax Rate is copied as text into the line's TaxType, not converted to a number.
            /// </summary>
            public const string TaxRate = "Tax Rate";
            public const string ItemCode = "Item Code";
            public const string Quantity = "Quantity";
            public const string UnitAmount = "Unit Amount";
            /// <summary>
            /// Names a nested field set whose own fields become tracking name and option pairs on
            /// the line.
            /// </summary>
            public const string TrackingCategories = "Tracking Categories";
        }

        /// <summary>
        /// Names of fields inside each payment set, matched in ParsePaymentItemFields.
        /// </summary>
        private static class PaymentFields
        {
            public const string AccountCode = "Account Code";
            public const string AccountId = "Account Id";
            public const string Date = "Date";
            public const string CurrencyRate = "Currency Rate";
            public const string Amount = "Amount";
            public const string Reference = "Reference";
            public const string IsReconciled = "Is Reconciled";
            /// <summary>
            /// Only Authorised or Deleted, in any letter case, are accepted when parsing; any other
            /// value throws.
            /// </summary>
            public const string Status = "Status";
        }

        /// <summary>
        /// Template names that child sets must derive from; parsing skips any child set whose
        /// definition names a different template.
        /// </summary>
        private static class Templates
        {
            public const string LineItem = "Line Item";
            public const string Payment = "Payment";
        }

		/// <summary>
		/// Used only to build the API client at the start of each upload.
		/// </summary>
		private Connector _connector;

        private string[] BOOLEAN_FIELD_TYPES = new string[] { BOOLEAN_FIELD_TYPE };
        private string[] CURRENCY_FIELD_TYPES = new string[] { CURRENCY_FIELD_TYPE };
        private string[] DATE_FIELD_TYPES = new string[] { DATE_FIELD_TYPE };
        private string[] DECIMAL_FIELD_TYPES = new string[] { DECIMAL_FIELD_TYPE };
        private string[] GUID_FIELD_TYPES = new string[] { GUID_FIELD_TYPE };
        private string[] STRING_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };
        /// <summary>
        /// Given as the available types of the whole field set and of every nested field set and
        /// template.
        /// </summary>
        private string[] FIELD_TYPES = new string[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, DECIMAL_FIELD_TYPE, GUID_FIELD_TYPE };

        internal InvoiceUploadProvider(Connector connector)
		{
			_connector = connector;
		}

        /// <summary>
        /// Define the settings that are required for this upload task.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="setting_definitions"></param>
        /// <returns></returns>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Registers the unit decimal places setting that UploadDocumentAsync reads back and
            // passes to UploadInvoiceAsync.
            UnitDecimalPlaces.AddSetting(setting_definitions);

            return true;
        }


        /// <summary>
        /// Define the built-in field which are available for this upload task.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="upload_field_set"></param>
        /// <returns></returns>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition upload_field_set, CancellationToken cancellationToken)
        {
            // Lets names beyond those declared here be entered; ParseLineItemFields reads the
            // fields of Tracking Categories by whatever names they carry.
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AvailableFieldTypes = FIELD_TYPES;

            // Header
            upload_field_set.AddField(HeaderFields.InvoiceType, "ACCPAY", true, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysValueRequired);
            // Status Code defaults to SUBMITTED here, but an empty value is skipped in
            // ParseInvoiceFields and the invoice keeps DRAFT; likewise an empty Invoice Type keeps
            // ACCPAY.
            upload_field_set.AddField(HeaderFields.StatusCode, "SUBMITTED", true, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysValueRequired);
            // Optional; without it ParseInvoiceFields leaves invoice.Contact unset.
            upload_field_set.AddField(HeaderFields.ContactId, string.Empty, false, GUID_FIELD_TYPES, GUID_FIELD_TYPE, 0, 38, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.CurrencyCode, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.CurrencyRate, string.Empty, false, DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.InvoiceNumber, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.Reference, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.InvoiceDate, string.Empty, false, DATE_FIELD_TYPES, DATE_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.DueDate, string.Empty, false, DATE_FIELD_TYPES, DATE_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            // Left empty, the invoice keeps the Inclusive line amount type set in
            // ParseInvoiceFields; a value converting to true gives Inclusive and false gives
            // Exclusive.
            upload_field_set.AddField(HeaderFields.IsTaxInclusive, string.Empty, false, BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            // Defaults to Yes; UploadDocumentAsync converts this value with
            // StringConverter.ConvertToBoolean to decide whether to attach the file after creating
            // the invoice.
            upload_field_set.AddField(HeaderFields.AttachDocument, "Yes", true, BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            upload_field_set.AddField(HeaderFields.AttachDocumentToInvoice, string.Empty, false, GUID_FIELD_TYPES, GUID_FIELD_TYPE, 0, 38, ValueRequiredTypes.AlwaysNotRequired);

            // Lines
            var lines_definition = upload_field_set.AddFieldSet(HeaderFields.LineItems, FIELD_TYPES, true, ValueRequiredTypes.AlwaysValueRequired);

            // Line item template
            var line_item_definition = lines_definition.Templates.AddFieldSet(Templates.LineItem, FIELD_TYPES, true, ValueRequiredTypes.AlwaysNotRequired);
            // Fields of the Line Item template; every set derived from it carries these names,
            // which ParseLineItemFields matches to line properties.
            line_item_definition.AddField(LineFields.AccountCode, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.Description, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.Total, string.Empty, false, CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.TaxAmount, string.Empty, false, CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.TaxRate, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.ItemCode, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.Quantity, string.Empty, false, DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            line_item_definition.AddField(LineFields.UnitAmount, string.Empty, false, CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            // A nested set with no declared fields; each field later added to it becomes one
            // tracking entry on the line.
            line_item_definition.AddFieldSet(LineFields.TrackingCategories, FIELD_TYPES, true, ValueRequiredTypes.AlwaysNotRequired);


            // Line item 1 (default line item)
            lines_definition.AddFieldSet("Line Item 1", line_item_definition, ValueRequiredTypes.AlwaysNotRequired);
           
            // Payments
            var payments_definition = upload_field_set.AddFieldSet(HeaderFields.Payments, FIELD_TYPES, true, ValueRequiredTypes.AlwaysNotRequired);

            // Payment template
            var payment_definition = payments_definition.Templates.AddFieldSet(Templates.Payment, FIELD_TYPES, true, ValueRequiredTypes.AlwaysNotRequired);
            // Payment template fields; Account Code and Account Id both fill the same Account
            // object on the payment.
            payment_definition.AddField(PaymentFields.AccountCode, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            payment_definition.AddField(PaymentFields.AccountId, string.Empty, false, GUID_FIELD_TYPES, GUID_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            payment_definition.AddField(PaymentFields.Amount, string.Empty, false, CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            payment_definition.AddField(PaymentFields.CurrencyRate, string.Empty, false, DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            payment_definition.AddField(PaymentFields.Date, string.Empty, false, DATE_FIELD_TYPES, DATE_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            payment_definition.AddField(PaymentFields.IsReconciled, string.Empty, false, BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            payment_definition.AddField(PaymentFields.Reference, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);
            // Declared as free text, but only Authorised or Deleted get through
            // ParsePaymentItemFields.
            payment_definition.AddField(PaymentFields.Status, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.AlwaysNotRequired);

            // Payment set 1 (default payment)
            payments_definition.AddFieldSet("Payment 1", payment_definition, ValueRequiredTypes.AlwaysNotRequired);

            // Always reports success; the definitions are written straight into upload_field_set.
            return Task.FromResult(new ActionResult(StatusCodes.Success, null));
        }

        /// <summary>
        /// Define the custom field which are available for this upload task.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="upload_settings"></param>
        /// <param name="current_field_set"></param>
        /// <param name="custom_fields"></param>
        /// <returns></returns>
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
		{
			// Adds no custom fields and reports success, so only the built-in definition applies.
			return Task.FromResult<ActionResult>(new ActionResult(StatusCodes.Success, null));
		}

        /// <summary>
        /// Parses and uploads the given document to Xero.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="upload_settings"></param>
        /// <param name="upload_field_set"></param>
        /// <param name="fileInfo"></param>
        /// <param name="document_references"></param>
        /// <param name="cancellation_token"></param>
        /// <returns></returns>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, UploadFileInfo fileInfo, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            // Exceptions thrown below, including conversion and parse errors from
            // ParseInvoiceFields and ParsePaymentFields, are turned into an ActionResult by the
            // catch blocks instead of propagating.
            try
            {
                // Create the API client.
                var (error, client) = _connector.CreateApiClient(context, connection_settings, client_authorisation);
                // A failed client creation is returned as-is, so its own status and message reach
                // the caller unchanged.
                if (error.Status != StatusCodes.Success)
                {
                    return error;
                }

                // If we're attaching this upload document to an existing invoice, then no need to process any of the invoice data.
                var invoice_guid_value = upload_field_set.BuiltinFields[HeaderFields.AttachDocumentToInvoice].Value;
                // Any non-empty value selects attach-only mode: header, line and payment fields
                // are not read, and Attach Document plays no part.
                if (!string.IsNullOrEmpty(invoice_guid_value))
                {
                    context.Logger.LogInformation("Uploading attachment to invoice: " + invoice_guid_value);

                    var invoice_guid = StringConverter.ConvertToGuid(invoice_guid_value).Value;

                    using (var memStream = new MemoryStream())
                    {
                        // The stream is copied from its current position into memory because the
                        // attachment call takes a byte array.
                        await fileInfo.Stream.CopyToAsync(memStream).ConfigureAwait(false);
                        var bytes = memStream.ToArray();

                        // The uploaded file's name becomes the attachment name.
                        var upload_result = await client.UploadInvoiceAttachmentAsync(invoice_guid, fileInfo.Name, bytes).ConfigureAwait(false);
                        if (!upload_result.Succeeded)
                        {
                            return new ActionResult(StatusCodes.ProcessingError, upload_result.ErrorMessage);
                        }
                    }
                }
                else
                {
                    // Read before parsing; ParseInvoiceFields has no case for either attach field,
                    // so neither reaches the invoice object.
                    var attach_document = StringConverter.ConvertToBoolean(upload_field_set.BuiltinFields[HeaderFields.AttachDocument].Value);

                    // Comes from the setting registered in SettingDefinitions and is passed with
                    // the invoice to UploadInvoiceAsync.
                    var unit_decimal_places = UnitDecimalPlaces.GetValue(upload_settings);

                    // Parse invoice header and lines
                    Invoice invoice = ParseInvoiceFields(context, upload_field_set);

                    // Parse payments (if any are supplied)
                    IReadOnlyList<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment> payments = ParsePaymentFields(context, upload_field_set);

                    // Payments are parsed before this call, so an unsupported payment status or a
                    // bad header value stops the upload before the invoice is created in Xero.
                    var upload_result = await client.UploadInvoiceAsync(invoice, unit_decimal_places).ConfigureAwait(false);
                    if (!upload_result.Succeeded)
                    {
                        return new ActionResult(StatusCodes.ProcessingError, upload_result.ErrorMessage);
                    }

                    // The ID Xero returns for the new invoice links both the attachment and each
                    // payment below.
                    var invoice_guid = upload_result.Value.InvoiceID.Value;

                    // Attach document if required.
                    if (attach_document)
                    {
                        // From here on the invoice already exists in Xero; a failed attachment
                        // returns ProcessingError and the payments below are not posted.
                        using (var memStream = new MemoryStream())
                        {
                            await fileInfo.Stream.CopyToAsync(memStream).ConfigureAwait(false);
                            var bytes = memStream.ToArray();

                            var upload_attachment_result = await client.UploadInvoiceAttachmentAsync(invoice_guid, fileInfo.Name, bytes).ConfigureAwait(false);
                            if (!upload_attachment_result.Succeeded)
                            {
                                return new ActionResult(StatusCodes.ProcessingError, upload_attachment_result.ErrorMessage);
                            }
                        }
                    }

                    // Now upload any payments relevant to this invoice.
                    foreach (var payment in payments ?? Array.Empty<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment>())
                    {
                        // Each payment is linked only through a stub Invoice carrying the new ID;
                        // payments are posted in the name order from ParsePaymentFields, and the
                        // first failure stops the rest while earlier ones stay posted.
                        context.Logger.LogInformation($"Setting payment invoice id = '{invoice_guid}'");

                        payment.Invoice = new global::Xero.NetStandard.OAuth2.Model.Accounting.Invoice()
                        {
                            InvoiceID = invoice_guid
                        };

                        var payment_result = await client.UploadPaymentAsync(payment).ConfigureAwait(false);
                        if (!payment_result.Succeeded)
                        {
                            return new ActionResult(StatusCodes.ProcessingError, payment_result.ErrorMessage);
                        }
                    }
                }
                // Reached in either mode once every call has succeeded.
                return new ActionResult(StatusCodes.Success, null);
            }
            catch (UnauthorisedException unauthorisedException)
            {
                // Authorisation failures are logged as warnings and reported as
                // RefusedAuthorisation instead of ProcessingError.
                context.Logger.LogWarning(unauthorisedException, unauthorisedException.ToString());

                return new ActionResult(StatusCodes.RefusedAuthorisation, unauthorisedException.Message);
            }
            catch (Exception ex)
            {
                // Any other exception, parse failures included, becomes ProcessingError carrying
                // only the exception message, while the full text goes to the log.
                context.Logger.LogError(ex, ex.ToString());

                return new ActionResult(StatusCodes.ProcessingError, ex.Message);
            }
        }

        /// <summary>
        /// Builds the unsent invoice from header fields and every valid line set. Defaults are set
        /// first, and a field overrides one only when its value is non-empty. For example, an empty
        /// Status Code value leaves DRAFT, even though the field definition's default is SUBMITTED.
        /// </summary>
        private static Invoice ParseInvoiceFields(IContext context, IFieldSet field_set)
        {
            context.Logger.LogInformation("Parsing header fields");

            // Set default values
            Invoice invoice = new Invoice()
            {
                LineAmountTypes = LineAmountTypes.Inclusive,
                Type = Invoice.TypeEnum.ACCPAY,
                Status = Invoice.StatusEnum.DRAFT,
                LineItems = new List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem>()
            };

            // Header
            foreach (var field in field_set.BuiltinFields)
            {
                // Skipping empty values keeps the defaults above and means no converter is handed
                // an empty string.
                if (string.IsNullOrEmpty(field.Value)) continue;

                context.Logger.LogInformation("Setting header field '{FieldName}' = '{FieldValue}'", field.Name, field.Value);

                // Names with no case, such as Attach Document and Attach Document To Invoice, fall
                // through and are ignored.
                switch (field.Name)
                {
                    case HeaderFields.InvoiceType:
                        invoice.Type = InvoiceTypeNames.ToEnum(field.Value);
                        break;

                    case HeaderFields.StatusCode:
                        invoice.Status = InvoiceStatusNames.ToEnum(field.Value);
                        break;

                    case HeaderFields.ContactId:
                        invoice.Contact = new global::Xero.NetStandard.OAuth2.Model.Accounting.Contact()
                        {
                            ContactID = StringConverter.ConvertToGuid(field.Value)
                        };
                        break;

                    case HeaderFields.CurrencyCode:
                        // Enum.Parse matches member names case-sensitively by default and also
                        // accepts numeric strings as underlying values; any other text throws
                        // ArgumentException, reported by UploadDocumentAsync as ProcessingError.
                        invoice.CurrencyCode = (global::Xero.NetStandard.OAuth2.Model.Accounting.CurrencyCode)Enum.Parse(typeof(global::Xero.NetStandard.OAuth2.Model.Accounting.CurrencyCode), field.Value);
                        break;

                    case HeaderFields.CurrencyRate:
                        invoice.CurrencyRate = StringConverter.ConvertToDecimal(field.Value);
                        break;

                    case HeaderFields.InvoiceNumber:
                        invoice.InvoiceNumber = field.Value;
                        break;

                    case HeaderFields.Reference:
                        invoice.Reference = field.Value;
                        break;

                    case HeaderFields.InvoiceDate:
                        invoice.Date = StringConverter.ConvertToDate(field.Value);
                        break;

                    case HeaderFields.DueDate:
                        invoice.DueDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case HeaderFields.IsTaxInclusive:
                        // Replaces the Inclusive default: a value converting to true keeps
                        // Inclusive, false gives Exclusive.
                        invoice.LineAmountTypes = StringConverter.ConvertToBoolean(field.Value) ? LineAmountTypes.Inclusive : LineAmountTypes.Exclusive;
                        break;
                }
            }

            // Invoice Item Fields
            context.Logger.LogInformation("Parsing invoice lines");

            // Each invoice line should be derived from the 'Line Item' template.
            foreach (var line_field_set in field_set.BuiltinFieldSets[HeaderFields.LineItems].FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
            {
                // Sets are visited in name order via NaturalComparer, so line order on the invoice
                // follows set names; ignored sets add no line.
                if (line_field_set.IsIgnored)
                {
                    context.Logger.LogInformation("Skipping '" + line_field_set.Name + "', field set is ignored");
                    continue;
                }

                // Only sets derived from the Line Item template, such as the default Line Item 1,
                // become lines; others are logged and skipped rather than failing the upload.
                if (line_field_set.Definition.TemplateName != Templates.LineItem)
                {
                    context.Logger.LogWarning($"Skipping '{line_field_set.Name}', field set should be derived from template '{Templates.LineItem}'");
                    continue;
                }

                context.Logger.LogInformation("Processing '" + line_field_set.Name + "'");

                // Lines are appended in visiting order; with no valid sets the invoice goes up
                // with an empty LineItems list.
                var item = ParseLineItemFields(context, line_field_set);

                invoice.LineItems.Add(item);
            }
            return invoice;
        }


        /// <summary>
        /// Converts the field set of a line item into an invoice line item.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="field_set"></param>
        /// <returns></returns>
        private static global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem ParseLineItemFields(IContext context, IFieldSet field_set)
        {
            // Fields are matched by name as in ParseInvoiceFields: Total fills LineAmount, Tax
            // Rate fills TaxType, amounts go through the currency converter and Quantity through
            // the decimal one.
            context.Logger.LogInformation("Parsing line item fields");

            var item = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem();

            // Built in fields - these are defined in our GetBuiltinUploadFieldsAsync function and all should
            // already exist in the field set.
            foreach (var field in field_set.BuiltinFields)
            {
                // An empty value leaves the line property unset rather than zero.
                if (string.IsNullOrEmpty(field.Value)) continue;

                context.Logger.LogInformation("Setting line field '{FieldName}' = '{FieldValue}'", field.Name, field.Value);

                switch (field.Name)
                {
                    case LineFields.AccountCode:
                        item.AccountCode = field.Value;
                        break;

                    case LineFields.Description:
                        item.Description = field.Value;
                        break;

                    case LineFields.Total:
                        item.LineAmount = StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case LineFields.TaxAmount:
                        item.TaxAmount = StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case LineFields.TaxRate:
                        item.TaxType = field.Value;
                        break;

                    case LineFields.ItemCode:
                        item.ItemCode = field.Value;
                        break;

                    case LineFields.Quantity:
                        item.Quantity = StringConverter.ConvertToDecimal(field.Value);
                        break;

                    case LineFields.UnitAmount:
                        item.UnitAmount = StringConverter.ConvertToCurrency(field.Value);
                        break;
                }
            }

            // Handle tracking category field sets.
            var tracking_category_field_set = field_set.FieldSets[LineFields.TrackingCategories];
            // An ignored Tracking Categories set gives the line no tracking at all.
            if (!tracking_category_field_set.IsIgnored)
            {
                // Each field becomes one entry with its name as category and its value as option,
                // e.g. a field Region holding North gives Name Region and Option North; unlike the
                // built-in fields, empty values are not skipped here.
                foreach (var tracking_category_field in tracking_category_field_set.Fields)
                {
                    var tracking_category = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItemTracking();
                    tracking_category.Name = tracking_category_field.Name;
                    tracking_category.Option = tracking_category_field.Value;

                    // The list is created only for the first entry, so a line with no tracking
                    // fields keeps Tracking null.
                    if (item.Tracking == null)
                    {
                        item.Tracking = new List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItemTracking>();
                    }

                    context.Logger.LogInformation($"Adding tracking category '{tracking_category.Name}' option '{tracking_category.Option}'");
                    item.Tracking.Add(tracking_category);
                }
            }
            return item;
        }

        /// <summary>
        /// Returns the payments in name order; the list is empty when the Payments set is ignored
        /// or holds no valid child sets, and is never null.
        /// </summary>
        private static IReadOnlyList<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment> ParsePaymentFields(IContext context, IFieldSet field_set)
        {
            context.Logger.LogInformation("Parsing payment fields");

            List<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment> payments = new List<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment>();

            // Whether payments are read at all is decided from FieldSets, while the child sets are
            // enumerated from BuiltinFieldSets under the same name.
            var payment_field_set = field_set.FieldSets[HeaderFields.Payments];
            if (!payment_field_set.IsIgnored)
            {
                context.Logger.LogInformation("Parsing payment lines");

                // Payments should be dynamic upload field sets derived from the 'Payment' field set,
                // other sets in Payments are skipped with a warning.
                foreach (var child_field_set in field_set.BuiltinFieldSets[HeaderFields.Payments].FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
                {
                    // Ordering and skipping follow the same rules as line items in
                    // ParseInvoiceFields, checked against the Payment template.
                    if (child_field_set.IsIgnored)
                    {
                        context.Logger.LogInformation("Skipping '" + child_field_set.Name + "', field set is ignored");
                        continue;
                    }

                    if (child_field_set.Definition.TemplateName != Templates.Payment)
                    {
                        context.Logger.LogWarning($"Skipping '{child_field_set.Name}', field set should be derived from template '{Templates.Payment}'");
                        continue;
                    }

                    context.Logger.LogInformation("Processing '" + child_field_set.Name + "'");

                    // The payment has no invoice link yet; UploadDocumentAsync adds it once the
                    // new invoice ID is known.
                    var payment = ParsePaymentItemFields(context, child_field_set);

                    payments.Add(payment);
                }
            }
            return payments;
        }

        /// <summary>
        /// Builds one payment from a payment set, setting only the properties whose field values
        /// are non-empty.
        /// </summary>
        private static global::Xero.NetStandard.OAuth2.Model.Accounting.Payment ParsePaymentItemFields(IContext context, IFieldSet field_set)
        {
            context.Logger.LogInformation("Parsing payment item fields");
            
            var item = new global::Xero.NetStandard.OAuth2.Model.Accounting.Payment();

            // Built in fields - these are defined in our GetBuiltinUploadFieldsAsync function and all should
            // already exists in the field set.
            foreach (var field in field_set.BuiltinFields)
            {
                // Empty values are skipped, so a blank Status leaves the payment status unset
                // rather than throwing.
                if (string.IsNullOrEmpty(field.Value)) continue;

                context.Logger.LogInformation("Setting payment field '{FieldName}' = '{FieldValue}'", field.Name, field.Value);

                switch (field.Name)
                {
                    case PaymentFields.AccountCode:
                        // Account is created on first use, so Account Code and Account Id end up
                        // on the same object whichever is met first.
                        item.Account ??= new global::Xero.NetStandard.OAuth2.Model.Accounting.Account();
                        item.Account.Code = field.Value;
                        break;

                    case PaymentFields.AccountId:
                        item.Account ??= new global::Xero.NetStandard.OAuth2.Model.Accounting.Account();
                        item.Account.AccountID = StringConverter.ConvertToGuid(field.Value);
                        break;

                    case PaymentFields.Amount:
                        item.Amount = StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case PaymentFields.CurrencyRate:
                        item.CurrencyRate = StringConverter.ConvertToDecimal(field.Value);
                        break;

                    case PaymentFields.Date:
                        item.Date = StringConverter.ConvertToDate(field.Value);
                        break;

                    case PaymentFields.IsReconciled:
                        item.IsReconciled = StringConverter.ConvertToBoolean(field.Value);
                        break;

                    case PaymentFields.Reference:
                        item.Reference = field.Value;
                        break;

                    case PaymentFields.Status:
                        // Status can be Authorised or Deleted
                        switch (field.Value.ToUpperInvariant())
                        {
                            case "AUTHORISED":
                                item.Status = global::Xero.NetStandard.OAuth2.Model.Accounting.Payment.StatusEnum.AUTHORISED;
                                break;

                            case "DELETED":
                                item.Status = global::Xero.NetStandard.OAuth2.Model.Accounting.Payment.StatusEnum.DELETED;
                                break;

                            default:
                                // Because payments are parsed before the invoice upload, this
                                // stops the whole upload with ProcessingError before the invoice
                                // is created.
                                throw new Exception($"Payment status '{field.Value}' is not supported");
                        }
                        break;
                }
            }
            return item;
        }
    }
}
