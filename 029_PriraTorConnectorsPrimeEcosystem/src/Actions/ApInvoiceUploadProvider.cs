/*
 * Uploads a file to the Prime API as an accounts payable invoice attachment, then creates the
 * invoice that references it. GetBuiltinUploadFieldsAsync declares the fixed string fields the
 * host collects. At upload time, ParseCreateInvoiceOptions maps the filled-in values onto an
 * options object. The attachment is uploaded first because its returned id goes into the invoice
 * request, and then the invoice is created. When the LinkAttachmentToWorkOrder checkbox is on and
 * a work order id was given, the work order is fetched, its current attributes are copied into an
 * update request, and the new attachment id replaces the old one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Common;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    internal class ApInvoiceUploadProvider : IUpload
    {
        /// <summary>
        /// Field names are shared by the field declarations and the switch in
        /// ParseCreateInvoiceOptions, and a value is matched by exact name, so changing one of
        /// these strings changes which option a user's input reaches in both places at once.
        /// </summary>
        private const string InvoiceNumber = "Invoice Number";
        private const string JobId = "Job ID";
        private const string InvoiceStatus = "Invoice Status";
        private const string WorkOrderId = "Work Order ID";
        private const string Amount = "Amount";
        private const string InvoicedDate = "Ivoice Date";
        private const string DueDate = "Due Date";
        private const string NoTax = "No Tax";
        private const string AttachmentType = "Attachment Type";
        private const string AttachmentName = "Attachment Name";
        private const string AccountNumber = "Account Number";
        private const string ApprovalStatus = "Approval Status";
        private const string ApprovalNote = "Approval Note";
        /// <summary>
        /// Key of the checkbox upload setting declared in SettingDefinitions and read in
        /// UploadDocumentAsync; both places must use the same string.
        /// </summary>
        private const string LinkAttachmentToWorkOrder = "LinkAttachmentToWorkOrder";
        private const string StringFieldType = "String";

        private readonly Connector _connector;
        /// <summary>
        /// The only field type offered: every declared field and AvailableFieldTypes use it, so all
        /// values arrive as strings and are converted in ParseCreateInvoiceOptions.
        /// </summary>
        private readonly string[] _fieldTypes = { StringFieldType };

        public ApInvoiceUploadProvider(Connector connector)
        {
            _connector = connector;
        }

        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet,
            CancellationToken cancellationToken)
        {
            // The first nine fields are declared with ValueRequiredTypes.System and the last four
            // with ValueRequiredTypes.None; Attachment Name is the only field with a non-empty
            // default, "AP Invoice".
            uploadFieldSet.AddField(InvoiceNumber, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(JobId, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(InvoiceStatus, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(WorkOrderId, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(Amount, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(InvoicedDate, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(DueDate, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(NoTax, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(AttachmentType, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(AttachmentName, "AP Invoice", true, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.None);
            uploadFieldSet.AddField(AccountNumber, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.None);
            uploadFieldSet.AddField(ApprovalStatus, string.Empty, false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.None);
            uploadFieldSet.AddField(ApprovalNote, string.Empty, false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.None);

            // Offers only the string type and turns off entry of arbitrary field names, leaving
            // the names declared above as the ones the parsing switch handles.
            uploadFieldSet.AvailableFieldTypes = _fieldTypes;
            uploadFieldSet.AllowArbitraryFieldNameEntry = false;

            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields,
            CancellationToken cancellationToken)
        {
            // No custom fields are defined, so the call always succeeds with an explanatory
            // message.
            return Task.FromResult(new ActionResult(StatusCodes.Success, "No custom fields to setup."));
        }

        public bool SettingDefinitions(IContext context, ISettings uploadSettings)
        {
            // Declares the checkbox that UploadDocumentAsync tests before linking the uploaded
            // attachment to the work order.
            uploadSettings.AddCheckBoxSetting(
                LinkAttachmentToWorkOrder,
                "Link Attachment to Work Order",
                "Link the uploaded invoice attachment to the work order",
                "true", "false",
                false);

            return true;
        }

        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo,
            IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                context.Logger.LogDebug("Parsing upload settings");
                // Parsing runs before the client is created, so an exception from a value
                // conversion reaches the catch block before any API call.
                var createInvoiceOptions = ParseCreateInvoiceOptions(context, uploadFieldSet);

                // The client is disposed when control leaves the try block, which is after the
                // optional work order link.
                using var client = _connector.CreatePrimeClient(context, connectionSettings);

                context.Logger.LogInformation("Uploading accounts payable invoice attachment");
                // The attachment is uploaded before the invoice exists because its returned id
                // becomes AttachementId on the invoice request; if a later step throws, this
                // attachment has already been uploaded and nothing here removes it.
                var attachmentId = await client.UploadAttachment(
                    fileInfo.Name,
                    fileInfo.Stream,
                    createInvoiceOptions.AttachmentName,
                    createInvoiceOptions.JobId,
                    createInvoiceOptions.AttachementType, cancellationToken).ConfigureAwait(false);

                context.Logger.LogDebug("AttachmentId = {AttachmentId}", attachmentId);

                // Copies every parsed option into the request; a field left empty in the upload
                // leaves its option at whatever default the options object holds.
                var request = new CreateAccountsPayableInvoice
                {
                    AccountNumber = createInvoiceOptions.AccountNumber,
                    AccountsPayableInvoiceStatusName = createInvoiceOptions.AccountsPayableInvoiceStatus,
                    ApprovalStatus = createInvoiceOptions.ApprovalStatus,
                    ApprovalNote = createInvoiceOptions.ApprovalNote,
                    Amount = createInvoiceOptions.Amount,
                    AttachementId = attachmentId,
                    DueDate = createInvoiceOptions.DueDate,
                    InvoicedDate = createInvoiceOptions.InvoicedDate,
                    InvoiceNumber = createInvoiceOptions.InvoiceNumber,
                    JobId = createInvoiceOptions.JobId,
                    NoTax = createInvoiceOptions.NoTax,
                    WorkOrderId = createInvoiceOptions.WorkOrderId
                };

                context.Logger.LogInformation("Creating accounts payable invoice");
                await client.CreateAccountsPayableInvoice(request, cancellationToken).ConfigureAwait(false);

                context.Logger.LogDebug("Accounts payable invoice was created");

                // Linking runs only when the checkbox is ticked and a non-empty Work Order ID was
                // supplied. For example, a ticked box with no work order value skips this block
                // and still returns Success.
                if (uploadSettings[LinkAttachmentToWorkOrder].Checked &&
                    !string.IsNullOrEmpty(request.WorkOrderId))
                {
                    context.Logger.LogInformation(
                        "Linking invoice attachment {AttachmentId} to work order {WorkOrderId}",
                        attachmentId, request.WorkOrderId);

                    // Runs after the invoice is created, so a failure here returns DeliverError
                    // even though the invoice already exists.
                    await LinkAttachmentToWorkOrderAsync(client, request.WorkOrderId!, attachmentId,
                        CancellationToken.None).ConfigureAwait(false);
                }

                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception e)
            {
                // Every exception, whether from parsing, uploading, creating or linking, is logged
                // as a warning with its full text and turned into a DeliverError result instead of
                // being rethrown.
                context.Logger.LogWarning(e, e.ToString());

                return new ActionResult(
                    StatusCodes.DeliverError,
                    e.Message);
            }
        }

        /// <summary>
        /// Builds the invoice options from the field set's Fields by matching each name against the
        /// constants above. Empty or null values are skipped, so the matching property keeps its
        /// default. Names without a case are ignored, and a repeated name keeps its last non-empty
        /// value. Amount, both dates and No Tax go through StringConverter, and any exception it
        /// throws propagates to UploadDocumentAsync.
        /// </summary>
        private static CreateAccountsPayableInvoiceOptions ParseCreateInvoiceOptions(IContext context, IFieldSet uploadFieldSet)
        {
            var result = new CreateAccountsPayableInvoiceOptions();

            foreach (var field in uploadFieldSet.Fields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    context.Logger.LogInformation("Setting {SettingName} = {SettingValue}",
                        field.Name, field.Value);

                    switch (field.Name)
                    {
                        case InvoiceNumber:
                            result.InvoiceNumber = field.Value;
                            break;

                        case JobId:
                            result.JobId = field.Value;
                            break;

                        case InvoiceStatus:
                            result.AccountsPayableInvoiceStatus = field.Value;
                            break;

                        case WorkOrderId:
                            result.WorkOrderId = field.Value;
                            break;

                        case Amount:
                            result.Amount = StringConverter.ConvertToDecimal(field.Value);
                            break;

                        case DueDate:
                            result.DueDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case NoTax:
                            result.NoTax = StringConverter.ConvertToBoolean(field.Value);
                            break;

                        case InvoicedDate:
                            result.InvoicedDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case AttachmentType:
                            result.AttachementType = field.Value;
                            break;

                        case AttachmentName:
                            result.AttachmentName = field.Value;
                            break;

                        case AccountNumber:
                            result.AccountNumber = field.Value;
                            break;

                        case ApprovalStatus:
                            result.ApprovalStatus = field.Value;
                            break;

                        case ApprovalNote:
                            result.ApprovalNote = field.Value;
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Fetches the work order, builds an update from its current attributes and replaces only
        /// AttachmentId before sending it back, so the other copied values go out as they were
        /// read.
        /// </summary>
        private static async Task LinkAttachmentToWorkOrderAsync(PrimeClient client, string work_order_id,
            string attachment_id, CancellationToken cancellation_token)
        {
            var work_order = await client.GetWorkOrderById(work_order_id)
                .ConfigureAwait(false);

            var request = CreateWorkOrderUpdate(work_order);

            request.AttachmentId = attachment_id;

            await client.UpdateWorkOrder(work_order_id, request, CancellationToken.None)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Copies each listed attribute of the fetched work order, Version included, into a new
        /// update request; AttachmentId is copied too, but the caller overwrites it.
        /// </summary>
        private static UpdateWorkOrder CreateWorkOrderUpdate(WorkOrder work_order)
        {
            return new UpdateWorkOrder
            {
                AttachmentId = work_order.Attributes.AttachmentId,
                CostTaxTotal = work_order.Attributes.CostTaxTotal,
                End = work_order.Attributes.End,
                EndTime = work_order.Attributes.EndTime,
                JobId = work_order.Attributes.JobId,
                LabourCostTotal = work_order.Attributes.LabourCostTotal,
                MaterialCostTotal = work_order.Attributes.MaterialCostTotal,
                Start = work_order.Attributes.Start,
                StartTime = work_order.Attributes.StartTime,
                Version = work_order.Attributes.Version,
                WorkOrderStatus = work_order.Attributes.WorkOrderStatus
            };
        }
    }
}
