/*
 * Creates a new record on a remote content service from an uploaded file and its mapped field
 * values. GetBuiltinUploadFieldsAsync declares the fixed fields a user can map.
 * GetCustomUploadFieldsAsync asks the service for the field definitions of the chosen record type
 * and offers them as custom fields. UploadDocumentAsync copies the mapped values onto a Record,
 * uploads the file stream, posts the record and returns the new record number and URI as document
 * references. Both service methods create a client from the connector and dispose it when they
 * finish, and they map unauthorised responses to MessageError and other failures to
 * InternalServerError.
 */
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;
using PriraTor.Connectors.AlraVia.ContentManager.Actions.Uploads;
using PriraTor.Connectors.AlraVia.ContentManager.Common;
using PriraTor.WebApps.Connectors.Common;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions;

internal sealed class NewRecordUploadProvider : IUpload
{
    /// <summary>
    /// These names are used both to declare the built-in fields and as the switch labels in
    /// UploadDocumentAsync, so renaming one changes what is offered and how it is read.
    /// </summary>
    private const string Container = "Container";
    private const string GeneratedTitle = "Title (Structured Part)";
    private const string RecordType = "Record Type";
    private const string Title = "Title";
    private const string Finalise = "Finalise";
    private const string AssigneeLocation = "AssigneeLoc";
    private const string SecurityCaveat = "Security Caveat";
    private const string SecurityLevel = "Security Level";

    /// <summary>
    /// Used only to create a service client for each call.
    /// </summary>
    private readonly Connector _connector;

    public NewRecordUploadProvider(Connector connector)
    {
        _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    /// <summary>
    /// Adds no setting definitions and always reports success.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        return true;
    }

    public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
    {
        // Title must have at least one value, and Record Type defaults to "Document" because
        // custom-field lookup and record creation both depend on it.
        uploadFieldSet.AddField(Title, string.Empty, false, UploadFieldTypes.StringFieldTypes, "String", 0, 0, ValueRequiredTypes.AtLeastOne);
        uploadFieldSet.AddField(GeneratedTitle, string.Empty, false, UploadFieldTypes.StringFieldTypes, "String");
        uploadFieldSet.AddField(RecordType, "Document", true, UploadFieldTypes.StringFieldTypes, "String", valueRequired: ValueRequiredTypes.OnlyOne);
        uploadFieldSet.AddField(Container, string.Empty, false, UploadFieldTypes.RecordIdentifierTypes, "Record Number");
        uploadFieldSet.AddField(Finalise, string.Empty, false, UploadFieldTypes.BooleanFieldTypes, "Boolean");
        uploadFieldSet.AddField(AssigneeLocation, string.Empty, false, UploadFieldTypes.LocationTypes, "Location");
        uploadFieldSet.AddField(SecurityCaveat, string.Empty, false, UploadFieldTypes.StringFieldTypes, "String");
        uploadFieldSet.AddField(SecurityLevel, string.Empty, false, UploadFieldTypes.StringFieldTypes, "String");
        // Users may also type field names that are not declared here, and every upload field type
        // is available to them.
        uploadFieldSet.AllowArbitraryFieldNameEntry = true;
        uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.AllFieldTypes;
        return Task.FromResult(new ActionResult(StatusCodes.Ok, null));
    }

    public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
    {
        try
        {
            using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);
            // An empty record type returns an error before any lookup is made, because field
            // definitions are per record type.
            var recordType = currentFieldSet.BuiltinFields[RecordType].Value;
            if (string.IsNullOrEmpty(recordType))
            {
                return new ActionResult(StatusCodes.InternalServerError, "A valid record type is required to get custom fields");
            }

            // The stored value is parsed as an object reference and reduced to the URI or name
            // that the lookup accepts.
            var recordTypeUriOrName = ObjectReference.Parse(recordType).GetUriOrName();
            var fieldDefinitions = await client.GetAllFieldDefinitionsForRecordTypeAsync(recordTypeUriOrName, cancellationToken: cancellationToken).ConfigureAwait(false);
            foreach (var fieldDefinition in fieldDefinitions)
            {
                // Names that are already present are skipped, so calling this again adds no
                // duplicates and keeps existing entries unchanged.
                if (!customFields.Contains(fieldDefinition.Name.Value))
                {
                    var fieldType = GetFieldType(fieldDefinition);
                    // The field length comes from the definition, or 0 when the definition has no
                    // length.
                    customFields.AddField(fieldDefinition.Name.Value, string.Empty, false, UploadFieldTypes.CustomFieldTypes, fieldType, 0, fieldDefinition.Length?.Value ?? 0);
                }
            }

            return new ActionResult(StatusCodes.Ok, null);
        }
        catch (WebServiceException ex) when (ex.StatusCode == (int)System.Net.HttpStatusCode.Unauthorized)
        {
            context.Logger.LogWarning(ex, "Request unauthorised");
            return new ActionResult(StatusCodes.MessageError, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogError(ex, "Get custom upload fields failed");
            return new ActionResult(StatusCodes.InternalServerError, "Get custom fields failed. Error = " + ex.Message);
        }
    }

