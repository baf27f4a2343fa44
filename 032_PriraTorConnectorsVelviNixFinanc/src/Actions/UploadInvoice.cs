/*
 * Publishes an invoice upload action: it declares the upload fields and settings a user maps and
 * configures, then turns one uploaded file and its mapped values into a single-document import
 * request. GetBuiltinUploadFieldsAsync builds a header field set with repeating DocumentLines,
 * OrderMatches and RecurringDocuments rows and a free-form Batch set. SettingDefinitions declares
 * the settings that UploadDocumentAsync reads back under the same SettingIds keys.
 * UploadDocumentAsync checks the required settings, walks the mapped field sets through the static
 * Read* helpers, optionally adds the file bytes as an attachment, and sends the request through a
 * client from the shared Connector. The response is turned into an ActionResult, and on success
 * into document references. Field and setting names come from the nested constant classes, so
 * declaring and reading agree only while both sides use the same constants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using Models = global::VelviNix.FinancialsApis.WebServices.Models;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    /// <summary>
    /// Holds no per-upload state: the only field is the connector, and every helper is static and
    /// works only on its arguments, so one instance can serve many uploads.
    /// </summary>
    internal class UploadInvoice : IUpload, IActionProvider
    {
        /// <summary>
        /// Used only to create a fresh web services client for each upload in UploadDocumentAsync.
        /// </summary>
        private readonly Connector _connector;

        public UploadInvoice(Connector connector)
        {
            _connector = connector;
        }

        /// <inheritdoc />
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            // Header fields; each name must match a case in the ReadDocumentItem switch to land on
            // a typed DocumentItem property, otherwise the value goes into the item's Properties
            // dictionary. Title is the only header field with a non-empty default and
            // ValueRequiredTypes.Optional; the rest use No.
            upload_field_set.AddField(
                name: HeaderFieldNames.Title,
                defaultValue: "Invoice",
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.Optional);

            upload_field_set.AddField(
                name: HeaderFieldNames.DocumentReference1,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            upload_field_set.AddField(
                name: HeaderFieldNames.DocumentReference2,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            // Date-typed field; ReadDocumentItem converts it with ParseDateFieldValue instead of
            // copying the raw string.
            upload_field_set.AddField(
                name: HeaderFieldNames.DocumentDate1,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.DateOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.Date,
                0,
                0,
                ValueRequiredTypes.No);

            upload_field_set.AddField(
                name: HeaderFieldNames.DocumentId,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            // DocumentType and ExternalDocumentTypeCode are the only header fields passed true as
            // the third positional argument; both default to "APINV".
            upload_field_set.AddField(
                name: HeaderFieldNames.DocumentType,
                defaultValue: "APINV",
                true, // default for this is no value, but available for user to select
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            upload_field_set.AddField(
                name: HeaderFieldNames.ExternalDocumentTypeCode,
                defaultValue: "APINV",
                true, // default for this is no value, but available for user to select
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            // Container for the repeating line rows; its Templates hold the row shape, and
            // ReadDocumentItem later reads its FieldSets as the actual rows.
            var document_lines = upload_field_set.AddFieldSet(
                name: HeaderFieldNames.DocumentLines,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.Optional);

            // Row template for a single document line; it accepts all field types, while the
            // container above is declared with string-only types.
            var document_line_template = document_lines.Templates.AddFieldSet(
                name: TemplateNames.DocumentLine,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.No);

            // Integer-typed; when a row leaves it empty or zero, ReadDocumentLine fills in the
            // next free sequence number.
            document_line_template.AddField(
                name: LineFieldNames.LineSequenceNumber,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.IntegerOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.Integer,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.LedgerCode,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.AccountNumberInternal,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            // Decimal-typed; read with ParseDecimalFieldValue into Amount1.
            document_line_template.AddField(
                name: LineFieldNames.Amount1,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.DecimalOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.Decimal,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.VatType,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.VatRateCode,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.DocumentLineNarration1,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.DocumentLineNarration2,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            // The three user fields accept every field type and are read with ParseFieldValue, so
            // they keep the parsed value of whatever type the user mapped rather than the raw
            // text.
            document_line_template.AddField(
                name: LineFieldNames.UserField1,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.UserField2,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            document_line_template.AddField(
                name: LineFieldNames.UserField3,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            // Creates one row named "Line[1]" from the template, so a new mapping starts with a
            // single line already present.
            document_lines.AddFieldSet(
                name: "Line[1]",
                template: document_line_template,
                valueRequired: ValueRequiredTypes.No);


            // Order match rows; UploadDocumentAsync reads them only when the container is not
            // ignored, and an empty result is sent as null.
            var order_matches = upload_field_set.AddFieldSet(
                name: HeaderFieldNames.OrderMatches,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.No);

            var order_match_template = order_matches.Templates.AddFieldSet(
                name: TemplateNames.OrderMatch,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.No);

            // Order match fields have no typed properties; ReadOrderMatch copies each non-empty
            // value into the row's Properties under the field name, so these names become the
            // dictionary keys.
            order_match_template.AddField(
                name: OrderMatchFieldNames.SystemCiAGoodsReceiptNumber,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            order_match_template.AddField(
                name: OrderMatchFieldNames.SystemCiAPurchaseOrderNumber,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);

            order_match_template.AddField(
                name: OrderMatchFieldNames.SystemCiAPurchasingSystemCode,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);


            // Recurring document rows, handled the same way as order matches: skipped when
            // ignored, and null when no rows remain.
            var recurring_document_types = upload_field_set.AddFieldSet(
                name: HeaderFieldNames.RecurringDocuments,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.No);

            var recurring_document_type_template = recurring_document_types.Templates.AddFieldSet(
                name: TemplateNames.RecurringDocument,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.No);

            // Stored in the row's Properties under this name, like every other recurring document
            // field.
            recurring_document_type_template.AddField(
                name: RecurringDocumentFieldNames.RecurringDocumentType,
                defaultValue: string.Empty,
                false,
                uploadFieldTypes: UploadFieldTypes.StringOnlyFieldTypes,
                displayFieldType: PriraTor.WebApps.Connectors.Common.MetadataStringTypes.String,
                0,
                0,
                ValueRequiredTypes.No);


            // Declared without predefined fields; whatever fields the user adds here become
            // request-level Properties through ReadBatchFields.
            upload_field_set.AddFieldSet(
                name: HeaderFieldNames.Batch,
                uploadFieldTypes: UploadFieldTypes.AllFieldTypes,
                true,
                valueRequired: ValueRequiredTypes.No);


            // Lets users add header fields with any name; ReadDocumentItem sends such fields
            // through its default branch into the document's Properties.
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AvailableFieldTypes = UploadFieldTypes.AllFieldTypes;

            // All work is synchronous, so the result is returned as an already completed task.
            return Task.FromResult(new ActionResult(StatusCodes.OK));
        }

        /// <inheritdoc />
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            // No extra fields are added beyond the built-in ones.
            return Task.FromResult(new ActionResult(StatusCodes.OK));
        }

        /// <inheritdoc />
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Keys come from SettingIds so UploadDocumentAsync reads back the same entries.
            // SourceIdentifier defaults to empty, which makes every upload fail with an error
            // until a value is configured.
            setting_definitions.AddTextSetting(
                key: SettingIds.SourceIdentifier,
                displayName: "Source Identifier",
                description: "The source identifier to use for invoice imports",
                validation: TextBoxValidations.None,
                defaultValue: string.Empty);

            // Defaults to a non-empty value, so its required check in UploadDocumentAsync passes
            // unless the user clears it.
            setting_definitions.AddTextSetting(
                key: SettingIds.SourceIdentifierReference,
                displayName: "Source Identifier Reference",
                description: "The source identifier reference for invoice imports",
                validation: TextBoxValidations.None,
                defaultValue: "PriraTor");
            
            // Also required at upload time; the text is passed unchanged as the request's
            // ValidationType.
            setting_definitions.AddTextSetting(
                key: SettingIds.ValidationType,
                displayName: "Validation Type",
                description: "The validation type for invoice imports",
                validation: TextBoxValidations.None,
                defaultValue: "none");

            // Read back through Checked rather than Value; when checked, the uploaded file bytes
            // are embedded in the document.
            setting_definitions.AddCheckBoxSetting(
                key: SettingIds.AttachDocument,
                displayName: "Attach Document",
                description: "Include document as attachment when importing invoice or credit note",
                checkedValue: "true",
                uncheckedValue: "false",
                isChecked: true);

            // Optional: a blank value leaves DocumentFileDocumentType null in the request.
            setting_definitions.AddTextSetting(
                key: SettingIds.DocumentFileDocumentType,
                displayName: "Document File Document Type",
                description: "The document file document type (e.g. APINV), or leave blank to ignore",
                validation: TextBoxValidations.None,
                defaultValue: "APINV");

            // Returns true after declaring all settings.
            return true;
        }

        /// <inheritdoc />
        public async Task<ActionResult> UploadDocumentAsync(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings upload_settings,
            IFieldSet upload_field_set,
            UploadFileInfo file_info,
            IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token)
        {
            // Any exception from reading fields, copying the file or calling the service,
            // including cancellation, is logged and returned as an Error result carrying the
            // exception message.
            try
            {
                // The three required settings are checked in order and the first empty one returns
                // an Error before any field is read or any client is created. For example,
                // SourceIdentifier "AP01" with an empty SourceIdentifierReference returns the
                // reference error and never checks ValidationType.
                var source_identifier = upload_settings[SettingIds.SourceIdentifier].Value;
                if (!string.IsNullOrEmpty(source_identifier))
                {
                    context.Logger.LogInformation("Setting SourceIdentifier = '{Value}'", source_identifier);
                }
                else
                {
                    context.Logger.LogWarning("Source Identifier is required to import invoices"); // warning-level - this setting will be reconfigured by the user, and the task retried
                    return new ActionResult(StatusCodes.Error, "Source Identifier is required to import invoices");
                }

                var source_identifier_reference = upload_settings[SettingIds.SourceIdentifierReference].Value;
                if (!string.IsNullOrEmpty(source_identifier_reference))
                {
                    context.Logger.LogInformation("Setting SourceIdentifierReference = '{Value}'", source_identifier_reference);
                }
                else
                {
                    context.Logger.LogWarning("Source Identifier Reference is required to import invoices"); // warning-level - this setting will be reconfigured by the user, and the task retried
                    return new ActionResult(StatusCodes.Error, "Source Identifier Reference is required to import invoices");
                }

                var validation_type = upload_settings[SettingIds.ValidationType].Value;
                if (!string.IsNullOrEmpty(validation_type))
                {
                    context.Logger.LogInformation("Setting ValidationType = '{Value}'", validation_type);
                }
                else
                {
                    context.Logger.LogWarning("Validation Type is required to import invoices"); // warning-level - this setting will be reconfigured by the user, and the task retried
                    return new ActionResult(StatusCodes.Error, "Validation Type is required to import invoices");
                }

                // Unlike the three settings above, an empty value is not an error; it simply stays
                // null.
                string? document_file_document_type = null;
                if (!string.IsNullOrEmpty(upload_settings[SettingIds.DocumentFileDocumentType].Value))
                {
                    document_file_document_type = upload_settings[SettingIds.DocumentFileDocumentType].Value;
                    context.Logger.LogInformation("Setting DocumentFileDocumentType = '{Value}'", document_file_document_type);
                }


                // Starts as an empty dictionary, so the request carries empty Properties when the
                // Batch set is ignored.
                Dictionary<string, object> properties = [];
                if (!upload_field_set[HeaderFieldNames.Batch].IsIgnored)
                {
                    properties = ReadBatchFields(context.Logger, upload_field_set.FieldSets[HeaderFieldNames.Batch]);
                }

                // Builds the header, lines, order matches and recurring documents from the mapped
                // field sets; parse failures inside throw and reach the catch below.
                Models.DocumentItem document_item = ReadDocumentItem(context.Logger, upload_field_set);

                // Assigns a one-element array, replacing anything ReadDocumentItem left in
                // EncodedAttachmentItems.
                if (upload_settings[SettingIds.AttachDocument].Checked)
                {
                    Models.EncodedAttachmentItem attachment = ReadAttachmentItem(context.Logger, file_info);
                    document_item.EncodedAttachmentItems = [attachment];
                }

                // The request always carries exactly one document, built from this one uploaded
                // file.
                Models.DocumentImportRequest request = new()
                {
                    SourceIdentifier = source_identifier,
                    SourceIdentifierReference = source_identifier_reference,
                    ValidationType = validation_type,
                    DocumentFileDocumentType = document_file_document_type,
                    Documents = [document_item],
                    Properties = properties,
                };

                // Client creation reports failure through a flag and message instead of throwing;
                // that message becomes the Error result directly.
                var client_info = _connector.CreateWebServicesClient(context, connectionSettings);
                if (!client_info.success)
                {
                    return new ActionResult(StatusCodes.Error, client_info.errorMessage);
                }

                // The client is disposed once the call and response handling finish; the
                // null-forgiving operator relies on success implying a client was returned.
                using (var client = client_info.client!)
                {
                    context.Logger.LogInformation("Uploading invoice data to ITP");

                    // ConfigureAwait(false) keeps the continuation off any captured
                    // synchronization context.
                    var response = await client.ItpLoadDocumentFile(request, cancellation_token).ConfigureAwait(false);
                    // HasError alone chooses the path; the response messages are logged on both
                    // paths.
                    if (response.HasError)
                    {
                        return ProcessUploadErrorResponse(context, response);
                    }

                    return ProcessUploadSuccessResponse(context, response, document_references);
                }
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "{Message}", ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Logs every message at warning level but adds only messages flagged IsError to the
        /// result, after a fixed headline. For example, one warning plus two errors produce a
        /// result with three strings: the headline and the two error texts.
        /// </summary>
        private static ActionResult ProcessUploadErrorResponse(IContext context, Models.DocumentImportResponse response)
        {
            context.Logger.LogWarning("Upload invoice failed with one or more errors"); // warning-level so it will not stop processing and can be retried
            var actionResult = new List<string>();
            actionResult.Add("Upload invoice failed with one or more errors");
            foreach (var message in response.Messages)
            {
                context.Logger.LogWarning("Message: Code='{Code}' Text='{Text}' NotificationType='{NotificationType}'", message.Code, message.Message, message.NotificationType);
                if (message.IsError)
                {
                    actionResult.Add(message.Message!);
                }
            }
            return new ActionResult(StatusCodes.Error, actionResult);
        }

        /// <summary>
        /// Records one document reference per returned transaction, all with the key
        /// "TransactionId" and the CombinedTransactionIdentifier in all three value positions, so
        /// two transactions give two references under that key. Any messages are still logged as
        /// warnings, but the result is OK.
        /// </summary>
        private static ActionResult ProcessUploadSuccessResponse(IContext context, Models.DocumentImportResponse response, IDocumentReferenceCollection document_references)
        {
            context.Logger.LogInformation("Upload invoice succeeded");

            foreach (var transaction in response.Transactions)
            {
                context.Logger.LogInformation(
                    "Transaction: SystemCode={SystemCode} SourceInstaceIdentifier={SourceInstaceIdentifier} TransactionIdentifier={TransactionIdentifier} CombinedTransactionIdentifier={CombinedTransactionIdentifier}",
                    transaction.SystemCode,
                    transaction.SourceInstanceIdentifier,
                    transaction.TransactionIdentifier,
                    transaction.CombinedTransactionIdentifier
                );

                document_references.Add("TransactionId", "Transaction ID", transaction.CombinedTransactionIdentifier!, transaction.CombinedTransactionIdentifier!, transaction.CombinedTransactionIdentifier!, DocumentReferenceTypes.Full);
            }

            // Messages are optional here and are checked for null before logging.
            if (response.Messages is not null)
            {
                foreach (var message in response.Messages)
                {
                    context.Logger.LogWarning("Message: Code='{Code}' Text='{Text}' NotificationType='{NotificationType}'", message.Code, message.Message, message.NotificationType);
                }
            }

            return new ActionResult(StatusCodes.OK);
        }

        /// <summary>
        /// Copies each non-empty Batch field into a dictionary keyed by field name, parsed with
        /// ParseFieldValue; fields with empty values are dropped. The dictionary uses the default
        /// comparer, so names differing only in case stay separate keys, unlike the document-level
        /// Properties.
        /// </summary>
        private static Dictionary<string, object> ReadBatchFields(ILogger logger, IFieldSet batch_field_set)
        {
            var properties = new Dictionary<string, object>();

            foreach (var field in batch_field_set.Fields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    logger.LogInformation("Setting property '{Name}' = '{Value}'", field.Name, field.Value);
                    properties[field.Name] = UploadFieldTypes.ParseFieldValue(field);
                }
            }

            return properties;
        }

        /// <summary>
        /// Builds the DocumentItem from the header fields and then fills its line, order match and
        /// recurring document collections from the nested field sets.
        /// </summary>
        private static Models.DocumentItem ReadDocumentItem(ILogger logger, IFieldSet upload_fields)
        {
            // Properties is case-insensitive under the current culture, so custom fields "Cost"
            // and "cost" share one key and the later field wins.
            Models.DocumentItem document_item = new()
            {
                Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase)
            };

            // Only fields with a value are applied; an empty field leaves the matching
            // DocumentItem property at its default, whatever default the field was declared with.
            foreach (var field in upload_fields.Fields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    logger.LogInformation("Setting header property '{Name}' = '{Value}'", field.Name, field.Value);
                    // Known header names go to typed properties; DocumentDate1 is the only header
                    // value converted, while the others are copied as text.
                    switch (field.Name)
                    {
                        case HeaderFieldNames.Title:
                            document_item.Title = field.Value;
                            break;
                        case HeaderFieldNames.DocumentId:
                            document_item.DocumentId = field.Value;
                            break;
                        case HeaderFieldNames.DocumentDate1:
                            document_item.DocumentDate1 = UploadFieldTypes.ParseDateFieldValue(field);
                            break;
                        case HeaderFieldNames.DocumentReference1:
                            document_item.DocumentReference1 = field.Value;
                            break;
                        case HeaderFieldNames.DocumentReference2:
                            document_item.DocumentReference2 = field.Value;
                            break;
                        case HeaderFieldNames.DocumentType:
                            document_item.DocumentType = field.Value;
                            break;
                        case HeaderFieldNames.ExternalDocumentTypeCode:
                            document_item.ExternalDocumentTypeCode = field.Value;
                            break;
                        // Any other name, including arbitrary user-added fields, is stored in
                        // Properties as the parsed value; the cast is needed because Properties
                        // was created as a Dictionary just above.
                        default:
                            ((Dictionary<string, object>)document_item.Properties)[field.Name] = UploadFieldTypes.ParseFieldValue(field);
                            break;
                    }
                }
            }

            // The DocumentLines container is read without an IsIgnored check on the container;
            // each row's own IsIgnored flag is checked inside ReadDocumentLines.
            var document_lines_template = upload_fields.FieldSets[HeaderFieldNames.DocumentLines].FieldSets;
            document_item.DocumentLines = ReadDocumentLines(logger, document_lines_template);

            if (!upload_fields.FieldSets[HeaderFieldNames.OrderMatches].IsIgnored)
            {
                var order_matches_template = upload_fields.FieldSets[HeaderFieldNames.OrderMatches].FieldSets;
                var order_matches = ReadOrderMatches(logger, order_matches_template);
                // An empty list becomes null rather than an empty collection; with the container
                // ignored, OrderMatches is left unassigned.
                document_item.OrderMatches = order_matches.Any() ? order_matches : null;
            }

            // Same handling as order matches: rows are read only when the container is not
            // ignored.
            if (!upload_fields.FieldSets[HeaderFieldNames.RecurringDocuments].IsIgnored)
            {
                var recurring_documents_template = upload_fields.FieldSets[HeaderFieldNames.RecurringDocuments].FieldSets;
                var recurring_documents = ReadRecurringDocuments(logger, recurring_documents_template);
                document_item.RecurringDocuments = recurring_documents.Any() ? recurring_documents : null;
            }

            return document_item;
        }

        /// <summary>
        /// Copies the whole stream into memory, reading from its current position to the end, and
        /// splits the name with the Path helpers. For example, "inv 42.pdf" gives FileName "inv 42"
        /// and FileExtension "pdf", and "a.tar.gz" gives "a.tar" and "gz"; a name without an
        /// extension gives an empty extension.
        /// </summary>
        private static Models.EncodedAttachmentItem ReadAttachmentItem(ILogger logger, UploadFileInfo file_info)
        {
            logger.LogInformation("Adding file '{FilePath}' as attachment. Length={FileSize}", file_info.Name, file_info.Length);

            var binary_copy = new MemoryStream();
            // The source stream is neither rewound nor disposed here.
            file_info.Stream.CopyTo(binary_copy);

            return new Models.EncodedAttachmentItem()
            {
                FileName = Path.GetFileNameWithoutExtension(file_info.Name),
                FileExtension = Path.GetExtension(file_info.Name).TrimStart('.'),
                AttachmentData = binary_copy.ToArray(),
            };
        }

        /// <summary>
        /// Reads every non-ignored row and returns the lines sorted by LineSequenceNumber.
        /// row_number counts ignored rows too, so log numbers match row positions. For example,
        /// rows with sequence 5, blank and 2 become 5, 6 (max so far plus one) and 2, and are
        /// returned as 2, 5, 6.
        /// </summary>
        private static Models.DocumentLineItem[] ReadDocumentLines(ILogger logger, IEnumerable<IFieldSet> document_line_rows)
        {
            int row_number = 0;

            List<Models.DocumentLineItem> document_lines = new();
            foreach (var document_line_row in document_line_rows)
            {
                row_number++;
                if (document_line_row.IsIgnored)
                {
                    logger.LogInformation("Skipping document line #{RowNumber} - field set is ignored", row_number);
                    continue;
                }

                int next_line_sequence_number = document_lines.Select(x => x.LineSequenceNumber).DefaultIfEmpty(0).Max() + 1;

                logger.LogInformation("Reading document line #{RowNumber} fields", row_number);
                var document_line = ReadDocumentLine(logger, row_number, document_line_row, next_line_sequence_number);
                document_lines.Add(document_line);
            }

            // OrderBy is a stable sort, so lines with equal sequence numbers keep their row order.
            return document_lines.OrderBy(line => line.LineSequenceNumber).ToArray();
        }

        /// <summary>
        /// Maps one line row onto a DocumentLineItem, using next_line_sequence_number only when the
        /// row supplies no non-zero sequence number.
        /// </summary>
        private static Models.DocumentLineItem ReadDocumentLine(ILogger logger, int row_number, IFieldSet document_line_row, int next_line_sequence_number)
        {
            Models.DocumentLineItem document_line = new()
            {
                Properties = new Dictionary<string, object>()
            };

            // Empty values are skipped, so an empty LineSequenceNumber leaves the property at zero
            // and triggers the auto-numbering below.
            foreach (var field in document_line_row.Fields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    logger.LogInformation("Setting document line {RowNumber} property '{Name}' = '{Value}'", row_number, field.Name, field.Value);
                    // LineSequenceNumber and Amount1 are parsed as integer and decimal, and the
                    // user fields with ParseFieldValue; the other known fields are copied as text.
                    switch (field.Name)
                    {
                        case LineFieldNames.AccountNumberInternal:
                            document_line.AccountNumberInternal = field.Value;
                            break;
                        case LineFieldNames.Amount1:
                            document_line.Amount1 = UploadFieldTypes.ParseDecimalFieldValue(field);
                            break;
                        case LineFieldNames.DocumentLineNarration1:
                            document_line.DocumentLineNarration1 = field.Value;
                            break;
                        case LineFieldNames.DocumentLineNarration2:
                            document_line.DocumentLineNarration2 = field.Value;
                            break;
                        case LineFieldNames.LedgerCode:
                            document_line.LedgerCode = field.Value;
                            break;
                        case LineFieldNames.LineSequenceNumber:
                            document_line.LineSequenceNumber = UploadFieldTypes.ParseIntegerFieldValue(field);
                            break;
                        case LineFieldNames.UserField1:
                            document_line.UserField1 = UploadFieldTypes.ParseFieldValue(field);
                            break;
                        case LineFieldNames.UserField2:
                            document_line.UserField2 = UploadFieldTypes.ParseFieldValue(field);
                            break;
                        case LineFieldNames.UserField3:
                            document_line.UserField3 = UploadFieldTypes.ParseFieldValue(field);
                            break;
                        case LineFieldNames.VatRateCode:
                            document_line.VatRateCode = field.Value;
                            break;
                        case LineFieldNames.VatType:
                            document_line.VatType = field.Value;
                            break;
                        // Unknown line fields go into Properties, which here uses the default
                        // case-sensitive comparer, unlike the header and row dictionaries.
                        default:
                            ((Dictionary<string, object>)document_line.Properties)[field.Name] = UploadFieldTypes.ParseFieldValue(field);
                            break;
                    }
                }
            }
            
            // Zero is treated as "not set", so an explicitly mapped 0 is also replaced by the
            // generated number.
            if (document_line.LineSequenceNumber == 0)
            {
                logger.LogInformation("Setting document line {RowNumber} property '{Name}' = '{Value}' (auto-generated)", row_number, LineFieldNames.LineSequenceNumber, next_line_sequence_number);
                document_line.LineSequenceNumber = next_line_sequence_number;
            }

            return document_line;
        }

        /// <summary>
        /// Same row walk as ReadDocumentLines, without sequence numbering or sorting: rows keep
        /// their input order and ignored rows are skipped but still counted.
        /// </summary>
        private static IReadOnlyList<Models.OrderMatchItem> ReadOrderMatches(ILogger logger, IEnumerable<IFieldSet> order_match_rows)
        {
            int row_number = 0;

            var order_matches = new List<Models.OrderMatchItem>();
            foreach (var order_match_row in order_match_rows)
            {
                row_number++;
                if (order_match_row.IsIgnored)
                {
                    logger.LogInformation("Skipping order match #{RowNumber} - field set is ignored", row_number);
                    continue;
                }

                logger.LogInformation("Reading order match #{RowNumber} fields", row_number);
                var order_match = ReadOrderMatch(logger, row_number, order_match_row);
                order_matches.Add(order_match);
            }

            return order_matches;
        }

        /// <summary>
        /// Order match rows have no typed mapping; every non-empty field is parsed and stored by
        /// name in a case-insensitive Properties dictionary.
        /// </summary>
        private static Models.OrderMatchItem ReadOrderMatch(ILogger logger, int row_number, IFieldSet order_match_row)
        {
            Models.OrderMatchItem order_match = new()
            {
                Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase)
            };

            foreach (var field in order_match_row.Fields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    logger.LogInformation("Setting order match {RowNumber} property '{Name}' = '{Value}'", row_number, field.Name, field.Value);
                    ((Dictionary<string, object>)order_match.Properties)[field.Name] = UploadFieldTypes.ParseFieldValue(field);
                }
            }

            return order_match;
        }

        /// <summary>
        /// Same row walk as ReadOrderMatches, applied to recurring document rows.
        /// </summary>
        private static IReadOnlyList<Models.RecurringDocumentItem> ReadRecurringDocuments(ILogger logger, IEnumerable<IFieldSet> recurring_document_rows)
        {
            int row_number = 0;

            var recurring_documents = new List<Models.RecurringDocumentItem>();
            foreach (var recurring_document_row in recurring_document_rows)
            {
                row_number++;
                if (recurring_document_row.IsIgnored)
                {
                    logger.LogInformation("Skipping recurring document #{RowNumber} - field set is ignored", row_number);
                    continue;
                }

                logger.LogInformation("Reading recurring document #{RowNumber} fields", row_number);
                var recurring_document = ReadRecurringDocument(logger, row_number, recurring_document_row);
                recurring_documents.Add(recurring_document);
            }

            return recurring_documents;
        }

        /// <summary>
        /// Stores every non-empty field by name in case-insensitive Properties, like
        /// ReadOrderMatch.
        /// </summary>
        private static Models.RecurringDocumentItem ReadRecurringDocument(ILogger logger, int row_number, IFieldSet recurring_document_row)
        {
            Models.RecurringDocumentItem recurring_document = new()
            {
                Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase)
            };

            foreach (var field in recurring_document_row.Fields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    logger.LogInformation("Setting recurring document {RowNumber} property '{Name}' = '{Value}'", row_number, field.Name, field.Value);
                    ((Dictionary<string, object>)recurring_document.Properties)[field.Name] = UploadFieldTypes.ParseFieldValue(field);
                }
            }

            return recurring_document;
        }
        
        /// <summary>
        /// Setting keys shared by SettingDefinitions and UploadDocumentAsync; changing a value
        /// changes the key a stored setting is looked up under.
        /// </summary>
        private static class SettingIds
        {
            public const string SourceIdentifier = "SourceIdentifier";
            public const string SourceIdentifierReference = "SourceIdentifierReference";
            public const string ValidationType = "ValidationType";
            public const string AttachDocument = "AttachDocument";
            public const string DocumentFileDocumentType = "DocumentFileDocumentType";
        }

        /// <summary>
        /// Used both to declare header fields and as switch case labels in ReadDocumentItem, which
        /// is why these must stay compile-time constants.
        /// </summary>
        private static class HeaderFieldNames
        {
            public const string Title = "Title";
            public const string DocumentReference1 = "DocumentReference1";
            public const string DocumentReference2 = "DocumentReference2";
            public const string DocumentDate1 = "DocumentDate1";
            public const string DocumentId = "DocumentId";
            public const string DocumentLines = "DocumentLines";
            public const string DocumentType = "DocumentType";
            public const string ExternalDocumentTypeCode = "ExternalDocumentTypeCode";
            public const string OrderMatches = "OrderMatches";
            public const string RecurringDocuments = "RecurringDocuments";
            public const string Batch = "Batch";
        }

        /// <summary>
        /// Names of the row templates registered under each repeating container.
        /// </summary>
        private static class TemplateNames
        {
            public const string DocumentLine = "DocumentLine";
            public const string OrderMatch = "OrderMatch";
            public const string RecurringDocument = "RecurringDocument";
        }

        /// <summary>
        /// Line field names, shared by the template declaration and the switch in ReadDocumentLine.
        /// </summary>
        private static class LineFieldNames
        {
            public const string LineSequenceNumber = "LineSequenceNumber";
            public const string LedgerCode = "LedgerCode";
            public const string AccountNumberInternal = "AccountNumberInternal";
            public const string Amount1 = "Amount1";
            public const string VatType = "VatType";
            public const string VatRateCode = "VatRateCode";
            public const string DocumentLineNarration1 = "DocumentLineNarration1";
            public const string DocumentLineNarration2 = "DocumentLineNarration2";
            public const string UserField1 = "UserField1";
            public const string UserField2 = "UserField2";
            public const string UserField3 = "UserField3";
        }

        /// <summary>
        /// Used only when declaring fields; reading copies by field name, so these strings end up
        /// as Properties keys.
        /// </summary>
        private static class OrderMatchFieldNames
        {
            public const string SystemCiAPurchasingSystemCode = "SystemCiAPurchasingSystemCode";
            public const string SystemCiAPurchaseOrderNumber = "SystemCiAPurchaseOrderNumber";
            public const string SystemCiAGoodsReceiptNumber = "SystemCiAGoodsReceiptNumber";
        }

        /// <summary>
        /// Sole declared field of the recurring document template.
        /// </summary>
        private static class RecurringDocumentFieldNames
        {
            public const string RecurringDocumentType = "RecurringDocumentType";
        }
    }
}
