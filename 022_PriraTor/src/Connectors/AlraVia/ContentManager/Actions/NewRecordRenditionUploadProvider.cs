/*
 * Attaches an uploaded file as a new rendition of an existing record. The host first gets the
 * builtin fields (record identifier, rendition type, description) from
 * GetBuiltinUploadFieldsAsync, then calls UploadDocumentAsync with the filled field set. That
 * method finds the target record through UploadHelper and builds a RecordRendition from the
 * fields. It then uploads the file stream and posts a record update that carries the rendition as
 * its only child. Errors come back as ActionResult statuses, not exceptions: a 401 maps to an
 * authentication failure, and every other failure is a non-retryable upload failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentManager.Actions.Uploads;
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;
using FluentResults;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions
{
    internal sealed class NewRecordRenditionUploadProvider : IUpload
    {
        /// <summary>
        /// These names both define the builtin fields and look them up by name during the upload,
        /// so renaming one changes both sides at once.
        /// </summary>
        private const string Record = "Record";
        private const string RenditionType = "Rendition Type";
        private const string Description = "Description";

        /// <summary>
        /// The accepted values of the Rendition Type field, compared by exact, case-sensitive
        /// string match in MakeRecordRenditionCreateRequest.
        /// </summary>
        private const string OcrRenditionType = "OCR";
        private const string OriginalRenditionType = "Original";
        private const string RedactedRenditionType = "Redacted";

        private readonly Connector _connector;
        private readonly string[] _renditionTypes = new[]
        {
            OcrRenditionType,
            OriginalRenditionType,
            RedactedRenditionType
        };

        public NewRecordRenditionUploadProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            return true;
        }

        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            // Record is the only required field, and its value must be a record identifier type
            // that UploadHelper.GetTargetRecord can resolve.
            uploadFieldSet.AddField(
                name: Record,
                defaultValue: "",
                required: true,
                uploadFieldTypes: UploadFieldTypes.RecordIdentifierTypes,
                displayFieldType: "Record Number",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.Dynamic);

            // Optional, defaulting to OCR, so a field set that leaves it unchanged creates an OCR
            // rendition.
            uploadFieldSet.AddField(
                name: RenditionType,
                defaultValue: OcrRenditionType,
                required: false,
                uploadFieldTypes: UploadFieldTypes.StringFieldTypes,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.Dynamic);

            uploadFieldSet.AddField(
                name: Description,
                defaultValue: "",
                required: false,
                uploadFieldTypes: UploadFieldTypes.StringFieldTypes,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.Dynamic);

            // Users cannot type their own field names, and only custom or record identifier types
            // can be chosen for extra fields.
            uploadFieldSet.AllowArbitraryFieldNameEntry = false;
            uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.CustomFieldTypes
                .Concat(UploadFieldTypes.RecordIdentifierTypes)
                .ToList();

            return Task.FromResult<ActionResult>(new ActionResult(StatusCodes.Success));
        }

        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            return Task.FromResult<ActionResult>(new ActionResult(StatusCodes.Success));
        }

        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                // The using declaration disposes the client when the method exits, including on
                // the exception paths below.
                using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);

                var trimRecordIdTargetField = uploadFieldSet.BuiltinFields[Record];
                // The rendition is always added to a record that already exists; when the
                // identifier cannot be resolved, the helper's error messages are returned and
                // nothing is uploaded.
                var targetRecordResult = await new UploadHelper(context.Logger, client)
                    .GetTargetRecord(trimRecordIdTargetField, cancellationToken)
                    .ConfigureAwait(false);

                if (targetRecordResult.IsFailed)
                {
                    return new ActionResult(
                        StatusCodes.UploadFailedAndCannotRetry,
                        targetRecordResult.Errors.Select(x => x.Message));
                }

                var targetRecord = targetRecordResult.Value;
                context.Logger.LogInformation("Record to update URI={TargetRecordUri}", targetRecord.Uri);

                // The update request has only the Uri, which identifies the record, plus the child
                // rendition set below; no other record property is set.
                var updateRequest = new Record { Uri = targetRecord.Uri };
                var (isUpdateValid, recordRendition) = await MakeRecordRenditionCreateRequest(context: context,
                        client: client,
                        targetRecord: targetRecord,
                        uploadFieldSet: uploadFieldSet,
                        cancellationToken: cancellationToken)
                    .ConfigureAwait(false);

                // The result is false only for an unsupported rendition type, and this check comes
                // before the file upload, so a bad type sends no file to the server.
                if (!isUpdateValid)
                {
                    return new ActionResult(StatusCodes.UploadFailedAndCannotRetry);
                }

                var extension = Path.GetExtension(fileInfo.Name);
                // When the mapper has no MIME type for the extension, the generic binary type is
                // used instead.
                var mimeType = MimeTypeMapper.Instance.QueryMimeType(extension) ?? "application/octet-stream";

                var uploadFileResult = await client.UploadFile(
                        stream: fileInfo.Stream,
                        fileName: fileInfo.Name,
                        mimeType: mimeType,
                        cancellationToken)
                    .ConfigureAwait(false);

                context.Logger.LogInformation("File uploaded to '{UploadResponseFilePath}'", uploadFileResult.FilePath);

                // The rendition points at the server-side path returned by the upload, which ties
                // the posted rendition to the file just sent.
                recordRendition.FromFileName = uploadFileResult.FilePath;
                updateRequest.ChildRenditions = new List<RecordRendition>(1) { recordRendition };

                context.Logger.LogInformation("Creating rendition");

                var updateResult = await client
                    .PostRecordAsync(updateRequest, cancellationToken)
                    .ConfigureAwait(false);

                // The post counts as a success when the service returns no error list or an empty
                // one.
                if (updateResult.UpdateErrorResults is null || updateResult.UpdateErrorResults.Count == 0)
                {
                    context.Logger.LogInformation("Create rendition was successful");
                    return new ActionResult(StatusCodes.Success);
                }

                context.Logger.LogWarning("Create new rendition failed");
                // Each service error is logged and also formatted as "[code] message". A header
                // line is then put first, so two service errors give three messages.
                updateResult.UpdateErrorResults.ForEach(e => context.Logger.LogWarning("[{ObjErrorCode}] {ObjMessage}", e.ErrorCode, e.Message));
                var errorMessages = updateResult.UpdateErrorResults.Select(e => $"[{e.ErrorCode}] {e.Message}").ToList();
                errorMessages.Insert(0, "Create new rendition failed");

                return new ActionResult(
                    StatusCodes.UploadFailedAndCannotRetry,
                    errorMessages);
            }
            catch (WebServiceException wex) when (wex.StatusCode == 401)
            {
                // The exception filter catches only 401 responses; other WebServiceException
                // status codes fall through to the general handler below.
                context.Logger.LogWarning(wex, "Request unauthorised");
                return new ActionResult(StatusCodes.AuthenticationFailure, wex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception, cancellation included, becomes a non-retryable failure
                // whose message contains the exception text.
                context.Logger.LogWarning(ex, "Upload document failed");
                return new ActionResult(
                    StatusCodes.UploadFailedAndCannotRetry,
                    $"Create record rendition failed, Error={ex.Message}");
            }
        }

        /// <summary>
        /// Returns false only when the rendition type is not supported, and the request is then
        /// only partly filled. On true, the request has its type, description and custom fields,
        /// but FromFileName is still empty.
        /// </summary>
        private static async Task<(bool IsValid, RecordRendition CreateRequest)> MakeRecordRenditionCreateRequest(IContext context, TrimClient client, Record targetRecord, IFieldSet uploadFieldSet, CancellationToken cancellationToken)
        {
            var request = new RecordRendition();

            // Ignored fields are skipped, so an ignored Rendition Type leaves TypeOfRendition
            // unset. The Record field matches no case and is passed over here because it was
            // already used to find the target.
            foreach (var field in uploadFieldSet.BuiltinFields)
            {
                if (field.IsIgnored)
                {
                    continue;
                }

                switch (field.Name)
                {
                    case RenditionType:
                        IXVEVO.GARROLOR.ServiceModel.RenditionType renditionType;
                        // Matching is exact, so a value such as "ocr" in lower case reaches the
                        // default branch and fails the whole upload.
                        switch (field.Value)
                        {
                            case OcrRenditionType:
                                renditionType = IXVEVO.GARROLOR.ServiceModel.RenditionType.Ocr;
                                break;
                            case OriginalRenditionType:
                                renditionType = IXVEVO.GARROLOR.ServiceModel.RenditionType.Original;
                                break;
                            case RedactedRenditionType:
                                // The "Redacted" field value maps to the service's Redaction type;
                                // the two names differ.
                                renditionType = IXVEVO.GARROLOR.ServiceModel.RenditionType.Redaction;
                                break;
                            default:
                                context.Logger.LogWarning("Rendition type '{FieldValue}' is not supported", field.Value);
                                return (false, request);
                        }

                        context.Logger.LogInformation("Setting 'TypeOfRendition' = '{RenditionType}'", renditionType);
                        request.TypeOfRendition = new TrimProperty<IXVEVO.GARROLOR.ServiceModel.RenditionType>() { Value = renditionType };
                        break;

                    case Description:

                        context.Logger.LogInformation("Setting 'Description' = '{FieldValue}'", field.Value);
                        request.Description = field.Value;
                        break;
                }
            }

            context.Logger.LogInformation("Parsing rendition custom fields");
            // Custom fields are parsed against the target record's record type, so the field
            // definitions come from that record type.
            request.Fields = await UploadHelper.ParseCustomFieldsAsync(context.Logger,
                    client,
                    targetRecord.RecordType,
                    uploadFieldSet.CustomFields,
                    cancellationToken)
                .ConfigureAwait(false);
            return (true, request);
        }
    }
}