    /// <summary>
    /// Returns an Ok result with the record type's URI, or an error result with a null type when
    /// the lookup finds nothing; if several types match, the first is taken.
    /// </summary>
    private static async Task<(ActionResult actionResult, RecordTypeRef? recordType)> ResolveRecordTypeField(IContext context, TrimClient client, ITargetField uploadField, CancellationToken cancellationToken)
    {
        var objectReference = ObjectReference.Parse(uploadField.Value);
        var uriOrName = objectReference.GetUriOrName();
        var recordTypeResponse = await client.GetRecordTypeByUriOrName(uriOrName, cancellationToken).ConfigureAwait(false);
        if (recordTypeResponse.TotalResults == 0)
        {
            context.Logger.LogWarning("Could not find record type '{UriOrName}'", uriOrName);
            return (new ActionResult(StatusCodes.InternalServerError, $"Could not find record type '{uriOrName}'."), null);
        }
        return (new ActionResult(StatusCodes.Ok, null), new RecordTypeRef { Uri = recordTypeResponse.Results.First().Uri });
    }

    public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
    {
        try
        {
            // Returns null for an ignored field, so an ignored Finalise field never finalises the
            // record.
            string? GetUploadFieldValueFromName(string fieldName) => uploadFieldSet.BuiltinFields[fieldName].IsIgnored ? null : uploadFieldSet.BuiltinFields[fieldName].Value;

            using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);

            // Set the fields to create a new record
            var record = new Record();
            // The builder wraps the same record instance, so the security settings it applies land
            // on the record that gets posted.
            var recordBuilder = new RecordBuilder(record, client, context.Logger);
            
            foreach (var uploadField in uploadFieldSet.BuiltinFields)
            {
                // Ignored or empty fields are skipped entirely, so no case below ever sees an
                // empty value.
                if (uploadField.IsIgnored || string.IsNullOrEmpty(uploadField.Value)) { continue; }
                context.Logger.LogInformation("Setting '{FieldName}' = '{FieldValue}'", uploadField.Name, uploadField.Value); 
                // Names with no case here, such as Finalise, are read after the loop.
                switch (uploadField.Name)
                {
                    case Title:
                        record.Title = uploadField.Value;
                        break;
                    case GeneratedTitle:
                        record.GeneratedTitle = uploadField.Value;
                        break;
                    case RecordType:
                        // A record type that cannot be resolved aborts the upload before the file
                        // is sent.
                        var (actionResult, recordType) = await ResolveRecordTypeField(context, client, uploadField, cancellationToken).ConfigureAwait(false);
                        if (actionResult.Status != StatusCodes.Ok)
                            return actionResult;
                        record.RecordType = recordType;
                        break;
                    case Container: 
                        // The container must resolve to an existing record, and its error messages
                        // are returned as the result.
                        var result = await new UploadHelper(context.Logger, client).ResolveRecordField(uploadField, new GetRecordOptions(), cancellationToken).ConfigureAwait(false);
                        if (!result.IsSuccess)
                            return new ActionResult(StatusCodes.InternalServerError, result.Errors.Select(x => x.Message));
                        record.Container = result.Value.ToRef();
                        break;
                    case AssigneeLocation:
                        if (string.IsNullOrEmpty(uploadField.Value))
                            break;
                        var location = LocationReference.Parse(uploadField.Value);
                        context.Logger.LogDebug("Setting Assignee = {Reference}", location);
                        // Assigns the new record to the parsed location, using the URI taken from
                        // the reference.
                        record.SetAssignee = new SetAssignee
                        {
                            AssigneeType = AssigneeType.AtLocation,
                            NewAssignee = new LocationRef { Uri = location.Uri!.Value }
                        };
                        break;

                    case SecurityCaveat:

                        // Caveat names are separated by "|||", trimmed, and empty entries are
                        // dropped; for example, "A ||| B |||" gives ["A", "B"].
                        string[]? GetSecurityCaveats() => uploadField.Value?.Split(["|||"], StringSplitOptions.None)
                            .Select(s => s.Trim())
                            .Where(s => !string.IsNullOrEmpty(s))
                            .ToArray();
                        // Caveats are set only when at least one non-empty name remains.
                        if (GetSecurityCaveats() is { Length: > 0 } securityCaveat)
                        {
                            recordBuilder.SetSecurityCaveatsByName(securityCaveat);
                        }
                        break;

                    case SecurityLevel:
                        recordBuilder.SetSecurityLevelByName(uploadField.Value);
                        break;
                }
            }

            context.Logger.LogInformation("Parsing custom fields");
            // This runs after the loop so that record.RecordType has already been resolved, and
            // custom values are interpreted against that type.
            record.Fields = await UploadHelper.ParseCustomFieldsAsync(context.Logger, client, record.RecordType!, uploadFieldSet.CustomFields, cancellationToken).ConfigureAwait(false);

            var finalise = GetUploadFieldValueFromName(Finalise);
            // A non-empty value is converted to a boolean, and the record is marked final only
            // when that value is true.
            if (!string.IsNullOrEmpty(finalise) && StringConverter.ConvertToBoolean(finalise)) 
            {
                context.Logger.LogInformation("Setting as final");
                record.SetAsFinal = new SetAsFinal();
            }

            context.Logger.LogInformation("Uploading file: FileSize={Length}", fileInfo.Length);
            // The file is posted first, and the path it returns is what links the file to the
            // record in the create call.
            var uploadFileResponse = await client.PostFileAsync(fileInfo.Stream, fileInfo.Name, cancellationToken).ConfigureAwait(false);
            record.FilePath = uploadFileResponse.FilePath;
            // Requests the record number in the create response, which the success branch reads.
            record.Properties ??= [];
            record.Properties.Add("RecordNumber");

            context.Logger.LogInformation("Creating new record: TrimPath={FilePath}", uploadFileResponse.FilePath);
            var createRecordResponse = await client.PostRecordAsync(record, cancellationToken).ConfigureAwait(false);
            // Creation counts as successful when the response carries no update errors, and the
            // first result is then the new record.
            if (createRecordResponse.UpdateErrorResults == null || createRecordResponse.UpdateErrorResults.Count == 0)
            {
                context.Logger.LogInformation("Create record was successful");
                var resultRecord = createRecordResponse.Results[0];
                var recordNumber = resultRecord.Number.Value;
                var uri = resultRecord.Uri;
                // The record number is supplied as all three reference values and is typed as a
                // URL reference, while the URI is added as a plain reference.
                documentReferences.Add("RecordNumber", "Record Number", recordNumber, recordNumber, recordNumber, DocumentReferenceTypes.Url);
                documentReferences.Add("Uri", "Record URI", uri.ToString(), uri.ToString(), uri.ToString());
                return new ActionResult(StatusCodes.Ok, null);
            }

            context.Logger.LogWarning("Create record failed");
            // Each error is logged, then all of them are returned as "[code] message" strings.
            createRecordResponse.UpdateErrorResults.ForEach(e =>
            {
                context.Logger.LogWarning("[{ObjErrorCode}] {ObjMessage}", e.ErrorCode, e.Message);
            });

            var errors = createRecordResponse.UpdateErrorResults.Select(error => $"[{error.ErrorCode}] {error.Message}");
            return new ActionResult(StatusCodes.InternalServerError, errors);
        }
        catch (WebServiceException ex) when (ex.StatusCode == (int)System.Net.HttpStatusCode.Unauthorized)
        {
            context.Logger.LogWarning(ex, "Request unauthorised");
            return new ActionResult(StatusCodes.MessageError, ex.Message);
        }
        catch (Exception ex)
        {
            // Any other failure is logged as a warning and returned as InternalServerError with
            // the exception message.
            context.Logger.LogWarning(ex, "Create record failed");
            return new ActionResult(StatusCodes.InternalServerError, $"Create record failed, Error={ex.Message}");
        }
    }

    /// <summary>
    /// Maps a service field format to the upload field type name, for example Currency or Decimal
    /// to "Decimal", with any unlisted format falling back to "String".
    /// </summary>
    private static string GetFieldType(FieldDefinition fieldDefinition)
    {
        return fieldDefinition.Format.Value switch
        {
            UserFieldFormats.Boolean => "Boolean",
            UserFieldFormats.Number => "Integer",
            UserFieldFormats.BigNumber => "Long",
            UserFieldFormats.Currency or UserFieldFormats.Decimal => "Decimal",
            UserFieldFormats.Date => "Date",
            UserFieldFormats.Datetime => "DateTime",
            UserFieldFormats.Object => "Record Number",
            _ => "String",
        };
    }
}
