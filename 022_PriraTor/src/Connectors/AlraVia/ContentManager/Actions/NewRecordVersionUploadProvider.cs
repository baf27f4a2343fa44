/*
 * Adds a new revision to an existing record from an uploaded file, rather than creating a new
 * record. GetBuiltinUploadFieldsAsync declares the Record, Comments and Finalise fields, and
 * UploadDocumentAsync reads those same names back. The upload first resolves the target record. It
 * then builds a Record request with that record's Uri and the revision flag, adds comments, custom
 * fields and the finalise option, and posts the file to get a server file path. Last, it posts the
 * request carrying that path. Update errors and exceptions become Fail results, a 401 becomes
 * Unauthorised, and success adds document references.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentManager.Actions.Uploads;
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions
{
    /// <summary>
    /// Holds no state of its own beyond the connector, which creates a fresh service client for
    /// each upload.
    /// </summary>
    internal sealed class NewRecordVersionUploadProvider : IUpload
    {
        private readonly Connector _connector;

        public NewRecordVersionUploadProvider(Connector connector)
        {
            // The connector is required because every upload builds its client from it.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Declares no upload settings and simply returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            return true;
        }

        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            // create the built-in target fields
            uploadFieldSet.AddField(Record, string.Empty, required: true, uploadFieldTypes: UploadFieldTypes.RecordIdentifierTypes, displayFieldType: "Record Number", minLength: 0, maxLength: 0, valueRequired: ValueRequiredTypes.NonEmpty);
            // Comments is an optional free-text field, copied to the revision only when the field
            // is not ignored.
            uploadFieldSet.AddField(Comments, string.Empty, required: false, uploadFieldTypes: UploadFieldTypes.StringFieldTypes, displayFieldType: "String", minLength: 0, maxLength: 0, valueRequired: ValueRequiredTypes.Unspecified);
            // Finalise is optional; only a value that converts to true marks the new revision as
            // final.
            uploadFieldSet.AddField(Finalise, string.Empty, required: false, uploadFieldTypes: UploadFieldTypes.BooleanFieldTypes, displayFieldType: "Boolean", minLength: 0, maxLength: 0, valueRequired: ValueRequiredTypes.Unspecified);

            // allow additional fields to be configured
            uploadFieldSet.AllowArbitraryFieldNameEntry = true;
            // Extra user-named fields may use any custom field type or a record identifier type.
            uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.CustomFieldTypes.Concat(UploadFieldTypes.RecordIdentifierTypes).ToList();

            return Task.FromResult(new ActionResult());
        }

        /// <summary>
        /// No custom fields are discovered from the server; configured custom fields are parsed at
        /// upload time instead.
        /// </summary>
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            return Task.FromResult(new ActionResult());
        }

        /// <summary>
        /// All failures are returned as an ActionResult rather than thrown, so the caller always
        /// gets a status plus messages.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            // Returns null for an ignored field, so an ignored Finalise and an empty one both fall
            // through the IsNullOrEmpty check below.
            string GetFieldValueIfNotIgnored(string fieldName)
            {
                return uploadFieldSet.BuiltinFields[fieldName].IsIgnored ? null : uploadFieldSet.BuiltinFields[fieldName].Value;
            }

            try
            {
                // The client is disposed when the try block exits, whether by return or by
                // exception.
                using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);

                var versionRequest = new Record();

                // Need URI of target record to create the new version
                var recordNumberField = uploadFieldSet.BuiltinFields[Record];
                // If the record cannot be resolved, its error messages are returned as Fail before
                // any file is sent.
                var targetRecordResult = await new UploadHelper(context.Logger, client).GetTargetRecord(recordNumberField, cancellationToken).ConfigureAwait(false);
                if (targetRecordResult.IsFailed)
                {
                    return new ActionResult(StatusCodes.Fail, targetRecordResult.Errors.Select(x => x.Message));
                }

                var targetRecord = targetRecordResult.Value;

                var recordUri = targetRecord.Uri;
                versionRequest.Uri = recordUri;
                // The request targets the existing record's Uri and asks for a new revision of it.
                versionRequest.makeNewRevision = true;

                // Parse Comments, if provided
                foreach (var field in uploadFieldSet.BuiltinFields)
                {
                    // Scans all built-in fields; if Comments appeared more than once, the last
                    // non-ignored value would win.
                    if (!field.IsIgnored && field.Name == Comments)
                    {
                        context.Logger.LogInformation("Setting 'Comments' = '{FieldValue}'", field.Value);
                        versionRequest.comments = field.Value;
                    }
                }

                // Parse Custom fields
                context.Logger.LogInformation("Parsing custom fields");
                // Custom fields are interpreted against the target record's type, so their meaning
                // depends on that record.
                versionRequest.Fields = await UploadHelper.ParseCustomFieldsAsync(context.Logger, client, targetRecord.RecordType, uploadFieldSet.CustomFields, cancellationToken).ConfigureAwait(false);

                var finalise = GetFieldValueIfNotIgnored(Finalise);
                // Example: an empty or ignored Finalise leaves SetAsFinal unset; a value that
                // converts to true attaches an empty SetAsFinal object.
                if (!string.IsNullOrEmpty(finalise) && StringConverter.ConvertToBoolean(finalise))
                {
                    context.Logger.LogInformation("Setting as final");
                    versionRequest.SetAsFinal = new SetAsFinal();
                }

                // Upload file
                context.Logger.LogInformation("Uploading file: FileSize={Length}", fileInfo.Length);
                // The file is posted before the record update because the returned FilePath must
                // be placed on the version request.
                var uploadResponse = await client.PostFileAsync(fileInfo.Stream, fileInfo.Name, cancellationToken).ConfigureAwait(false);
                versionRequest.FilePath = uploadResponse.FilePath;

                // Create a new version of the target record
                context.Logger.LogInformation("Creating new version of record: Uri={Uri} TrimPath={FilePath}", recordUri, uploadResponse.FilePath);

                var httpResponse = await client.PostRecordAsync(versionRequest, cancellationToken).ConfigureAwait(false);
                // No update errors, whether the list is null or empty, counts as success.
                if (httpResponse.UpdateErrorResults is null or { Count: 0 })
                {
                    context.Logger.LogInformation("Create new version was successful");

                    // return details of created record version (URI and optionally Record Number)
                    var record = httpResponse.Results[0];
                    // The record number is added as a visible link only when the result carries it
                    // as a string.
                    if (record.Number?.Value is string recordNumberValue)
                    {
                        documentReferences.Add("RecordNumber", "Record Number", recordNumberValue, recordNumberValue, recordNumberValue, DocumentReferenceTypes.ReferenceLink);
                    }
                    // The Uri comes from the resolved target record, not from the response, and is
                    // stored as a hidden reference.
                    documentReferences.Add("Uri", "Record URI", recordUri.ToString(), recordUri.ToString(), recordUri.ToString(), DocumentReferenceTypes.Hidden);

                    return new ActionResult();
                }

                context.Logger.LogWarning("Create new version failed");
                httpResponse.UpdateErrorResults.ForEach(e => context.Logger.LogWarning("[{ObjErrorCode}] {ObjMessage}", e.ErrorCode, e.Message));

                // Example: one error with code 5 and message "x" yields ["Create new version
                // failed", "[5] x"].
                var errors = httpResponse.UpdateErrorResults.Select(e => $"[{e.ErrorCode}] {e.Message}").ToList();
                errors.Insert(0, "Create new version failed");
                return new ActionResult(StatusCodes.Fail, errors);
            }
            catch (WebServiceException e) when (e.StatusCode == (int)HttpStatusCode.Unauthorized)
            {
                // Only a WebServiceException with status 401 reaches here; it maps to Unauthorised
                // rather than Fail.
                context.Logger.LogWarning(e, "Request unauthorised");
                return new ActionResult(StatusCodes.Unauthorised, e.Message);
            }
            catch (Exception e)
            {
                // Any other exception, including cancellation or a failure inside the helpers,
                // becomes Fail with its message.
                context.Logger.LogWarning(e, "Upload document failed");
                return new ActionResult(StatusCodes.Fail, $"Create record version failed, Error={e.Message}");
            }
        }

        /// <summary>
        /// These names are both the field names declared in GetBuiltinUploadFieldsAsync and the
        /// keys looked up during upload.
        /// </summary>
        private const string Record = "Record";
        private const string Comments = "Comments";
        private const string Finalise = "Finalise";
    }
}
