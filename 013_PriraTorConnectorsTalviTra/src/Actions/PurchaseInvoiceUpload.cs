/*
 * Uploads a document to the TalviTra accounts payable OCR API as a held invoice, then can attach
 * the file and add a memo to it. GetBuiltinUploadFieldsAsync declares the header, attachment, memo
 * and repeating invoice-line fields. CreateBrowseProviderForField supplies value lists for the
 * four browsable ones. UploadDocumentAsync creates a client from the connection settings and picks
 * one of three posting methods by the Invoice Type field. It then uses the record Id from the
 * response to upload the attachment, retried with backoff, and the memo. Failures are logged and
 * returned as error results, an OperationCanceledException reaching the outer handler is rethrown,
 * and on success the record Id becomes a document reference.
 */
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

#pragma warning disable CA1031 // Do not catch general exception types

namespace PriraTor.Connectors.TalviTra.Actions;

/// <summary>
/// Upload action for TalviTra Purchase Invoice.
/// </summary>
internal sealed class PurchaseInvoiceUpload : IUpload
{
    /// <summary>
    /// Header field names. Each string is both the name declared in GetBuiltinUploadFieldsAsync and
    /// the key matched in the switch statements of the posting methods, so a rename here changes
    /// both sides together.
    /// </summary>
    private const string InvoiceType = "Invoice Type";
    private const string Creditor = "Creditor";
    private const string CategoryCode = "Category Code";
    private const string SiteNumber = "Site Number";
    private const string InvoiceNumber = "Invoice Number";
    private const string InvoiceDate = "Invoice Date";
    private const string InvoiceValue = "Invoice Value";
    private const string GstValue = "GST Value";
    private const string InvoiceDescription = "Invoice Description";
    private const string HeldStatusCode = "Held Status Code";
    private const string PaymentDate = "Payment Date";
    private const string PostedDate = "Posted Date";
    private const string PurchasesOrderId = "Purchase Order Id";
    private const string RequisitionerId = "Requisitioner Id";
    private const string RequisitionerPosition = "Requisitioner Position";
    private const string AttachDocument = "Attach Document";
    private const string AttachmentDescription = "Attachment Description";
    private const string MemoType = "Memo Type";
    private const string MemoNumber = "Memo Number";
    private const string MemoText = "Memo Text";

    /// <summary>
    /// Field type names handed to the field definitions. InvoiceLines is not a type: it names the
    /// repeating field set and is also the key used to read it back in
    /// PostHeldInvoiceWithOrderLinesAsync.
    /// </summary>
    private const string BooleanType = "Boolean";
    private const string CurrencyType = "Currency";
    private const string DateType = "Date";
    private const string DecimalType = "Decimal";
    private const string IntegerType = "Integer";
    private const string StringType = "String";
    private const string InvoiceLines = "Invoice Lines";

    /// <summary>
    /// Kept for the whole lifetime of the action. UploadDocumentAsync uses it to create a client,
    /// and three of the browse providers receive it to build their own clients.
    /// </summary>
    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;
    /// <summary>
    /// Each single-element array is the allowed-types list for fields of one type. _fieldTypes
    /// lists all six and serves as the available types for the field set as a whole and for the
    /// line field sets.
    /// </summary>
    private readonly string[] _booleanTypes = { BooleanType };
    private readonly string[] _currencyTypes = { CurrencyType };
    private readonly string[] _dateTypes = { DateType };
    private readonly string[] _decimalTypes = { DecimalType };
    private readonly string[] _integerTypes = { IntegerType };
    private readonly string[] _stringTypes = { StringType };
    private readonly string[] _fieldTypes =
    [
        StringType,
        BooleanType,
        CurrencyType,
        DateType,
        DecimalType,
        IntegerType
    ];

    /// <summary>
    /// Initializes a new instance of the <see cref="PurchaseInvoiceUpload" /> class.
    /// </summary>
    /// <param name="clientFactoryProvider">The TalviTra client factory provider.</param>
    public PurchaseInvoiceUpload(IAuthorityClientFactoryProvider clientFactoryProvider)
    {
        // Only stored here; no client is created until an upload or a browse needs one.
        _clientFactoryProvider = clientFactoryProvider;
    }

