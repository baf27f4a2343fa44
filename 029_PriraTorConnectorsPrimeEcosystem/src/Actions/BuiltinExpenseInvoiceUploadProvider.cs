/*
 * Uploads a file to the Prime API as an attachment and creates a job expense invoice that
 * references it. GetBuiltinUploadFieldsAsync declares the fixed string fields, and
 * ParseCreateInvoiceOptions reads the filled-in builtin values into an options object.
 * UploadDocumentAsync uploads the attachment first so that its returned id can be put on the
 * CreateJobExpenseInvoice request. There are no upload settings and no custom fields, and any
 * exception ends the upload with a DeliverError result carrying the message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;
using PriraTor.Connectors.PrimeEcosystem.Common;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    internal class BuiltinExpenseInvoiceUploadProvider : IUpload
    {
        /// <summary>
        /// Field names are used both when declaring the fields and in the switch of
        /// ParseCreateInvoiceOptions; a value only reaches the options when its field name equals
        /// one of these strings exactly.
        /// </summary>
        private const string IncurredDate = "Incurred Date";
        private const string InvoiceNumber = "Invoice Number";
        private const string Description = "Description";
        private const string JobId = "Job ID";
        private const string AssignedToId = "Assigned To ID";
        private const string JobExpenseInvoiceStatus = "Job Expense Invoice Status";
        private const string JobExpenseInvoiceType = "Job Expense Invoice Type";
        private const string Amount = "Amount";
        private const string DueDate = "Due Date";
        private const string NoTax = "No Tax";
        private const string AttachmentType = "Attachment Type";
        private const string AccountNumber = "Account Number";
        private const string ApprovalStatus = "Approval Status";
        private const string StringFieldType = "String";

        private readonly Connector _connector;
        /// <summary>
        /// The single field type offered for every declared field; values arrive as strings and are
        /// converted during parsing.
        /// </summary>
        private readonly string[] _fieldTypes = { StringFieldType };

        public BuiltinExpenseInvoiceUploadProvider(Connector connector)
        {
            _connector = connector;
        }

        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet,
            CancellationToken cancellationToken)
        {
            // Invoice Number is the only field declared with 50, 50 instead of 0, 0. The first
            // eleven fields use ValueRequiredTypes.System, while Account Number and Approval
            // Status use None.
            uploadFieldSet.AddField(InvoiceNumber, "", false, _fieldTypes, StringFieldType, 50, 50, ValueRequiredTypes.System);
            uploadFieldSet.AddField(IncurredDate, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(Description, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(JobId, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(AssignedToId, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(JobExpenseInvoiceStatus, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(JobExpenseInvoiceType, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(Amount, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(DueDate, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(NoTax, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(AttachmentType, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.System);
            uploadFieldSet.AddField(AccountNumber, "", false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.None);
            uploadFieldSet.AddField(ApprovalStatus, string.Empty, false, _fieldTypes, StringFieldType, 0, 0, ValueRequiredTypes.None);

            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields,
            CancellationToken cancellationToken)
        {
            // No custom fields are defined, so this always succeeds.
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        public bool SettingDefinitions(IContext context, ISettings uploadSettings)
        {
            // Declares no upload settings and reports success.
            return true;
        }

        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo,
            IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                context.Logger.LogDebug("Parsing upload fields");
                // Parsing happens before the client is created, so an exception from a value
                // conversion ends the upload before any API call.
                var createInvoiceOptions = ParseCreateInvoiceOptions(context, uploadFieldSet);

                // The client is disposed at the end of the try block, after the invoice is
                // created.
                using var client = _connector.CreatePrimeClient(context, connectionSettings);

                context.Logger.LogInformation("Uploading expense invoice attachment");
                // The Description value is passed in the position where the accounts payable
                // provider passes the attachment name, so the attachment is labelled with the
                // expense description. The returned id is needed by the invoice request below, and
                // a failure in the later create step leaves this attachment already uploaded.
                var attachmentId = await client.UploadAttachment(
                    fileInfo.Name,
                    fileInfo.Stream,
                    createInvoiceOptions.Description,
                    createInvoiceOptions.JobId,
                    createInvoiceOptions.AttachementType, cancellationToken).ConfigureAwait(false);

                context.Logger.LogDebug("AttachmentId = {AttachmentId}", attachmentId);

                // Options left unset because their field was empty keep their defaults here; the
                // status and type are sent by name.
                var request = new CreateJobExpenseInvoice
                {
                    AccountNumber = createInvoiceOptions.AccountNumber,
                    Amount = createInvoiceOptions.Amount,
                    ApprovalStatus = createInvoiceOptions.ApprovalStatus,
                    AssignedToId = createInvoiceOptions.AssignedToId,
                    AttachementId = attachmentId,
                    Description = createInvoiceOptions.Description,
                    DueDate = createInvoiceOptions.DueDate,
                    IncurredDate = createInvoiceOptions.IncurredDate,
                    InvoiceNumber = createInvoiceOptions.InvoiceNumber,
                    JobExpenseInvoiceStatusName = createInvoiceOptions.JobExpenseInvoiceStatus,
                    JobExpenseInvoiceTypeName = createInvoiceOptions.JobExpenseInvoiceType,
                    JobId = createInvoiceOptions.JobId,
                    NoTax = createInvoiceOptions.NoTax
                };

                context.Logger.LogInformation("Creating expense invoice");
                // Unlike the accounts payable provider, no work order linking follows the invoice
                // creation.
                await client.CreateJobExpenseInvoice(request, cancellationToken).ConfigureAwait(false);

                context.Logger.LogDebug("Expense invoice was created");

                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception e)
            {
                // All exceptions, from parsing, uploading or creating, are logged with their full
                // text and returned as DeliverError with the exception message; none is rethrown.
                context.Logger.LogWarning(e, e.ToString());

                return new ActionResult(
                    StatusCodes.DeliverError,
                    e.Message);
            }
        }

        /// <summary>
        /// Reads only BuiltinFields, matching each name against the constants above. Empty or null
        /// values are skipped, unknown names are ignored, and a repeated name keeps its last
        /// non-empty value. Amount, both dates and No Tax are converted by StringConverter, whose
        /// exceptions reach the catch in UploadDocumentAsync. For example, Amount "12.50" with Due
        /// Date left blank sets Amount from ConvertToDecimal("12.50") and leaves DueDate at its
        /// default.
        /// </summary>
        private static CreateJobExpenseInvoiceOptions ParseCreateInvoiceOptions(IContext context, IFieldSet uploadFieldSet)
        {
            var result = new CreateJobExpenseInvoiceOptions();

            foreach (var field in uploadFieldSet.BuiltinFields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    context.Logger.LogInformation("Setting {FieldName} = {FieldValue}",
                        field.Name, field.Value);

                    switch (field.Name)
                    {
                        case InvoiceNumber:
                            result.InvoiceNumber = field.Value;
                            break;

                        case Description:
                            result.Description = field.Value;
                            break;

                        case JobId:
                            result.JobId = field.Value;
                            break;

                        case AssignedToId:
                            result.AssignedToId = field.Value;
                            break;

                        case JobExpenseInvoiceStatus:
                            result.JobExpenseInvoiceStatus = field.Value;
                            break;

                        case JobExpenseInvoiceType:
                            result.JobExpenseInvoiceType = field.Value;
                            break;

                        case Amount:
                            result.Amount = StringConverter.ConvertToDecimal(field.Value);
                            break;

                        case IncurredDate:
                            result.IncurredDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case DueDate:
                            result.DueDate = StringConverter.ConvertToDate(field.Value);
                            break;

                        case NoTax:
                            result.NoTax = StringConverter.ConvertToBoolean(field.Value);
                            break;

                        case AttachmentType:
                            result.AttachementType = field.Value;
                            break;

                        case AccountNumber:
                            result.AccountNumber = field.Value;
                            break;

                        case ApprovalStatus:
                            result.ApprovalStatus = field.Value;
                            break;
                    }
                }
            }

            return result;
        }
    }
}
