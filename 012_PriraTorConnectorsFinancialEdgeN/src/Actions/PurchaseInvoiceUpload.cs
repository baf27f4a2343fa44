/*
 * Creates a purchase invoice in Financial Edge NXT accounts payable from one mapped upload, and
 * can attach the uploaded file or a link to it. The host reads the check box setting and the field
 * tree that GetBuiltinUploadFieldsAsync declares. It may call GetCustomUploadFieldsAsync to add a
 * default distribution or split entry, then calls UploadDocumentAsync with the filled field set.
 * That method turns header fields into a CreateInvoice, can stop on a duplicate, and converts each
 * nested field set through the static FromFields helpers. It creates the invoice and only then
 * posts the attachment, because the attachment needs the new record id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Blackbaud.SkyApi;
using Blackbaud.SkyApi.AccountsPayable;
using PriraTor.Connectors.FinancialEdgeNxt.Extensions;
using PriraTor.Connectors.FinancialEdgeNxt.Shared;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions
{
    /// <summary>
    /// Holds only the connector passed in, which supplies an accounts payable client for each
    /// upload. Every other member either builds definitions or works on its arguments, so an
    /// instance carries no state from one upload to the next.
    /// </summary>
    internal sealed class PurchaseInvoiceUpload : IUpload
    {
        /// <summary>
        /// Key of the check box setting. SettingDefinitions registers it and UploadDocumentAsync
        /// reads its Checked state by the same key, so both sides must use this constant.
        /// </summary>
        private const string FailOnDuplicate = "FailOnDuplicate";

        private readonly Connector _connector;

        public PurchaseInvoiceUpload(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Registers the single duplicate-check setting, unchecked by default, and always returns
        /// true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            upload_settings.AddCheckBoxSetting(FailOnDuplicate, "Fail on Duplicate", "Fail the Upload if a duplicate Invoice exists", isChecked: false);

            return true;
        }

        /// <summary>
        /// Declares the field tree offered for mapping: flat header fields, an Attachment set,
        /// repeatable Custom Fields and Distributions sets built from templates, a Payment set and
        /// repeatable 1099 box numbers. UploadDocumentAsync and its helpers later switch on these
        /// same constant names, so renaming a constant changes both sides together. Arbitrary field
        /// name entry is switched off for this set.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.AllFieldTypes;
            uploadFieldSet.AllowArbitraryFieldNameEntry = false;

            uploadFieldSet.AddField(HeaderFields.Amount, uploadFieldTypes: UploadFieldTypes.CurrencyFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            // The default is the enum member's description text, the same text form that
            // UploadDocumentAsync later hands to EnumUtil.GetValue. The post status and
            // distribution type code defaults follow the same pattern.
            uploadFieldSet.AddField(HeaderFields.ApprovalStatus, defaultValue: CreateInvoiceApprovalStatus.Submitted.GetDescription(), uploadFieldTypes: UploadFieldTypes.StringFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.Description, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            uploadFieldSet.AddField(HeaderFields.DueDate, uploadFieldTypes: UploadFieldTypes.DateFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.InvoiceDate, uploadFieldTypes: UploadFieldTypes.DateFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.InvoiceNumber, uploadFieldTypes: UploadFieldTypes.StringFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.PostDate, uploadFieldTypes: UploadFieldTypes.DateFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.PostStatus, defaultValue: CreateInvoicePostStatus.NoSelection.GetDescription(), uploadFieldTypes: UploadFieldTypes.StringFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.TaxEntityId, uploadFieldTypes: UploadFieldTypes.IntegerFieldTypes);
            uploadFieldSet.AddField(HeaderFields.VendorId, uploadFieldTypes: UploadFieldTypes.IntegerFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            uploadFieldSet.AddField(HeaderFields.UseDefaultBoxNumbers, uploadFieldTypes: UploadFieldTypes.BooleanFieldTypes);

            // The literal "Attachment" is also the key UploadDocumentAsync uses to fetch this set,
            // so the two strings must change together.
            var attachmentFieldSet = uploadFieldSet.AddFieldSet("Attachment", valueRequired: ValueRequiredTypes.Indexable);
            attachmentFieldSet.AddField(AttachmentFields.Name, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            attachmentFieldSet.AddField(AttachmentFields.Type, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            attachmentFieldSet.AddField(AttachmentFields.Url, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            attachmentFieldSet.AddField(AttachmentFields.MediaType, uploadFieldTypes: UploadFieldTypes.IntegerFieldTypes);

            // Custom fields field set uses pre-defined templates...
            var customFieldsFieldSet = uploadFieldSet.AddFieldSet(HeaderFields.CustomFields, isMulti: true, valueRequired: ValueRequiredTypes.Indexable);
            // Repeatable sets get their fields through templates registered here rather than
            // through direct AddField calls on the set itself.
            AddCustomFieldTemplate(customFieldsFieldSet.Templates);

            // Distribution field set uses pre-defined templates...
            var distributionFieldSet = uploadFieldSet.AddFieldSet(HeaderFields.Distributions, isMulti: true, valueRequired: ValueRequiredTypes.NotIndexable);
            // The distribution template nests split templates, which in turn nest transaction code
            // value templates. It also reuses the custom field template, giving a three-level tree
            // under this set.
            AddDistributionTemplate(distributionFieldSet.Templates);

            var paymentFieldSet = uploadFieldSet.AddFieldSet(HeaderFields.Payment, valueRequired: ValueRequiredTypes.Indexable);
            paymentFieldSet.AddField(PaymentFields.RemitTo, uploadFieldTypes: UploadFieldTypes.IntegerFieldTypes, valueRequired: ValueRequiredTypes.NotIndexable);
            paymentFieldSet.AddField(PaymentFields.PaymentMethod, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            paymentFieldSet.AddField(PaymentFields.PaidFrom, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            paymentFieldSet.AddField(PaymentFields.HoldPayment, uploadFieldTypes: UploadFieldTypes.BooleanFieldTypes);
            paymentFieldSet.AddField(PaymentFields.CreateSeparatePayment, uploadFieldTypes: UploadFieldTypes.BooleanFieldTypes);

            // Form 1099 box number field set uses pre-defined templates...
            var form1099BoxNumberFieldSet = uploadFieldSet.AddFieldSet(HeaderFields.Form1099BoxNumbers, isMulti: true, valueRequired: ValueRequiredTypes.Indexable);
            AddForm1099BoxNumberTemplate(form1099BoxNumberFieldSet.Templates);

            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        /// <summary>
        /// Adds the custom field template to whichever template collection it is given. It is
        /// called for the header Custom Fields set and for each distribution's Custom Fields set,
        /// so both levels carry the same four fields.
        /// </summary>
        private IFieldSetDefinition AddCustomFieldTemplate(IFieldTemplates templates)
        {
            var template = templates.AddFieldSet(TemplateNames.CustomField);
            template.AddField(CustomFieldFields.FieldName, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(CustomFieldFields.Value, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(CustomFieldFields.Comments, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(CustomFieldFields.Date, uploadFieldTypes: UploadFieldTypes.DateFieldTypes);

            return template;
        }

        /// <summary>
        /// Builds the Distribution template from four flat fields plus two repeatable children,
        /// Splits and Custom Fields. The type code default is the description of
        /// CreateDistributionTypeCode.None.
        /// </summary>
        private IFieldSetDefinition AddDistributionTemplate(IFieldTemplates templates)
        {
            var template = templates.AddFieldSet(TemplateNames.Distribution);
            template.AddField(DistributionFields.AccountNumber, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(DistributionFields.Amount, uploadFieldTypes: UploadFieldTypes.CurrencyFieldTypes);
            template.AddField(DistributionFields.Description, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(DistributionFields.TypeCode, defaultValue: CreateDistributionTypeCode.None.GetDescription(), uploadFieldTypes: UploadFieldTypes.StringFieldTypes);

            var splitTemplates = template.AddFieldSet(DistributionFields.Splits, isMulti: true, valueRequired: ValueRequiredTypes.NotIndexable);
            AddDistributionSplitTemplate(splitTemplates.Templates);

            var customFieldsFieldSet = template.AddFieldSet(DistributionFields.CustomFields, isMulti: true);
            AddCustomFieldTemplate(customFieldsFieldSet.Templates);

            return template;
        }

        /// <summary>
        /// Builds the Split template used under each distribution. Its repeatable transaction code
        /// values set is what TransactionCodeValueFromFields later resolves against the cached code
        /// list.
        /// </summary>
        private IFieldSetDefinition AddDistributionSplitTemplate(IFieldTemplates templates)
        {
            var template = templates.AddFieldSet(TemplateNames.Split);
            template.AddField(DistributionSplitFields.AccountClass, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(DistributionSplitFields.Amount, uploadFieldTypes: UploadFieldTypes.CurrencyFieldTypes);
            template.AddField(DistributionSplitFields.Percent, uploadFieldTypes: UploadFieldTypes.DecimalFieldTypes);
            template.AddField(DistributionSplitFields.ProjectId, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);

            var transactionCodeValues = template.AddFieldSet(DistributionSplitFields.TransactionCodeValues, isMulti: true);
            AddTransactionCodeValueTemplate(transactionCodeValues.Templates);

            return template;
        }

        private IFieldSetDefinition AddTransactionCodeValueTemplate(IFieldTemplates templates)
        {
            var template = templates.AddFieldSet(TemplateNames.TransactionCodeValue);
            template.AddField(TransactionCodeValueFields.Name, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(TransactionCodeValueFields.Value, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);

            return template;
        }

        /// <summary>
        /// Builds the 1099 box number template. Its Amount is declared as a decimal rather than a
        /// currency, and Form1099BoxNumberFromFields reads it with ConvertToDecimal.
        /// </summary>
        private IFieldSetDefinition AddForm1099BoxNumberTemplate(IFieldTemplates templates)
        {
            var template = templates.AddFieldSet(TemplateNames.Form1099BoxNumbers);
            template.AddField(Form1099BoxNumberFields.Number, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(Form1099BoxNumberFields.State, uploadFieldTypes: UploadFieldTypes.StringFieldTypes);
            template.AddField(Form1099BoxNumberFields.Amount, uploadFieldTypes: UploadFieldTypes.DecimalFieldTypes);

            return template;
        }

        /// <summary>
        /// Called with one field set at a time. It acts only on the header Distributions set and on
        /// a Splits set whose parent is a Distribution instance, adding one more template instance
        /// each time, and returns Success for any other set. Failures are mapped to result codes by
        /// the same catch pattern as the upload, rather than thrown.
        /// </summary>
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            try
            {
                if (uploadFieldSet.Name == HeaderFields.Distributions && uploadFieldSet.Parent == uploadFieldSet.Root)
                {
                    // Distributions fieldset exists at two points in the tree (header and splits),
                    // so need to check parent of fieldset to find the one at the header

                    // Add default distribution to list...
                    var template = customFields.Templates.FieldSets[TemplateNames.Distribution];
                    // Entries are numbered from one. With two distributions already present, Count
                    // is 2 and the new entry is keyed Distribution[3].
                    var key = $"Distribution[{uploadFieldSet.Count + 1}]";
                    customFields.AddFieldSet(key, template);
                }
                else if (uploadFieldSet.Name == DistributionFields.Splits && uploadFieldSet.Parent.Definition.TemplateName == TemplateNames.Distribution)
                {
                    // Add default split to list...
                    var template = customFields.Templates.FieldSets[TemplateNames.Split];
                    // Numbered the same way as distributions, but counted within this one
                    // distribution's Splits set, so each distribution starts again at Split[1].
                    var key = $"Split[{uploadFieldSet.Count + 1}]";
                    customFields.AddFieldSet(key, template);
                }

                return Task.FromResult(new ActionResult(StatusCodes.Success));
            }
            catch (HttpClientException ex) when (ex.StatusCode == 401)
            {
                context.Logger.LogWarning(ex, "Get custom upload fields unauthorised: {ex}", ex);
                return Task.FromResult(new ActionResult(StatusCodes.Unauthorised, $"Get custom upload fields unauthorised. Error={ex.Message}"));
            }
            catch (HttpClientException ex) when (ex.StatusCode == 403)
            {
                context.Logger.LogWarning(ex, "Get custom upload fields forbidden: {ex}", ex);
                return Task.FromResult(new ActionResult(StatusCodes.Forbidden, $"Get custom upload fields forbidden. Error={ex.Message}"));
            }
            catch (HttpClientException<DomainErrorMessage> ex) when (ex.StatusCode == 400)
            {
                // Joins every detail line with newlines. A null Result or null Details gives an
                // empty string, which selects the shorter message. For Error "Bad" with details
                // "a" and "b", the text is "Error: Bad\nDetails: a\nb".
                var details = string.Join("\n", ex.Result?.Details ?? Enumerable.Empty<string>());
                var error = string.IsNullOrEmpty(details) ? $"Error: {ex.Result?.Error}" : $"Error: {ex.Result?.Error}\nDetails: {details}";
                context.Logger.LogWarning(ex, error);
                return Task.FromResult(new ActionResult(StatusCodes.GeneralError, error));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Get custom upload fields exception: {ex}", ex);
                return Task.FromResult(new ActionResult(StatusCodes.GeneralError, $"Get custom upload fields failed. Error={ex.Message}"));
            }
        }

        /// <summary>
        /// Runs one upload in a fixed order. Header fields come first, because the duplicate check
        /// needs VendorId and InvoiceNumber. The duplicate check comes before any write, then
        /// distributions, custom fields and box numbers, then CreateInvoiceAsync, then the
        /// attachment. An exception after CreateInvoiceAsync returns a failure result even though
        /// the invoice now exists, and no document reference is added.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                // The client is disposed when the method leaves, including through the catch
                // blocks, so nothing that outlives this call may keep it.
                using var client = _connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);

                context.Logger.LogInformation("Processing header fields");

                // Obtain all header fields...
                var request = new CreateInvoice { PaymentDetails = new CreateInvoicePaymentDetails() };
                var useDefaultBoxNumbers = false;
                // Empty values are skipped. An unmapped field therefore leaves its request
                // property at the default instead of having an empty string parsed into it.
                foreach (var field in uploadFieldSet.Fields)
                {
                    if (string.IsNullOrEmpty(field.Value))
                    {
                        continue;
                    }

                    context.Logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                    // Only the text after the last colon is compared, so a prefixed name such as
                    // "X:Amount" still matches Amount. A name with no colon gives a LastIndexOf of
                    // -1, and the whole name is used.
                    switch (field.Name.Substring(field.Name.LastIndexOf(":") + 1))
                    {
                        case HeaderFields.Amount:
                            // The converted currency value is cast to double because
                            // CreateInvoice.Amount is a double.
                            request.Amount = (double)StringConverter.ConvertToCurrency(field.Value);
                            break;

                        case HeaderFields.ApprovalStatus:
                            request.ApprovalStatus = EnumUtil.GetValue<CreateInvoiceApprovalStatus>(field.Value);
                            break;

                        case HeaderFields.Description:
                            request.Description = field.Value;
                            break;

                        case HeaderFields.DueDate:
                            request.DueDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case HeaderFields.InvoiceDate:
                            request.InvoiceDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case HeaderFields.InvoiceNumber:
                            request.InvoiceNumber = field.Value;
                            break;

                        case HeaderFields.PostDate:
                            request.PostDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case HeaderFields.PostStatus:
                            request.PostStatus = EnumUtil.GetValue<CreateInvoicePostStatus>(field.Value);
                            break;

                        case HeaderFields.TaxEntityId:
                            if (!string.IsNullOrEmpty(field.Value))
                            {
                                request.TaxEntityId = StringConverter.ConvertToInteger(field.Value);
                            }
                            break;

                        case HeaderFields.VendorId:
                            request.VendorId = UploadHelper.ExtractAndParseVendorId(field.Value);
                            break;

                        case HeaderFields.UseDefaultBoxNumbers:
                            // This only records the flag. The default box numbers are fetched
                            // later, once VendorId and Amount have both been read from the header
                            // fields.
                            useDefaultBoxNumbers = StringConverter.ConvertToBoolean(field.Value);
                            break;
                    }
                }

                // Front fields validation
                var failOnDuplicate = uploadSettings[FailOnDuplicate].Checked;
                if (failOnDuplicate)
                {
                    // The vendor is loaded only for its name, because the invoice list call below
                    // filters by vendor name.
                    var vendor = await client.GetVendorAsync(request.VendorId, cancellationToken).ConfigureAwait(false);

                    // Gathers every matching invoice through the paging callback, with 200 passed
                    // to GetAllAsync alongside it. Each call asks the API for one page filtered by
                    // vendor name and invoice number, then wraps its Count and Value in a
                    // PageResult.
                    var existingInvoices = await CollectionUtil.GetAllAsync<InvoiceSummary>(
                        async (offset, limit) =>
                        {
                            var page = await client.ListInvoicesAsync(offset: offset, limit: limit, vendorName: vendor.VendorName, invoiceNumber: request.InvoiceNumber, cancellationToken: cancellationToken).ConfigureAwait(false);
                            return new PageResult<InvoiceSummary>(page.Count, page.Value);
                        },
                        200).ConfigureAwait(false);
                    // The server filters by vendor name, so the results are checked again on exact
                    // VendorId and InvoiceNumber, and two vendors sharing a name do not block each
                    // other. The string == is ordinal and case-sensitive. A null collection counts
                    // as no duplicate.
                    var duplicateExists = existingInvoices?.Any(x => x.VendorId == request.VendorId && x.InvoiceNumber == request.InvoiceNumber) ?? false;
                    if (duplicateExists)
                    {
                        context.Logger.LogInformation($"Aborting Upload as duplicate Invoice was found (VendorId: {request.VendorId}, InvoiceNumber: {request.InvoiceNumber})");
                        // Returning here, before CreateInvoiceAsync, keeps a rejected upload from
                        // writing anything.
                        return new ActionResult(StatusCodes.GeneralError, $"Aborting Upload as duplicate Invoice was found (VendorId: {request.VendorId}, InvoiceNumber: {request.InvoiceNumber})");
                    }
                }

                // Overwrite Payment Details if the field set was supplied...
                if (!uploadFieldSet.FieldSets[HeaderFields.Payment].IsIgnored)
                {
                    // The Payment set replaces the empty default only when it is not ignored.
                    // Empty fields inside it still leave their properties unset.
                    request.PaymentDetails = PaymentDetailsFromFields(context.Logger, uploadFieldSet.FieldSets[HeaderFields.Payment]);
                }

                context.Logger.LogInformation("Processing distribution fields");
                // The callback turns each Distribution instance into a CreateDistribution. The
                // client is passed down because transaction code names inside splits are resolved
                // through it.
                request.Distributions = uploadFieldSet.FieldSets[HeaderFields.Distributions].ReadAsObjectCollection(context.Logger, TemplateNames.Distribution, (log, source) => DistributionFromFields(log, client, source));
                context.Logger.LogInformation("Processing custom fields");
                request.CustomFields = uploadFieldSet.FieldSets[HeaderFields.CustomFields].ReadAsObjectCollection(context.Logger, TemplateNames.CustomField, (log, source) => CustomFieldFromFields(log, source));

                context.Logger.LogInformation("Processing form 1099 box number fields");
                // A fresh list is assigned so that vendor defaults and mapped box numbers can both
                // be appended. Defaults go first, then mapped entries, and the two are neither
                // merged nor de-duplicated.
                request.Form1099BoxNumbers = new List<InvoiceBoxNumber>();
                if (useDefaultBoxNumbers)
                {
                    var defaultBoxNumbers = await GetVendorDefaultBoxNumbersAndDistributeInvoiceAmount(context.Logger, client, request.VendorId, request.Amount).ConfigureAwait(false);
                    // The helper returns null when the vendor has no defaults, so both null and
                    // empty are checked before AddRange.
                    if (defaultBoxNumbers != null && defaultBoxNumbers.Any())
                    {
                        request.Form1099BoxNumbers.AddRange(defaultBoxNumbers);
                    }
                }

                var customBoxNumbers = uploadFieldSet.FieldSets[HeaderFields.Form1099BoxNumbers].ReadAsObjectCollection(context.Logger, TemplateNames.Form1099BoxNumbers, (log, source) => Form1099BoxNumberFromFields(log, source));
                if (customBoxNumbers != null && customBoxNumbers.Any())
                {
                    request.Form1099BoxNumbers.AddRange(customBoxNumbers);
                }

                context.Logger.LogInformation("Creating invoice");
                var response = await client.CreateInvoiceAsync(request).ConfigureAwait(false);

                // Handle Attachment field set...
                var attachmentFieldSet = uploadFieldSet.FieldSets["Attachment"];
                if (attachmentFieldSet.IsIgnored)
                {
                    context.Logger.LogInformation("Skipping '{FieldSetName}', field set is ignored", attachmentFieldSet.Name);
                }
                else
                {
                    // RecordId is nullable. If it is null, .Value throws
                    // InvalidOperationException, which the general catch reports as a failure
                    // after the invoice call has already returned.
                    await PostAttachmentAsync(context.Logger, client, attachmentFieldSet, fileInfo, response.RecordId.Value).ConfigureAwait(false);
                }

                // The record id is reported as one reference named RecordId, with its string form
                // given for all three value arguments.
                documentReferences.Add("RecordId", "Record ID", response.RecordId.ToString(), response.RecordId.ToString(), response.RecordId.ToString());
                return new ActionResult(StatusCodes.Success);
            }
            catch (HttpClientException ex) when (ex.StatusCode == 401)
            {
                context.Logger.LogWarning(ex, "Upload purchase invoice unauthorised: {ex}", ex);
                return new ActionResult(StatusCodes.Unauthorised, $"Upload purchase invoice unauthorised. Error={ex.Message}");
            }
            catch (HttpClientException ex) when (ex.StatusCode == 403)
            {
                context.Logger.LogWarning(ex, "Upload purchase invoice forbidden: {ex}", ex);
                return new ActionResult(StatusCodes.Forbidden, $"Upload purchase invoice forbidden. Error={ex.Message}");
            }
            catch (HttpClientException<DomainErrorMessage> ex) when (ex.StatusCode == 400)
            {
                var details = string.Join("\n", ex.Result?.Details ?? Enumerable.Empty<string>());
                var error = string.IsNullOrEmpty(details) ? $"Error: {ex.Result?.Error}" : $"Error: {ex.Result?.Error}\nDetails: {details}";
                context.Logger.LogWarning(ex, error);
                return new ActionResult(StatusCodes.GeneralError, error);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Upload purchase invoice exception: {ex}", ex);
                return new ActionResult(StatusCodes.GeneralError, $"Upload purchase invoice failed. Error={ex.Message}");
            }
        }

        /// <summary>
        /// Reads one Distribution instance: flat fields by the suffix after the last colon, then
        /// its Splits and Custom Fields sets. The custom fields callback is passed as a method
        /// group because CustomFieldFromFields needs no client.
        /// </summary>
        private static CreateDistribution DistributionFromFields(ILogger logger, AccountsPayableClient client, IFieldSet distributionFields)
        {
            var distribution = new CreateDistribution();

            foreach (var field in distributionFields.Fields)
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name.Substring(field.Name.LastIndexOf(":") + 1))
                {
                    case DistributionFields.AccountNumber:
                        distribution.AccountNumber = UploadHelper.ExtractAccountNumber(field.Value);
                        break;

                    case DistributionFields.Amount:
                        distribution.Amount = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case DistributionFields.Description:
                        distribution.Description = field.Value;
                        break;

                    case DistributionFields.TypeCode:
                        distribution.TypeCode = EnumUtil.GetValue<CreateDistributionTypeCode>(field.Value);
                        break;
                }
            }

            logger.LogInformation("Processing distribution splits");
            distribution.DistributionSplits = distributionFields.FieldSets[DistributionFields.Splits].ReadAsObjectCollection(logger, TemplateNames.Split, (log, source) => DistributionSplitFromFields(log, client, source));
            logger.LogInformation("Processing custom fields");
            distribution.CustomFields = distributionFields.FieldSets[DistributionFields.CustomFields].ReadAsObjectCollection(logger, TemplateNames.CustomField, CustomFieldFromFields);

            return distribution;
        }

        /// <summary>
        /// Reads one Split instance using the same colon-suffix matching. Percent is stored as
        /// read, with no division by 100, unlike the 1099 share calculation below.
        /// </summary>
        private static DistributionSplit DistributionSplitFromFields(ILogger logger, AccountsPayableClient client, IFieldSet splitFields)
        {
            var split = new DistributionSplit();

            foreach (var field in splitFields.Fields)
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name.Substring(field.Name.LastIndexOf(":") + 1))
                {
                    case DistributionSplitFields.AccountClass:
                        split.AccountClass = field.Value;
                        break;

                    case DistributionSplitFields.Amount:
                        split.Amount = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case DistributionSplitFields.Percent:
                        split.Percent = (double)StringConverter.ConvertToDecimal(field.Value);
                        break;

                    case DistributionSplitFields.ProjectId:
                        split.UiProjectId = UploadHelper.ExtractProjectNumber(field.Value);
                        break;
                }
            }

            logger.LogInformation("Processing transaction code values");
            split.TransactionCodeValues = splitFields.FieldSets[DistributionSplitFields.TransactionCodeValues].ReadAsObjectCollection(logger, TemplateNames.TransactionCodeValue, (log, source) => TransactionCodeValueFromFields(log, client, source));

            return split;
        }

        /// <summary>
        /// Builds a transaction code value and resolves its Name to an id from
        /// CachedLookups.GetTransactionCodes. Matching ignores case in the current culture, so
        /// "region" matches "Region". An unknown name throws, which ends the whole upload before
        /// the invoice is created. A matching code with no id yields 0 through GetValueOrDefault.
        /// </summary>
        private static TransactionCodeValue TransactionCodeValueFromFields(ILogger logger, AccountsPayableClient client, IFieldSet source)
        {
            var output = new TransactionCodeValue();

            foreach (var field in source.Fields)
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name.Substring(field.Name.LastIndexOf(":") + 1) /* Strip template name */)
                {
                    case TransactionCodeValueFields.Name:
                        output.Name = field.Value;
                        break;

                    case TransactionCodeValueFields.Value:
                        output.Value = field.Value;
                        break;
                }
            }

            var transactionCode = CachedLookups.GetTransactionCodes(client).FirstOrDefault(i => string.Equals(i.Name, output.Name, StringComparison.CurrentCultureIgnoreCase));
            if (transactionCode is null)
            {
                throw new Exception($"Could not find transaction code '{output.Name}'");
            }

            output.Id = transactionCode.TransactionCodeId.GetValueOrDefault();

            return output;
        }

        /// <summary>
        /// This switch compares the full field name without stripping anything up to a colon, so a
        /// field matches only when its name equals the constant exactly.
        /// </summary>
        private static CreateCustomField CustomFieldFromFields(ILogger logger, IFieldSet source)
        {
            var output = new CreateCustomField();

            foreach (var field in source.Fields)
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name)
                {
                    case CustomFieldFields.Comments:
                        output.Comments = field.Value;
                        break;

                    case CustomFieldFields.Date:
                        output.Date = StringConverter.ConvertToDate(field.Value);
                        break;

                    case CustomFieldFields.FieldName:
                        output.FieldName = field.Value;
                        break;

                    case CustomFieldFields.Value:
                        output.Value = field.Value;
                        break;
                }
            }

            return output;
        }

        /// <summary>
        /// Iterates BuiltinFields rather than Fields and compares whole names. An empty Remit To is
        /// skipped, so RemitTo stays unset instead of becoming an address with id 0.
        /// </summary>
        private static CreateInvoicePaymentDetails PaymentDetailsFromFields(ILogger logger, IFieldSet paymentFields)
        {
            var output = new CreateInvoicePaymentDetails();

            foreach (var field in paymentFields.BuiltinFields)
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name)
                {
                    case PaymentFields.RemitTo:
                        output.RemitTo = new() { AddressId = StringConverter.ConvertToInteger(field.Value) };
                        break;

                    case PaymentFields.PaymentMethod:
                        output.PaymentMethod = EnumUtil.GetValue<CreateInvoicePaymentDetailsPaymentMethod>(field.Value);
                        break;

                    case PaymentFields.PaidFrom:
                        output.PaidFrom = field.Value;
                        break;

                    case PaymentFields.HoldPayment:
                        output.HoldPayment = StringConverter.ConvertToBoolean(field.Value);
                        break;

                    case PaymentFields.CreateSeparatePayment:
                        output.CreateSeparatePayment = StringConverter.ConvertToBoolean(field.Value);
                        break;
                }
            }

            return output;
        }

        /// <summary>
        /// Reads one mapped box number. These entries are appended after any vendor defaults and
        /// are not checked against the invoice amount.
        /// </summary>
        private static InvoiceBoxNumber Form1099BoxNumberFromFields(ILogger logger, IFieldSet source)
        {
            var output = new InvoiceBoxNumber();

            foreach (var field in source.Fields)
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name)
                {
                    case Form1099BoxNumberFields.Amount:
                        output.Amount = (double)StringConverter.ConvertToDecimal(field.Value);
                        break;

                    case Form1099BoxNumberFields.Number:
                        output.Number = field.Value;
                        break;

                    case Form1099BoxNumberFields.State:
                        output.State = field.Value;
                        break;
                }
            }

            return output;
        }

        /// <summary>
        /// Fetches the vendor's 1099 defaults and splits the invoice amount across them by percent,
        /// returning null when there are none. When the percents total exactly 100, the last box
        /// takes whatever remains, so the parts add up to the invoice amount. Otherwise each box
        /// gets its rounded share. For example, 200 with percents 50 and 30 gives 100.00 and 60.00,
        /// leaving 40.00 unassigned.
        /// </summary>
        private static async Task<IEnumerable<InvoiceBoxNumber>> GetVendorDefaultBoxNumbersAndDistributeInvoiceAmount(ILogger logger, AccountsPayableClient client, int vendorId, double invoiceAmount)
        {
            logger.LogInformation("Getting vendor default box numbers");
            var vendor = await client.Get1099InfoSingleVendorAsync(vendorId).ConfigureAwait(false);
            if (vendor.DefaultBoxNumbers?.Any() != true)
            {
                return null;
            }

            var boxNumbers = new List<InvoiceBoxNumber>();
            // Exact equality on the summed percents: 33, 33 and 34 count as 100, while 50 and 30
            // do not. Missing percents count as 0.
            var includesAllDefaultBoxNumbers = vendor.DefaultBoxNumbers.Sum(b => b.Percent.GetValueOrDefault()) == 100;
            var remainingAmount = invoiceAmount;

            for (int i = 0; i < vendor.DefaultBoxNumbers.Count; i++)
            {
                VendorDefaultBoxNumber vendorDefaultBoxNumber = vendor.DefaultBoxNumbers[i];
                double boxNumberAmount;
                // For invoice 100.00 with percents 33, 33 and 34, the first two boxes get 33.00
                // each. The last box gets the remaining 34.00 rather than its own rounded product,
                // which absorbs any rounding drift.
                if (i == vendor.DefaultBoxNumbers.Count - 1 && includesAllDefaultBoxNumbers)
                {
                    // Box numbers (in sum) represent the full 1099 amount, and we've arrived at last box number item
                    // There is potential some rounding errors, so set the last box number to the remaining amount
                    boxNumberAmount = remainingAmount;
                }
                else
                {
                    // Remaining box numbers does not represent full 1099 amount, so round 2 decimal places
                    boxNumberAmount = Math.Round(invoiceAmount * (vendorDefaultBoxNumber.Percent.GetValueOrDefault() / 100), 2);
                }

                logger.LogInformation($"Adding vendor default box number: Number='{vendorDefaultBoxNumber.Number}', State={vendorDefaultBoxNumber.State}, CalculatedAmount={boxNumberAmount}");
                boxNumbers.Add(new InvoiceBoxNumber
                {
                    Number = vendorDefaultBoxNumber.Number,
                    State = vendorDefaultBoxNumber.State,
                    Amount = boxNumberAmount,
                });
                // The running remainder feeds only the last-box rule. When the percents do not
                // total 100, it has no effect on the result.
                remainingAmount -= boxNumberAmount;
            }

            return boxNumbers;
        }

        /// <summary>
        /// Builds the attachment request for the new invoice and posts it, sending the uploaded
        /// file's stream only for physical attachments. Type is read first, by key, because whether
        /// Link URL is applied depends on it.
        /// </summary>
        private static async Task PostAttachmentAsync(ILogger logger, AccountsPayableClient client, IFieldSet attachmentFields, UploadFileInfo fileInfo, int recordId)
        {
            logger.LogInformation("Processing '{FieldSetName}'", attachmentFields.Name);
            var requestToken = new Attachment();
            requestToken.ParentId = recordId;
            requestToken.Type = AttachmentTypes.FromName(attachmentFields.Fields[AttachmentFields.Type].Value);
            logger.LogInformation("Attachment Type = {AttachmentType}", requestToken.Type);

            // Every field is logged and assigned even when empty, unlike the other helpers that
            // skip empty values.
            foreach (var field in attachmentFields.Fields)
            {
                logger.LogInformation("{FieldName} = '{FieldValue}'", field.Name, field.Value);
                switch (field.Name)
                {
                    case AttachmentFields.Name:
                        requestToken.Name = field.Value;
                        break;

                    case AttachmentFields.MediaType:
                        requestToken.MediaType = field.Value;
                        break;

                    case AttachmentFields.Url:
                        if (requestToken.Type == AttachmentType.Link)
                        {
                            requestToken.Url = field.Value;
                        }
                        break;
                }
            }

            Stream stream = null;
            if (requestToken.Type == AttachmentType.Physical)
            {
                // The content type comes from the file name's extension through MimeTypeMapper,
                // not from the Media Type field. Convert.ToInt32 throws OverflowException for a
                // length above int.MaxValue, and that exception ends in the caller's general
                // catch.
                var extension = Path.GetExtension(fileInfo.Name);
                var mimeType = MimeTypeMapper.Instance.QueryMimeType(extension);
                requestToken.File = new AttachmentFileInfo();
                requestToken.File.FileName = fileInfo.Name;
                requestToken.File.ContentType = mimeType;
                requestToken.File.ContentLength = Convert.ToInt32(fileInfo.Length);

                stream = fileInfo.Stream;
            }

            // For any type but Physical the stream stays null; a using on null is allowed and
            // disposes nothing. For a physical file, the upload's own stream is disposed here once
            // the request completes.
            using (stream)
            {
                logger.LogInformation("Uploading attachment to invoice record number {RecordId}", recordId);
                var response = await client.CreateInvoiceAttachmentAsync(requestToken, stream).ConfigureAwait(false);
                logger.LogInformation("Attachment upload successful: Id={RecordId}", response.RecordId);
            }
        }

        /// <summary>
        /// Attachment field names. The Type lookup by key and the switch in PostAttachmentAsync
        /// rely on these exact strings.
        /// </summary>
        private static class AttachmentFields
        {
            public const string Name = "Name";
            public const string Type = "Type";
            public const string MediaType = "Media Type";
            public const string Url = "Link URL";
        }

        private static class CustomFieldFields
        {
            public const string Comments = "Comments";
            public const string Date = "Date";
            public const string FieldName = "Field Name";
            public const string Value = "Value";
        }

        private static class DistributionFields
        {
            public const string AccountNumber = "Account Number";
            public const string Description = "Description";
            public const string Amount = "Amount";
            public const string TypeCode = "Type Code";
            public const string Splits = "Splits";
            public const string CustomFields = "Custom Fields";
        }

        private static class DistributionSplitFields
        {
            public const string AccountClass = "Account Class";
            public const string Amount = "Amount";
            public const string Percent = "Percent";
            public const string ProjectId = "Project Id";
            public const string TransactionCodeValues = "Transaction Code Values";
        }

        private static class Form1099BoxNumberFields
        {
            public const string Number = "Number";
            public const string State = "State";
            public const string Amount = "Amount";
        }

        /// <summary>
        /// Header field names. Several, such as Amount, also appear in other groups, which works
        /// because each helper switches only over its own group.
        /// </summary>
        private static class HeaderFields
        {
            public const string Amount = "Amount";
            public const string ApprovalStatus = "Approval Status";
            public const string CustomFields = "Custom Fields";
            public const string Description = "Description";
            public const string Distributions = "Distributions";
            public const string DueDate = "Due Date";
            public const string Form1099BoxNumbers = "Form 1099 Box Numbers";
            public const string InvoiceId = "Invoice Id";
            public const string InvoiceDate = "Invoice Date";
            public const string InvoiceNumber = "Invoice Number";
            public const string Payment = "Payment";
            public const string PostDate = "Post Date";
            public const string PostStatus = "Post Status";
            public const string TaxEntityId = "Tax Entity Id";
            public const string VendorId = "Vendor Id";
            public const string UseDefaultBoxNumbers = "Use Default Box Numbers";
        }

        private static class PaymentFields
        {
            public const string RemitTo = "Remit To";
            public const string PaymentMethod = "Payment Method";
            public const string PaidFrom = "Paid From";
            public const string HoldPayment = "Hold Payment";
            public const string CreateSeparatePayment = "Create Separate Payment";
        }

        /// <summary>
        /// Template names used when registering templates, when reading instances back, and when
        /// looking templates up in GetCustomUploadFieldsAsync. The 1099 template name has the same
        /// text as its header field set.
        /// </summary>
        private static class TemplateNames
        {
            public const string CustomField = "Custom Field";
            public const string Distribution = "Distribution";
            public const string Split = "Split";
            public const string TransactionCodeValue = "Transaction Code Value";
            public const string Form1099BoxNumbers = "Form 1099 Box Numbers";
        }

        private static class TransactionCodeValueFields
        {
            public const string Name = "Name";
            public const string Value = "Value";
        }
    }
}