    /// <inheritdoc cref="IActionProvider.SettingDefinitions"/>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        // Declares no extra settings and always reports success.
        return true;
    }

    /// <inheritdoc cref="IUpload.GetBuiltinUploadFieldsAsync"/>
    public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFields, CancellationToken cancellationToken)
    {
        // Arbitrary field names are allowed, so a user can add fields the code never reads. In the
        // header these are silently ignored by the posting switches, while unknown names inside an
        // invoice line are logged as warnings.
        uploadFields.AvailableFieldTypes = _fieldTypes;
        uploadFields.AllowArbitraryFieldNameEntry = true;

        // Invoice header fields
        uploadFields.AddField(InvoiceType, "Held Invoice with PO Totals", true, _stringTypes, StringType, 0, 0, ValueRequiredTypes.ValueRequired).IsBrowsable = true;
        // Creditor is marked as value-required for every invoice type, yet only
        // PostHeldInvoiceWithoutPoAsync reads it. The other posting methods skip it.
        uploadFields.AddField(Creditor, string.Empty, false, _integerTypes, IntegerType, 0, 0, ValueRequiredTypes.ValueRequired);
        uploadFields.AddField(CategoryCode, string.Empty, false, _integerTypes, IntegerType);
        uploadFields.AddField(SiteNumber, string.Empty, false, _integerTypes, IntegerType);
        uploadFields.AddField(InvoiceDescription, string.Empty, false, _stringTypes, StringType);
        uploadFields.AddField(InvoiceNumber, string.Empty, false, _stringTypes, StringType);
        uploadFields.AddField(PurchasesOrderId, string.Empty, false, _integerTypes, IntegerType);
        uploadFields.AddField(InvoiceDate, string.Empty, false, _dateTypes, DateType);
        uploadFields.AddField(InvoiceValue, string.Empty, false, _currencyTypes, CurrencyType);
        uploadFields.AddField(GstValue, string.Empty, false, _currencyTypes, CurrencyType);
        uploadFields.AddField(HeldStatusCode, string.Empty, false, _integerTypes, IntegerType);
        // Fields set to IsBrowsable here are Invoice Type, Requisitioner Id, Memo Type and the
        // line GST Code. They are exactly the four names that CreateBrowseProviderForField maps to
        // a provider, so the two places must be changed together.
        uploadFields.AddField(RequisitionerId, string.Empty, false, _integerTypes, IntegerType).IsBrowsable = true;
        uploadFields.AddField(RequisitionerPosition, string.Empty, false, _stringTypes, StringType);

        // Attachment fields
        uploadFields.AddField(AttachDocument, "Yes", true, _booleanTypes, BooleanType);
        // When this is empty, UploadAttachmentAsync passes the empty or null value on as the
        // attachment description.
        uploadFields.AddField(AttachmentDescription, string.Empty, false, _stringTypes, StringType);

        // Misc fields
        uploadFields.AddField(PaymentDate, string.Empty, false, _dateTypes, DateType);
        // Payment Date and Posted Date are read by all three posting methods.
        uploadFields.AddField(PostedDate, string.Empty, false, _dateTypes, DateType);

        // Memo fields
        uploadFields.AddField(MemoType, string.Empty, false, _integerTypes, IntegerType).IsBrowsable = true;
        // A memo is only posted when both Memo Type and Memo Text hold a value. Memo Number is
        // optional and is only read once a memo is being posted.
        uploadFields.AddField(MemoText, string.Empty, false, _stringTypes, StringType);
        uploadFields.AddField(MemoNumber, string.Empty, false, _integerTypes, IntegerType);

        // Invoice lines field set
        var invoiceLines = uploadFields.AddFieldSet(InvoiceLines, _fieldTypes, isMulti: true, valueRequired: ValueRequiredTypes.AtLeastOneValueRequired);
        // The template is named "Invoice Line". PostHeldInvoiceWithOrderLinesAsync skips any line
        // field set whose definition does not name this template, so the two strings must stay
        // equal.
        var invoiceLine = invoiceLines.Templates.AddFieldSet("Invoice Line", _fieldTypes, false);

        // Invoice line fields
        invoiceLine.AddField(LineFieldNames.Include, string.Empty, false, _booleanTypes, BooleanType);
        // A line's Purchase Order Id has the same text as the header's PurchasesOrderId constant.
        // The two never clash, because line fields are read only from the line field sets and
        // header fields only from BuiltinFields.
        invoiceLine.AddField(LineFieldNames.PurchaseOrderId, string.Empty, false, _integerTypes, IntegerType);
        invoiceLine.AddField(LineFieldNames.PurchaseOrderLineId, string.Empty, false, _integerTypes, IntegerType);
        // The value "UNRECEIPTED", in any letter case, is allowed here. It leaves the line's goods
        // receipt unset instead of being converted to an integer.
        invoiceLine.AddField(LineFieldNames.GoodsReceiptId, string.Empty, false, _integerTypes, IntegerType);
        invoiceLine.AddField(LineFieldNames.Description, string.Empty, false, _stringTypes, StringType);
        invoiceLine.AddField(LineFieldNames.GstCode, string.Empty, false, _integerTypes, IntegerType).IsBrowsable = true;
        invoiceLine.AddField(LineFieldNames.GstValue, string.Empty, false, _currencyTypes, CurrencyType);
        invoiceLine.AddField(LineFieldNames.Quantity, string.Empty, false, _decimalTypes, DecimalType);
        invoiceLine.AddField(LineFieldNames.Price, string.Empty, false, _currencyTypes, CurrencyType);
        invoiceLine.AddField(LineFieldNames.Value, string.Empty, false, _currencyTypes, CurrencyType);
        // Adds one starting line built from the template, so the multi field set, which needs at
        // least one value, begins with Line[1] in place.
        invoiceLines.AddFieldSet("Line[1]", invoiceLine);

        return Task.FromResult(new ActionResult());
    }

    /// <inheritdoc cref="IUpload.GetCustomUploadFieldsAsync"/>
    public Task<ActionResult> GetCustomUploadFieldsAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings uploadSettings,
        IFieldSet uploadFieldSet,
        ICustomFields customFields,
        CancellationToken cancellationToken)
    {
        // Nothing needs to be done here.
        // All fields are provided by builtin fields and these fields rely on extra data provided by the static value browse providers.
        return Task.FromResult(new ActionResult());
    }

    /// <inheritdoc cref="IUpload.UploadDocumentAsync"/>
    public async Task<ActionResult> UploadDocumentAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings uploadSettings,
        IFieldSet uploadFieldSet,
        UploadFileInfo fileInfo,
        IDocumentReferenceCollection documentReferences,
        CancellationToken cancellationToken)
    {
        try
        {
            // Creation yields a result object rather than throwing. On failure, every error
            // message is returned in the error result and nothing is posted.
            var clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);
            if (clientFactoryResult.IsFailed)
            {
                return new ActionResult(StatusCodes.Error, clientFactoryResult.Errors.Select(x => x.Message).ToArray());
            }

            // The same client serves the invoice post, the attachment retries and the memo post,
            // and it is disposed when the method returns.
            using var accountsPayableOcr = clientFactoryResult.Value.Create<AccountsPayableOcrClient>();
            var builtinUploadFields = uploadFieldSet.BuiltinFields;
            // A null value becomes the empty string, which falls to the default case below and
            // ends the upload with an error.
            var invoiceType = builtinUploadFields[InvoiceType].Value ?? string.Empty;
            ApiResponseOfRecordIdResponse? response;
            // The three case labels must match the values that InvoiceTypeUploadBrowseProvider
            // offers. Any other text, including one that differs only in letter case, is rejected.
            switch (invoiceType)
            {
                case "Held Invoice with PO Totals":
                    response = await PostHeldInvoiceWithOrderTotalsAsync(context, accountsPayableOcr, uploadFieldSet).ConfigureAwait(false);
                    break;

                case "Held Invoice with PO Lines":
                    response = await PostHeldInvoiceWithOrderLinesAsync(context, accountsPayableOcr, uploadFieldSet).ConfigureAwait(false);
                    break;

                case "Held Invoice without PO":
                    response = await PostHeldInvoiceWithoutPoAsync(context, accountsPayableOcr, uploadFieldSet).ConfigureAwait(false);
                    break;

                default:
                    context.Logger.LogWarning("Invoice type '{InvoiceType}' is not valid", invoiceType);
                    return new ActionResult(StatusCodes.Error, $"Invoice type '{invoiceType}' is not valid");
            }

            // Every later step relies on responseData.Id: the attachment, the memo and the
            // document reference all use it as the invoice record identifier.
            var responseData = response.Result;

            // Upload attachment
            var uploadAttachment = StringConverter.ConvertToBoolean(builtinUploadFields[AttachDocument].Value);
            // The Attach Document field defaults to "Yes". The attachment goes up only after the
            // invoice exists, because it needs the new record Id.
            if (uploadAttachment)
            {
                var uploadAttachmentSuccessful = false;
                var lastErrorMessage = "";

                // The first attempt runs at once. Attempt n after the first waits 2^n seconds: 4,
                // 8, 16, 32, then 64 seconds. Six failed attempts therefore spend 124 seconds
                // waiting.
                const int maxAttempts = 6;

                // Retry with exponential backoff.
                for (int attempt = 1; attempt <= maxAttempts && !uploadAttachmentSuccessful; attempt++)
                {
                    try
                    {
                        // The loop condition stops as soon as uploadAttachmentSuccessful is set,
                        // so a success on attempt 2 skips the remaining attempts and delays.
                        if (attempt > 1)
                        {
                            var timeout = Math.Pow(2, attempt);
                            context.Logger.LogInformation("Waiting {TimeoutSeconds} seconds before trying to upload attachment again (attempt no {Attempt})", timeout, attempt);

                            await Task.Delay(TimeSpan.FromSeconds(timeout), cancellationToken).ConfigureAwait(false);
                        }

                        await UploadAttachmentAsync(context, accountsPayableOcr, uploadFieldSet, fileInfo, responseData.Id.Value).ConfigureAwait(false);
                        uploadAttachmentSuccessful = true;
                    }
                    catch (SwaggerException ex)
                    {
                        // SwaggerException carries the HTTP response body, which is logged
                        // separately to show what the API rejected.
                        context.Logger.LogWarning(ex, "{ex}", ex);
                        context.Logger.LogWarning("Response = {Response}", ex.Response);
                        // Only the message from the last failed attempt is kept for the final
                        // error result.
                        lastErrorMessage = ex.Message;
                    }
                    catch (Exception ex)
                    {
                        context.Logger.LogWarning(ex, "Upload attachment failed. Ex={ex}", ex);
                        lastErrorMessage = ex.Message;
                    }
                }

                if (!uploadAttachmentSuccessful)
                {
                    // The invoice record already exists at this point, so an error here leaves a
                    // created invoice behind. No memo is posted and no document reference is
                    // added.
                    return new ActionResult(StatusCodes.Error, "Invoice was successfully created but the file could not be attached. Error=" + lastErrorMessage);
                }
            }

            // Upload memo
            if (!string.IsNullOrEmpty(builtinUploadFields[MemoType].Value) && !string.IsNullOrEmpty(builtinUploadFields[MemoText].Value))
            {
                // The memo is attached to the invoice record Id returned by the posting call.
                var memoResponse = await PostInvoiceMemoAsync(context, accountsPayableOcr, uploadFieldSet, responseData.Id.Value).ConfigureAwait(false);
                // The code treats the status value _1 as a failed memo and any other status as
                // success. The error result joins all the returned errors with newlines.
                if (memoResponse.Status == ApiResponseOfMessageResponseStatus._1)
                {
                    return new ActionResult(StatusCodes.Error, "Invoice was successfully created but the Memo could not be created. Error=" + string.Join("\n", memoResponse.Errors));
                }
            }

            // The record Id string fills all three value arguments of the reference. The reference
            // is added only after the attachment and memo steps have succeeded or been skipped.
            documentReferences.Add("RecordId", "Record Id", responseData.Id.ToString(), responseData.Id.ToString(), responseData.Id.ToString(), DocumentReferenceTypes.PriraTorIndex);
            return new ActionResult();
        }
        catch (OperationCanceledException)
        {
            // This exception is never returned as an error to the caller.
            throw;
        }
        catch (SwaggerException ex)
        {
            // A SwaggerException from any of the posting calls lands here. The response body is
            // returned as a second error line next to the message.
            context.Logger.LogWarning(ex, "Upload invoice failed. {ex}", ex);
            return new ActionResult(StatusCodes.Error, [$"Upload invoice failed. Reason={ex.Message}", $"Response = {ex.Response}"]);
        }
        catch (Exception ex)
        {
            // Any other failure, such as a field value that fails conversion, is turned into an
            // error result rather than rethrown.
            context.Logger.LogWarning(ex, "Upload invoice failed. {ex}", ex);
            return new ActionResult(StatusCodes.Error, $"Upload invoice failed. Exception={ex.Message}");
        }
    }

    /// <inheritdoc cref="IStaticValueBrowseProviderCreator.CreateBrowseProviderForField"/>
    public IStaticValueBrowseProvider? CreateBrowseProviderForField(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings uploadSettings,
        IFieldObject targetField,
        IFieldSet currentView)
    {
        // Matches on the field name alone. A header field and a line field with the same name
        // would get the same provider, and any name not listed gets null, meaning no browse list.
        return targetField.Name switch
        {
            // Invoice type static values
            InvoiceType => new InvoiceTypeUploadBrowseProvider(),

            // Invoice memo type static values
            MemoType => new MemoTypeUploadBrowseProvider(_clientFactoryProvider, context, connectionSettings),

            // Requisitioner static values
            RequisitionerId => new RequisitionerUploadBrowseProvider(_clientFactoryProvider, context, connectionSettings),

            // GST codes static values
            LineFieldNames.GstCode => new GstCodeUploadBrowseProvider(_clientFactoryProvider, context, connectionSettings),

            _ => null
        };
    }

    /// <summary>
    /// Fills an order-totals request from the header fields that have a value. Empty fields are
    /// skipped, so their request properties keep their defaults. Creditor, category and
    /// requisitioner fields are not read on this path.
    /// </summary>
    private static async Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderTotalsAsync(IContext context, AccountsPayableOcrClient accountsPayableClient, IFieldSet uploadFieldSet)
    {
        // Purchase Order Id is read only on this path. The order-lines path takes order ids from
        // each line instead.
        var request = new HeldInvoiceBatchDataOrderTotalsPost();

        // Fill in batch data
        foreach (var field in uploadFieldSet.BuiltinFields)
        {
            if (!string.IsNullOrEmpty(field.Value))
            {
                // Every non-empty builtin field is logged before the switch, including fields this
                // path then ignores.
                context.Logger.LogInformation("Setting {FieldName} = {FieldValue}", field.Name, field.Value);
                switch (field.Name)
                {
                    case GstValue:
                        // Currency and decimal values are converted from their strings and then
                        // cast to double for the request.
                        request.GstValue = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case HeldStatusCode:
                        request.HeldStatusCode = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case InvoiceDate:
                        request.InvoiceDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case InvoiceDescription:
                        request.InvoiceDescription = field.Value;
                        break;

                    case InvoiceNumber:
                        request.InvoiceReference = field.Value;
                        break;

                    case InvoiceValue:
                        request.InvoiceValue = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case PurchasesOrderId:
                        request.PurchaseOrderId = (int)StringConverter.ConvertToInteger(field.Value);
                        break;

                    case SiteNumber:
                        request.PaymentSite = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case PaymentDate:
                        request.PaymentDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case PostedDate:
                        request.PostedDate = StringConverter.ConvertToDate(field.Value);
                        break;
                }
            }
        }

        context.Logger.LogInformation("Posting held invoice with order totals");

        return await accountsPayableClient.PostHeldInvoiceWithOrderTotalsAsync(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Fills an order-lines request from the header fields, then adds one detail line for each
    /// usable, included line field set. The header Purchase Order Id is not read here.
    /// </summary>
    private static async Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderLinesAsync(IContext context, AccountsPayableOcrClient accountsPayableClient, IFieldSet uploadFieldSet)
    {
        // The line list starts empty so that Count can number the lines as they are added.
        var request = new HeldInvoiceBatchDataOrderLinesPost
        {
            InvoiceLines = []
        };

        // Fill in batch data
        foreach (var field in uploadFieldSet.BuiltinFields)
        {
            if (!string.IsNullOrEmpty(field.Value))
            {
                context.Logger.LogInformation("Setting {FieldName} = {FieldValue}", field.Name, field.Value);
                switch (field.Name)
                {
                    case GstValue:
                        request.GstValue = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case HeldStatusCode:
                        request.HeldStatusCode = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case InvoiceDate:
                        request.InvoiceDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case InvoiceDescription:
                        request.InvoiceDescription = field.Value;
                        break;

                    case InvoiceNumber:
                        request.InvoiceReference = field.Value;
                        break;

                    case InvoiceValue:
                        request.InvoiceValue = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case SiteNumber:
                        request.PaymentSite = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case PaymentDate:
                        request.PaymentDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case PostedDate:
                        request.PostedDate = StringConverter.ConvertToDate(field.Value);
                        break;
                }
            }
        }

        // Fill in invoice lines
        foreach (var fieldSet in uploadFieldSet.BuiltinFieldSets[InvoiceLines].FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
        {
            // Field sets come in name order decided by NaturalComparer, and LineId below follows
            // that order. Ignored sets and sets not built from the "Invoice Line" template are
            // skipped before any field is read.
            if (fieldSet.IsIgnored)
            {
                context.Logger.LogInformation("Skipping '{FieldSetName}', field set is ignored", fieldSet.Name);
            }
            else if (fieldSet.Definition.TemplateName != "Invoice Line")
            {
                context.Logger.LogWarning("Skipping '{FieldSetName}', field set should be derived from template 'Invoice Line'", fieldSet.Name);
            }
            else
            {
                context.Logger.LogInformation("Processing '{FieldSetName}'", fieldSet.Name);

                var invoiceLine = new HeldInvoiceBatchDetailDataOrderLinesPost();
                // A line is included by default. It is only skipped when its Include field has a
                // value that converts to false.
                var include = true;

                foreach (var field in fieldSet.Fields)
                {
                    // Empty line fields are skipped, so an empty value never triggers the
                    // unknown-name warning below.
                    if (!string.IsNullOrEmpty(field.Value))
                    {
                        context.Logger.LogInformation("Setting invoice line {FieldName} = {FieldValue}", field.Name, field.Value);
                        switch (field.Name)
                        {
                            case LineFieldNames.Include:
                                include = StringConverter.ConvertToBoolean(field.Value);
                                break;

                            case LineFieldNames.PurchaseOrderId:
                                invoiceLine.PurchaseOrderId = StringConverter.ConvertToInteger(field.Value);
                                break;

                            case LineFieldNames.PurchaseOrderLineId:
                                invoiceLine.PurchaseOrderLineId = StringConverter.ConvertToInteger(field.Value);
                                break;

                            case LineFieldNames.GoodsReceiptId:
                                // Unreceipted line
                                if (!string.Equals(field.Value, "UNRECEIPTED", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // Any value other than the unreceipted marker must convert to
                                    // an integer; a failure there is caught by
                                    // UploadDocumentAsync.
                                    invoiceLine.GoodsReceiptId = StringConverter.ConvertToInteger(field.Value);
                                }
                                break;

                            case LineFieldNames.Description:
                                invoiceLine.Description = field.Value;
                                break;

                            case LineFieldNames.GstCode:
                                invoiceLine.GstCode = StringConverter.ConvertToInteger(field.Value);
                                break;

                            case LineFieldNames.GstValue:
                                invoiceLine.GstValue = (double)StringConverter.ConvertToCurrency(field.Value);
                                break;

                            case LineFieldNames.Quantity:
                                invoiceLine.Quantity = (double)StringConverter.ConvertToDecimal(field.Value);
                                break;

                            case LineFieldNames.Price:
                                invoiceLine.Price = (double)StringConverter.ConvertToCurrency(field.Value);
                                break;

                            case LineFieldNames.Value:
                                invoiceLine.Value = (double)StringConverter.ConvertToCurrency(field.Value);
                                break;

                            default:
                                // Fields added by name to a line, other than those of
                                // LineFieldNames, are only logged here and do not reach the
                                // request.
                                context.Logger.LogWarning("Invalid line field name '{LineFieldName}'", field.Name);
                                break;
                        }
                    }
                }

                if (include)
                {
                    // Numbers only the included lines, counting from 1. For example, with Line[1]
                    // and Line[3] included and Line[2] excluded, the included lines get LineId 1
                    // and 2.
                    invoiceLine.LineId = request.InvoiceLines.Count + 1;
                    context.Logger.LogDebug("Including invoice line. OrderId={OrderId} OrderLineId={OrderLineId}", invoiceLine.PurchaseOrderId, invoiceLine.PurchaseOrderLineId);
                    request.InvoiceLines.Add(invoiceLine);
                }
                else
                {
                    context.Logger.LogInformation("Skipping invoice line. OrderId={OrderId} OrderLineId={OrderLineId}", invoiceLine.PurchaseOrderId, invoiceLine.PurchaseOrderLineId);
                }
            }
        }

        context.Logger.LogInformation("Posting held invoice with order lines");

        return await accountsPayableClient.PostHeldInvoiceWithOrderLinesAsync(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Fills a no-order request from the header fields. This is the only path that reads Creditor,
    /// Category Code, Requisitioner Id and Requisitioner Position.
    /// </summary>
    private static async Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithoutPoAsync(IContext context, AccountsPayableOcrClient accountsPayableClient, IFieldSet uploadFieldSet)
    {
        var request = new HeldInvoiceBatchDataNoOrderPost();

        // Fill in batch data
        foreach (var field in uploadFieldSet.BuiltinFields)
        {
            if (!string.IsNullOrEmpty(field.Value))
            {
                context.Logger.LogInformation("Setting {FieldName} = {FieldValue}", field.Name, field.Value);
                var fieldName = field.Name;
                switch (fieldName)
                {
                    case Creditor:
                        request.CreditorId = (int)StringConverter.ConvertToInteger(field.Value);
                        break;

                    case CategoryCode:
                        request.CategoryCode = (int)StringConverter.ConvertToInteger(field.Value);
                        break;

                    case GstValue:
                        request.GstValue = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case HeldStatusCode:
                        // A held status code of 7 is sent as null, and any other converted value
                        // is sent as it is. For example, "7" gives null and "3" gives 3.
                        var heldStatusCode = StringConverter.ConvertToInteger(field.Value);
                        if (heldStatusCode != 7)
                        {
                            request.HeldStatusCode = heldStatusCode;
                        }
                        else
                        {
                            request.HeldStatusCode = null;
                        }
                        break;

                    case InvoiceDate:
                        request.InvoiceDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case InvoiceDescription:
                        request.InvoiceDescription = field.Value;
                        break;

                    case InvoiceNumber:
                        request.InvoiceReference = field.Value;
                        break;

                    case InvoiceValue:
                        request.InvoiceValue = (double)StringConverter.ConvertToCurrency(field.Value);
                        break;

                    case RequisitionerId:
                        request.RequisitionerId = (int)StringConverter.ConvertToInteger(field.Value);
                        break;

                    case RequisitionerPosition:
                        request.RequisitionerPosition = field.Value;
                        break;

                    case SiteNumber:
                        request.PaymentSite = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case PaymentDate:
                        request.PaymentDate = StringConverter.ConvertToDate(field.Value);
                        break;

                    case PostedDate:
                        request.PostedDate = StringConverter.ConvertToDate(field.Value);
                        break;
                }
            }
        }

        context.Logger.LogInformation("Posting held invoice without PO");

        return await accountsPayableClient.PostHeldInvoiceNoOrderAsync(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Builds the memo request from the Memo Type, Memo Number and Memo Text header fields and
    /// posts it against the given invoice record Id. Empty fields are left unset.
    /// </summary>
    private static async Task<ApiResponseOfMessageResponse> PostInvoiceMemoAsync(IContext context, AccountsPayableOcrClient accountsPayableClient, IFieldSet uploadFieldSet, long invoiceId)
    {
        var request = new MemoRequestData();

        // Fill in batch data
        foreach (var field in uploadFieldSet.BuiltinFields)
        {
            if (!string.IsNullOrEmpty(field.Value))
            {
                context.Logger.LogInformation("Setting {FieldName} = {FieldValue}", field.Name, field.Value);
                switch (field.Name)
                {
                    case MemoType:
                        request.Type = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case MemoNumber:
                        request.Number = StringConverter.ConvertToInteger(field.Value);
                        break;

                    case MemoText:
                        request.Text = field.Value;
                        break;
                }
            }
        }

        context.Logger.LogInformation("Posting memo");

        return await accountsPayableClient.CreateAccountspayableOcrMemoAsync(invoiceId, request).ConfigureAwait(false);
    }

    /// <summary>
    /// Uploads the document file to the invoice record, using the Attachment Description field and
    /// a content type found from the file name's extension.
    /// </summary>
    private static async Task UploadAttachmentAsync(IContext context, AccountsPayableOcrClient accountsPayableClient, IFieldSet uploadFieldSet, UploadFileInfo attachmentFile, long recordId)
    {
        // The description is read fresh on each call, so every retry sends the same value.
        var attachmentDescription = uploadFieldSet.BuiltinFields[AttachmentDescription].Value;
        var extension = Path.GetExtension(attachmentFile.Name);
        var contentType = MimeTypeMapper.Instance.QueryMimeType(extension);
        // A found MIME type is lower-cased. An extension with no mapping, or a name with no
        // extension, falls back to "application/octet-stream".
        contentType = contentType?.ToLower() ?? "application/octet-stream";

        context.Logger.LogInformation("Uploading file to record {recordId}, Description='{description}', ContentType={contentType}", recordId, attachmentDescription, contentType);

        // A seekable stream is rewound before it is passed on, so a retry reads it from the start.
        if (attachmentFile.Stream.CanSeek)
        {
            attachmentFile.Stream.Position = 0;
        }

        // The file name is passed both inside the file parameter and as its own argument of the
        // upload call.
        var param = new FileParameter(attachmentFile.Stream, attachmentFile.Name, contentType);
        await accountsPayableClient.AttachmentUploadAsync(recordId, param, attachmentFile.Name, attachmentDescription).ConfigureAwait(false);
    }

    /// <summary>
    /// Field names inside one invoice line. They are used both when the line template is declared
    /// and when each line's fields are read back, so each pair must stay equal.
    /// </summary>
    private static class LineFieldNames
    {
        public const string Include = "Include";

        public const string PurchaseOrderId = "Purchase Order Id";

        public const string PurchaseOrderLineId = "Purchase Order Line Id";

        public const string GoodsReceiptId = "Goods Receipt Id";

        public const string Description = "Description";

        public const string GstCode = "GST Code";

        public const string GstValue = "GST Value";

        public const string Quantity = "Quantity";

        public const string Price = "Price";

        public const string Value = "Value";
    }
}
