/*
 * Implements an upload action that updates the metadata of an existing record instead of adding
 * content. Built-in fields identify the target record (required) and optionally request an undo of
 * a checkout, its comments, and finalisation; arbitrary custom fields carry the metadata values.
 * UploadDocumentAsync resolves the record through UploadHelper, builds a Record update request
 * keyed by its URI, adds the optional undo checkout, the parsed custom fields and the set-as-final
 * marker, and posts it with one service client created for the call. On success it adds the record
 * number (when present) and the URI as document references; otherwise it returns each update error
 * as an Error message, with 401 mapped to Unauthorised.
 */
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
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions
{
    internal sealed class UpdateRecordMetadataUploadProvider : IUpload
    {
        /// <summary>
        /// Keys of the built-in fields, shared between GetBuiltinUploadFieldsAsync and the
        /// GetFieldValue lookups in UploadDocumentAsync.
        /// </summary>
        private const string Record = "Record";
        private const string Finalise = "Finalise";
        private const string UndoCheckout = "Undo Checkout";
        private const string UndoCheckoutComments = "Undo Checkout Comments";
        
        private readonly Connector _connector;
        
        public UpdateRecordMetadataUploadProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }
        
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            return true;
        }
        
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            // The record field is required and literal, accepts any record identifier type and
            // defaults to "Record Number"; the other three are optional.
            uploadFieldSet.AddField(Record, "", true, UploadFieldTypes.RecordIdentifierTypes, "Record Number", 0, 0, ValueRequiredTypes.Literal);
            uploadFieldSet.AddField(UndoCheckout, "", false, UploadFieldTypes.BooleanFieldTypes, "Boolean", 0, 0, ValueRequiredTypes.Optional);
            uploadFieldSet.AddField(UndoCheckoutComments, "", false, UploadFieldTypes.StringFieldTypes, "String", 0, 0, ValueRequiredTypes.Optional);
            uploadFieldSet.AddField(Finalise, "", false, UploadFieldTypes.BooleanFieldTypes, "Boolean", 0, 0, ValueRequiredTypes.Optional);
            
            // Arbitrary field names are allowed so custom metadata fields can be mapped, limited
            // to the custom field types plus the record identifier types.
            uploadFieldSet.AllowArbitraryFieldNameEntry = true;
            uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.CustomFieldTypes.Concat(UploadFieldTypes.RecordIdentifierTypes).ToList();
            
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }
        
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings,
            IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, 
            IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);
                
                var recordField = uploadFieldSet.BuiltinFields[Record];

                // GetTargetRecord resolves the record field to an existing record and returns a
                // result that carries either the record or its error messages.
                var targetRecord = await new UploadHelper(context.Logger, client)
                        .GetTargetRecord(recordField, cancellationToken)
                        .ConfigureAwait(false);

                if (targetRecord.IsFailed)
                {
                    // When the record cannot be resolved, its errors are returned and no update is
                    // posted.
                    return new ActionResult(StatusCodes.Error, targetRecord.Errors.Select(x => x.Message));
                }
                
                var record = targetRecord.Value;
                
                context.Logger.LogInformation("Record to update URI={TargetRecordUri}", record.Uri);
                
                // The request starts from the target URI alone, and each step below adds only the
                // changes that apply.
                var updateRequest = new Record { Uri = record.Uri };

                // An undo checkout is added only when the record is currently checked out;
                // otherwise the UndoCheckout and comments fields are not read at all.
                if (record.IsCheckedOut)
                {
                    context.Logger.LogInformation("Record is checked out to user '{CheckedOutTo}'", record.CheckedOutTo?.NameString);

                    var undoCheckout = GetFieldValue(UndoCheckout);
                    // An ignored or empty field counts as false, so StringConverter is only asked
                    // to interpret non-empty values.
                    if (!string.IsNullOrEmpty(undoCheckout) && StringConverter.ConvertToBoolean(undoCheckout))
                    {
                        context.Logger.LogInformation("Undoing checkout");

                        updateRequest.UndoCheckout = new UndoCheckout();
                        
                        // The comments can be null when that field is ignored, and are set as
                        // read.
                        var undoCheckoutComments = GetFieldValue(UndoCheckoutComments);
                        context.Logger.LogInformation("Setting undo checkout comments = '{Comments}'", undoCheckoutComments);
                        
                        updateRequest.UndoCheckout.Comments = undoCheckoutComments;
                    }
                }
                
                context.Logger.LogInformation("Parsing custom fields");
                // Custom fields are parsed against the target record's own record type, and the
                // resulting list replaces the request's Fields.
                updateRequest.Fields = await UploadHelper.ParseCustomFieldsAsync(context.Logger, client, record.RecordType, uploadFieldSet.CustomFields, cancellationToken).ConfigureAwait(false);

                var finalise = GetFieldValue(Finalise);
                // Finalise uses the same rule as UndoCheckout, but is applied whether or not the
                // record is checked out.
                if (!string.IsNullOrEmpty(finalise) && StringConverter.ConvertToBoolean(finalise))
                {
                    context.Logger.LogInformation("Setting as final");
                    updateRequest.SetAsFinal = new SetAsFinal();
                }
                
                context.Logger.LogInformation("Updating record metadata");
                
                var updateRecordResponse = await client.PostRecordAsync(updateRequest, cancellationToken).ConfigureAwait(false);

                // A null or empty error list both count as success.
                if (updateRecordResponse.UpdateErrorResults == null || updateRecordResponse.UpdateErrorResults.Count == 0)
                {
                    context.Logger.LogInformation("Record updated successfully");

                    // The first result is taken as the updated record and supplies the values for
                    // the document references.
                    var r = updateRecordResponse.Results[0];
                    
                    // The record number reference, shown as display text, is added only when the
                    // response carries a number; the URI is always added as a link.
                    if (r.Number != null && r.Number.Value != null)
                    {
                        var recordNumber = r.Number.Value;
                        documentReferences.Add("RecordNumber", "Record Number", recordNumber, recordNumber, recordNumber, DocumentReferenceTypes.Display);
                    }
                    
                    var uri = r.Uri.ToString();
                    documentReferences.Add("Uri", "Record URI", uri, uri, uri, DocumentReferenceTypes.Link);
                    
                    return new ActionResult(StatusCodes.Success);
                }

                // Failure so log the errors
                context.Logger.LogWarning("Update record failed");

                // Each error is logged on its own line and then added to the returned messages in
                // the same "[code] message" form.
                updateRecordResponse.UpdateErrorResults.ForEach(e => context.Logger.LogWarning("[{ObjErrorCode}] {ObjMessage}", e.ErrorCode, e.Message));
                
                var failureMessages = updateRecordResponse.UpdateErrorResults.Select(e => $"[{e.ErrorCode}] {e.Message}").ToList();
                // The header is inserted at index 0, so the returned messages read "Update record
                // metadata failed" followed by one entry per error.
                failureMessages.Insert(0, "Update record metadata failed");
                
                return new ActionResult(StatusCodes.Error, failureMessages);
            }
            catch (WebServiceException se) when (se.StatusCode == 401)
            {
                context.Logger.LogWarning(se, "Request unauthorised");
                return new ActionResult(StatusCodes.Unauthorised, se.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Upload document failed");
                return new ActionResult(StatusCodes.Error, $"Update record metadata failed, Error={ex.Message}");
            }
            
            // Local function
            string GetFieldValue(string fieldName) => uploadFieldSet.BuiltinFields[fieldName].IsIgnored ? null : uploadFieldSet.BuiltinFields[fieldName].Value;
        }
    }
}
