/*
 * Runs the upload action of a NetDocuments connector. It declares the settings and built-in fields
 * the host shows, offers cabinet custom attributes as extra fields, and then uploads a file in one
 * of three modes. UploadDocumentAsync reads the chosen mode through LoadSettings and the field
 * values through LoadFields into a DocumentUploadFields record. It then takes one of three paths:
 * create a new document in a resolved folder or cabinet, replace an existing document's contents,
 * or check out, add a version and check back in. The two update paths finish with a metadata
 * update, and each path adds the document id to documentReferences once the content is stored.
 * Client failures become an ActionResult carrying the client's status and message, and exceptions
 * are logged and reported as ResponseError.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests;
using PriraTor.Connectors.NetDocuments.Common;
using PriraTor.Connectors.NetDocuments.Upload;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using System.IO;
using CommonFunctions = PriraTor.Connectors.NetDocuments.Common.CommonFunctions;

namespace PriraTor.Connectors.NetDocuments.Actions
{
    /// <summary>
    /// Keeps only the connector used to build API clients. Each action calls CreateClient again, so
    /// no per-upload state lives on the instance.
    /// </summary>
    internal sealed class DocumentUpload : IUpload
    {
        #region Constants

        /// <summary>
        /// Display names of the built-in fields, used both to declare them and to read their values
        /// back. GetBuiltinUploadFieldsAsync declares several of these with the same text written
        /// as literals, so renaming one means changing both places.
        /// </summary>
        private static class FieldNames
        {
            public const string AccessControlList = "Access Control List";
            public const string AccessControlListStatus = "Access Control List Status";
            public const string CheckoutComment = "Checkout Comment";
            public const string Email = "Email";
            public const string Name = "Name";
            public const string ParentContainer = "Parent Container";
            public const string ParentDocument = "Parent Document";
            public const string SentDate = "Sent Date";
            public const string SubFolderPath = "Sub Folder Path";
            public const string VersionName = "Version Name";
        }

        /// <summary>
        /// Field type names handed to the host. Each single-entry array limits a field to one type.
        /// </summary>
        private static class FieldTypes
        {
            public const string Boolean = "Boolean";
            public const string Date = "Date";
            public const string Guid = "Guid";
            public const string Integer = "Integer";
            public const string String = "String";

            /// <summary>
            /// Offered as the set of types for the whole field set and for every custom attribute
            /// field.
            /// </summary>
            public static readonly string[] All = [String, Boolean, Date, Guid, Integer];
            public static readonly string[] BooleanOnly = [Boolean];
            public static readonly string[] DateOnly = [Date];
            public static readonly string[] GuidOnly = [Guid];
            public static readonly string[] IntegerOnly = [Integer];
            public static readonly string[] StringOnly = [String];
        }

        /// <summary>
        /// Keys under which settings are stored and looked up. The stored key is the string value,
        /// so AddToRecentDocumentsList is saved as "AddToRecentDocuments".
        /// </summary>
        private static class SettingIds
        {
            public const string AddToRecentDocumentsList = "AddToRecentDocuments";
            public const string AllowClosedCustomAttributeValues = "AllowClosedCustomAttributeValues";
            public const string AllowIncompleteProfile = "AllowIncompleteProfile";
            public const string CreateMissingFolders = "CreateMissingFolders";
            public const string IgnoreProfileErrors = "IgnoreProfileErrors";
            public const string SanitiseDocumentName = "SanitiseDocumentName";
            public const string UploadMode = "UploadMode";
        }

        /// <summary>
        /// These strings are both the options in the Upload mode list and the case labels switched
        /// on in UploadDocumentAsync. Editing one without the other sends uploads down the default
        /// create path.
        /// </summary>
        private static class UploadMethods
        {
            public const string CreateDocument = "Create new document";
            public const string CreateVersion = "Create new version";
            public const string ReplaceDocument = "Replace document";

            public static readonly string[] All = [CreateDocument, CreateVersion, ReplaceDocument];
        }

        #endregion Constants

        private readonly Connector _connector;

        public DocumentUpload(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Registers the Upload mode list and six checkboxes. New documents are the default mode,
        /// and "Sanitise document name" is the only box checked by default. The values are read
        /// back by key in LoadSettings and LoadFields.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings uploadSettings)
        {
            uploadSettings.AddListSetting(
                SettingIds.UploadMode,
                "Upload mode",
                "The type of upload to perform",
                UploadMethods.CreateDocument,
                UploadMethods.All);

            uploadSettings.AddCheckBoxSetting(
                SettingIds.CreateMissingFolders,
                "Create missing folders",
                "Automatically create missing folders in sub folder path instead of failing upload");

            uploadSettings.AddCheckBoxSetting(
                SettingIds.AddToRecentDocumentsList,
                "Add to recent documents list",
                "Add the document to the user's recent document list");

            uploadSettings.AddCheckBoxSetting(
                SettingIds.AllowClosedCustomAttributeValues,
                "Allow closed custom attribute values",
                "Allow closed custom attribute values be used instead of failing upload");

            uploadSettings.AddCheckBoxSetting(
                SettingIds.AllowIncompleteProfile,
                "Allow incomplete profile",
                "Allow upload to succeed when one or more required attributes are missing");

            uploadSettings.AddCheckBoxSetting(
                SettingIds.IgnoreProfileErrors,
                "Ignore profile errors",
                "Ignore invalid profile information instead of failing upload");

            uploadSettings.AddCheckBoxSetting(
                SettingIds.SanitiseDocumentName,
                "Sanitise document name",
                "Strip invalid characters from the document name instead of failing upload",
                isChecked: true);

            return true;
        }

        /// <summary>
        /// Reads only the mode and the folder-creation flag. The other checkboxes are read by
        /// LoadFields because they travel with the document request.
        /// </summary>
        private static DocumentUploadSettings LoadSettings(ISettings uploadSettings) =>
            new()
            {
                UploadMethod = uploadSettings[SettingIds.UploadMode].Value,
                CreateMissingFolders = uploadSettings[SettingIds.CreateMissingFolders].Checked,
            };

        /// <summary>
        /// Declares the fixed fields and finishes synchronously by returning a completed task.
        /// Every field is limited to strings except Sent Date, which only accepts dates.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(
            IContext context,
            IFieldSetDefinition uploadFieldSet,
            CancellationToken cancellationToken)
        {
            uploadFieldSet.AvailableFieldTypes = FieldTypes.All;

            // Allow the user to enter custom metadata profile fields
            uploadFieldSet.AllowArbitraryFieldNameEntry = true;

            // Name, Parent Container and the fields below match the FieldNames constants that
            // LoadFields later looks up.
            uploadFieldSet.AddField(FieldNames.Name, "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField(FieldNames.ParentContainer, "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Parent Document", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Sub Folder Path", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Access Control List", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Access Control List Status", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Checkout Comment", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Version Name", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Email", "", false, FieldTypes.StringOnly);
            uploadFieldSet.AddField("Sent Date", "", false, FieldTypes.DateOnly);

            return Task.FromResult(new ActionResult(StatusCodes.Success, null));
        }

        /// <summary>
        /// Uses the current Parent Container value to find cabinets and adds each cabinet's custom
        /// attributes as custom fields. If the field is ignored, no fields are added and the call
        /// still succeeds. An empty value is an error.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings,
            IFieldSet currentFieldSet,
            ICustomFields customFields,
            CancellationToken cancellationToken)
        {
            try
            {
                // Builds a client from the connection settings. Any status other than Success is
                // returned with the message CreateClient produced.
                var result = _connector.CreateClient(context, connectionSettings, clientAuthorisation, out var client, out var message);

                if (result != StatusCodes.Success)
                    return new ActionResult(result, message);

                // Reads from BuiltinFields here, whereas the upload path reads through Fields.
                var containerId = currentFieldSet.BuiltinFields[FieldNames.ParentContainer];

                if (!containerId.IsIgnored)
                {
                    var parentContainer = containerId.Value;

                    if (string.IsNullOrEmpty(parentContainer))
                        return new ActionResult(
                            StatusCodes.ResponseError,
                            "A valid Container ID is required to perform this operation");

                    // A folder or workspace id is resolved through container info. Any other value
                    // is treated as a cabinet id.
                    if (CommonFunctions.IsFolderIdOrEnvId(parentContainer))
                    {
                        var folderResult = await client.ContainerGetInfoAsync(parentContainer, null, null, null, null, null, null, null, cancellationToken).ConfigureAwait(false);

                        if (!folderResult.Success)
                            return new ActionResult(folderResult.ToStatusCode(), folderResult.ErrorMessage);

                        // A container can list several cabinets, and attributes from all of them
                        // are merged. If Value, Locations or Cabinets is null, the loop does
                        // nothing and the result is success with no fields.
                        foreach (var cab in folderResult.Value?.Locations?.Cabinets ?? [])
                        {
                            var customAttrsResult = await client.CabinetCustomAttributesGetAsync(cab.Guid, cancellationToken).ConfigureAwait(false);

                            if (!customAttrsResult.Success)
                                return new ActionResult(customAttrsResult.ToStatusCode(), customAttrsResult.ErrorMessage);

                            // AddAttributeToCustomFields skips names already present, so an
                            // attribute shared by two cabinets appears once, with the first
                            // cabinet's definition.
                            foreach (var attribute in customAttrsResult.Value)
                            {
                                AddAttributeToCustomFields(attribute, context, customFields);
                            }
                        }
                    }
                    else
                    {
                        // Fetching cabinet info first means an unknown cabinet id fails here with
                        // the cabinet lookup's own error, before attributes are requested.
                        var cabinetResult = await client.CabinetInfoGetAsync(parentContainer, cancellationToken).ConfigureAwait(false);

                        if (!cabinetResult.Success)
                            return new ActionResult(cabinetResult.ToStatusCode(), cabinetResult.ErrorMessage);

                        var customAttrsResult = await client.CabinetCustomAttributesGetAsync(parentContainer, cancellationToken).ConfigureAwait(false);

                        if (!customAttrsResult.Success)
                            return new ActionResult(customAttrsResult.ToStatusCode(), customAttrsResult.ErrorMessage);

                        foreach (var attribute in customAttrsResult.Value)
                        {
                            AddAttributeToCustomFields(attribute, context, customFields);
                        }
                    }
                }

                return new ActionResult(StatusCodes.Success, null);
            }
            catch (Exception ex)
            {
                // Any exception, including a null attribute list from a successful call, is logged
                // and turned into a ResponseError whose message is prefixed with the method name.
                context.Logger.LogWarning(ex, ex.Message);

                return new ActionResult(
                    StatusCodes.ResponseError,
                    $"{nameof(GetCustomUploadFieldsAsync)} Ex: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds one custom attribute as a host field, unless a field with that name already exists.
        /// </summary>
        private static void AddAttributeToCustomFields(CustomAttributeDefinition attribute, IContext context, ICustomFields customFields)
        {
            // Only Boolean, Date and Numeric have their own mapping, with Numeric shown as
            // Integer. Every other type, and a null type, is shown as String.
            static string ResolveType(CustomAttributeDefinition.TypeEnum? type) =>
                type switch
                {
                    CustomAttributeDefinition.TypeEnum.Boolean => FieldTypes.Boolean,
                    CustomAttributeDefinition.TypeEnum.Date => FieldTypes.Date,
                    CustomAttributeDefinition.TypeEnum.Numeric => FieldTypes.Integer,
                    _ => FieldTypes.String,
                };

            if (!customFields.Contains(attribute.Name))
            {
                var type = ResolveType(attribute.Type);
                // `??` binds tighter than `?:`, so a null IsRequired counts as false. For example,
                // IsRequired null gives Allowed and IsRequired true gives AtScanTime.
                var valueRequired = attribute.IsRequired ?? false ? ValueRequiredTypes.AtScanTime : ValueRequiredTypes.Allowed;

                context.Logger.LogInformation("Adding custom field for attribute {Id} '{Name}'", attribute.Id, attribute.Name);
                // Upload accepts any field type, while the display type follows the attribute. An
                // unknown MaxLength is passed as 0.
                customFields.AddField(attribute.Name, "", false, uploadFieldTypes: FieldTypes.All, displayFieldType: type,
                    maxLength: attribute.MaxLength ?? 0, valueRequired: valueRequired);
            }
        }

        /// <summary>
        /// Collects the checkbox settings and built-in field values for one upload. Empty fields
        /// become null rather than "", and FailOnError is the inverse of "Ignore profile errors".
        /// Profile is not set here; the create path fills it in later from the cabinet attributes.
        /// </summary>
        private static DocumentUploadFields LoadFields(IFieldSet fieldSet, ISettings uploadSettings) =>
            new()
            {
                AddToRecent = uploadSettings[SettingIds.AddToRecentDocumentsList].Checked,
                AllowClosed = uploadSettings[SettingIds.AllowClosedCustomAttributeValues].Checked,
                Acl = GetFieldValue(FieldNames.AccessControlList, fieldSet, null),
                AclStatus = GetFieldValue(FieldNames.AccessControlListStatus, fieldSet, null),
                CheckoutComment = GetFieldValue(FieldNames.CheckoutComment, fieldSet, null),
                Email = GetFieldValue(FieldNames.Email, fieldSet, null),
                FailOnError = !uploadSettings[SettingIds.IgnoreProfileErrors].Checked,
                ParentContainer = GetFieldValue(FieldNames.ParentContainer, fieldSet, null),
                ParentDocument = GetFieldValue(FieldNames.ParentDocument, fieldSet, null),
                PartialProfiling = uploadSettings[SettingIds.AllowIncompleteProfile].Checked,
                Name = GetFieldValue(FieldNames.Name, fieldSet, null),
                SanitiseName = uploadSettings[SettingIds.SanitiseDocumentName].Checked,
                Sent = GetFieldValue(FieldNames.SentDate, fieldSet, null),
                VerName = GetFieldValue(FieldNames.VersionName, fieldSet, null),
                FolderName = GetFieldValue(FieldNames.SubFolderPath, fieldSet, null),
            };

        /// <summary>
        /// Reads the named field through the Fields indexer and replaces a null or empty value with
        /// defaultValue. Every caller in this class passes null, so an empty field yields null; for
        /// example, "" becomes null.
        /// </summary>
        private static string? GetFieldValue(string fieldName, IFieldSet actionFieldSet, string? defaultValue = "")
        {
            var fieldValue = actionFieldSet.Fields[fieldName].Value;

            if (string.IsNullOrEmpty(fieldValue))
                fieldValue = defaultValue;

            return fieldValue;
        }

        /// <summary>
        /// Copies the upload fields into the create request. Profile becomes a list of id/value
        /// pairs only when at least one attribute was mapped.
        /// </summary>
        private static DocumentCreate LoadDocument(
            DocumentUploadFields uploadFields) =>
            new()
            {
                Acl = uploadFields.Acl,
                AclStatus = uploadFields.AclStatus,
                AddToRecent = uploadFields.AddToRecent,
                AllowClosed = uploadFields.AllowClosed,
                Email = uploadFields.Email,
                FailOnError = uploadFields.FailOnError,
                Name = uploadFields.Name,
                PartialProfiling = uploadFields.PartialProfiling,
                SanitiseName = uploadFields.SanitiseName,
                Sent = uploadFields.Sent,
                VerName = uploadFields.VerName,
                Profile = uploadFields.Profile?.Any() == true
                    ? [.. uploadFields.Profile.Select(p => new CustomAttributeInfoModel { Id = p.Key, Value = p.Value })]
                    : null, // Doing it this way to stop an empty custom_attributes object being added to the request
            };

        /// <summary>
        /// Maps the user's custom field values onto cabinet attribute ids. Ignored and empty fields
        /// are skipped. Names are compared with ==, so matching is exact and case-sensitive, and a
        /// name with no match is only logged.
        /// </summary>
        private Dictionary<string, string> LoadCustomAttributes(
            IFieldSet uploadFieldSet,
            List<CustomAttributeDefinition> customAttributes,
            ILogger logger)
        {
            var results = new Dictionary<string, string>();

            // Map the profile metadata from the action field set
            foreach (var profileField in uploadFieldSet.CustomFields)
            {
                if (profileField.IsIgnored)
                    continue;

                if (string.IsNullOrEmpty(profileField.Value))
                    continue;

                // If a cabinet has two attributes with the same name, the first one listed wins.
                var customAttribute = customAttributes.FirstOrDefault(x => x.Name == profileField.Name);

                if (customAttribute is not null)
                {
                    logger.LogInformation("Setting custom attribute {Id} '{Name}' = '{Value}'", customAttribute.Id, customAttribute.Name, profileField.Value);

                    // Now add it to the results set ready to push to NetDocs
                    results.Add($"{customAttribute.Id}", profileField.Value);
                }
                else
                {
                    logger.LogWarning(
                        "Could not find custom attribute with name '{Name}'",
                        profileField.Name);
                }
            }

            return results;
        }

        /// <summary>
        /// Builds the body and query for a metadata update. Modified comes from Sent through
        /// DateTime.Parse with the current culture, so an unparsable date throws and reaches the
        /// caller's catch. CustomAttributes is only assigned when Profile has entries.
        /// </summary>
        private static (DocumentInfoBodyModel BodyModel, DocumentInfoQueryModel QueryModel) LoadDocumentInfo(DocumentUploadFields documentUploadFields)
        {
            var bodyModel = new DocumentInfoBodyModel
            {
                Attributes = new StandardAttributes
                {
                    Name = documentUploadFields.Name,
                    Modified = !string.IsNullOrEmpty(documentUploadFields.Sent) ? DateTime.Parse(documentUploadFields.Sent) : null,
                }
            };

            if (documentUploadFields.Profile?.Any() == true)
            {
                bodyModel.CustomAttributes = [];

                foreach (var attribute in documentUploadFields.Profile)
                {
                    var item = new CustomAttributeInfoModel { Id = attribute.Key, Value = attribute.Value };

                    bodyModel.CustomAttributes.Add(item);
                }
            }

            var queryParams = new DocumentInfoQueryModel
            {
                AllowClosed = documentUploadFields.AllowClosed
            };

            return (bodyModel, queryParams);
        }

        /// <summary>
        /// Creates a client, prepares the file and runs the branch for the selected mode. Each
        /// branch returns its own ActionResult, and exceptions from any of them end in the shared
        /// catch.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings,
            IFieldSet uploadFieldSet,
            UploadFileInfo uploadFileInfo,
            IDocumentReferenceCollection documentReferences,
            CancellationToken cancellationToken)
        {
            try
            {
                var result = _connector.CreateClient(context, connectionSettings, clientAuthorisation, out var client, out var message);

                if (result != StatusCodes.Success)
                    return new ActionResult(result, message);

                // Extension without its dot, for example "report.docx" gives "docx". A name with
                // no extension gives "", which is also what the replace and version requests
                // receive.
                var extension = Path.GetExtension(uploadFileInfo.Name).TrimStart('.');

                // One FileInfo, holding the caller's stream, is shared by whichever branch runs.
                // This method does not dispose the stream.
                var fileInfo = new ApiClients.FileInfo
                {
                    Name = uploadFileInfo.Name,
                    MimeType = MimeTypeMapper.Instance.QueryMimeType(extension),
                    Stream = uploadFileInfo.Stream,
                };

                // Pull out the settings we're interested in
                var settings = LoadSettings(uploadSettings);

                // Pull out the fields we're interested in
                var fields = LoadFields(uploadFieldSet, uploadSettings);

                // Settings come before fields, and both are loaded before branching so that every
                // mode sees the same values.
                switch (settings.UploadMethod)
                {
                    case UploadMethods.CreateDocument:
                    // Any mode text that matches none of the labels, including null, falls through
                    // to creating a new document.
                    default:
                        {
                            // Custom attributes are mapped only when the Parent Container field
                            // exists and is not ignored. Otherwise Profile stays unset and the
                            // document is created without custom attributes.
                            if (uploadFieldSet.Contains(FieldNames.ParentContainer) && !uploadFieldSet.Fields[FieldNames.ParentContainer].IsIgnored)
                            {
                                var parentContainer = uploadFieldSet.Fields[FieldNames.ParentContainer].Value;

                                if (string.IsNullOrEmpty(parentContainer))
                                    return new ActionResult(
                                        StatusCodes.ResponseError,
                                        "A valid Container ID is required to perform this operation");

                                // Look up the cab id from the env/folder info or the cabinet info
                                string? cabId;

                                if (CommonFunctions.IsFolderIdOrEnvId(parentContainer))
                                {
                                    var folderResult = await client.ContainerGetInfoAsync(parentContainer, null, null, null, null, null, null, null, cancellationToken).ConfigureAwait(false);

                                    if (!folderResult.Success)
                                    {
                                        context.Logger.LogWarning(folderResult.ErrorMessage);
                                        return new ActionResult(folderResult.ToStatusCode(), folderResult.ErrorMessage);
                                    }

                                    // Only the first cabinet of a folder is used, unlike
                                    // GetCustomUploadFieldsAsync, which merges every cabinet's
                                    // attributes. If no cabinet is listed, cabId is null and is
                                    // passed on as is.
                                    cabId = folderResult.Value?.Locations?.Cabinets?.FirstOrDefault()?.Guid;
                                }
                                else
                                {
                                    var cabinetResult = await client.CabinetInfoGetAsync(parentContainer, cancellationToken).ConfigureAwait(false);

                                    if (!cabinetResult.Success)
                                    {
                                        context.Logger.LogWarning(cabinetResult.ErrorMessage);
                                        return new ActionResult(cabinetResult.ToStatusCode(), cabinetResult.ErrorMessage);
                                    }

                                    // For a cabinet id the id comes back from the cabinet info
                                    // rather than from the field text.
                                    cabId = cabinetResult.Value?.Id;
                                }

                                // Look up the cabinet custom attributes and try to find a match by name
                                var customAttrsResult = await client.CabinetCustomAttributesGetAsync(cabId, cancellationToken).ConfigureAwait(false);

                                if (!customAttrsResult.Success)
                                {
                                    context.Logger.LogWarning(customAttrsResult.ErrorMessage);
                                    return new ActionResult(customAttrsResult.ToStatusCode(), customAttrsResult.ErrorMessage);
                                }

                                var customAttrs = LoadCustomAttributes(uploadFieldSet, customAttrsResult.Value, context.Logger);

                                // `with` produces a copy of the record with Profile set, and later
                                // steps use that copy.
                                fields = fields with { Profile = customAttrs };
                            }

                            // Walks the Sub Folder Path starting at the Parent Container. With no
                            // sub folder path, the parent container id itself comes back.
                            var folderIdResult = await ResolveFolderIdAsync(context, client, fields.ParentContainer, fields.FolderName, settings.CreateMissingFolders).ConfigureAwait(false);

                            if (!folderIdResult.Success)
                            {
                                context.Logger.LogWarning(folderIdResult.ErrorMessage);
                                return new ActionResult(folderIdResult.ToStatusCode(), folderIdResult.ErrorMessage ?? "");
                            }

                            // A null id together with a non-empty path means the walk ended at a
                            // folder that does not exist and was not created.
                            if (folderIdResult.Value == null && !string.IsNullOrEmpty(fields.FolderName))
                            {
                                context.Logger.LogWarning("The sub folder path could not be resolved");
                                return new ActionResult(StatusCodes.ResponseError, "The sub folder path could not be resolved");
                            }

                            var model = LoadDocument(fields);

                            // The resolved id is sent as Destination when it is a folder or
                            // workspace id, and as Cabinet otherwise.
                            if (CommonFunctions.IsFolderIdOrEnvId(folderIdResult.Value))
                                model.Destination = folderIdResult.Value;
                            else
                                model.Cabinet = folderIdResult.Value;

                            var uploadResult = await client.DocumentPostAsync(model, fileInfo, cancellationToken).ConfigureAwait(false);

                            if (!uploadResult.Success)
                            {
                                context.Logger.LogWarning(uploadResult.ErrorMessage);
                                return new ActionResult(uploadResult.ToStatusCode(), uploadResult.ErrorMessage);
                            }

                            // A missing DocId is recorded as "".
                            var documentId = uploadResult.Value.DocId ?? "";

                            context.Logger.LogDebug("Adding document reference: DocumentId=" + documentId);

                            // The same id is supplied for all three value arguments of the DOCID
                            // reference.
                            documentReferences.Add("DOCID", "Document ID", documentId, documentId, documentId, DocumentReferenceTypes.Document);

                            return new ActionResult(StatusCodes.Success, null);
                        }

                    // Replaces the contents of an existing document, then updates its metadata.
                    // The reference is added before the metadata update, so a metadata failure
                    // still returns an error even though the content has already been replaced.
                    case UploadMethods.ReplaceDocument:
                        {
                            if (string.IsNullOrEmpty(fields.ParentDocument))
                            {
                                context.Logger.LogWarning("A valid Parent Document is required to replace a Document");
                                return new ActionResult(
                                    StatusCodes.ResponseError,
                                    "A valid Parent Document is required to replace a Document");
                            }

                            var replaceRequest = new ChangeDocumentContentRequest
                            {
                                Extension = extension,
                            };

                            var replaceResult = await client
                                .DocumentContentsPutAsync(fields.ParentDocument, replaceRequest, fileInfo, cancellationToken)
                                .ConfigureAwait(false);

                            if (!replaceResult.Success)
                            {
                                context.Logger.LogWarning(replaceResult.ErrorMessage);
                                return new ActionResult(replaceResult.ToStatusCode(), replaceResult.ErrorMessage);
                            }

                            var documentId = fields.ParentDocument;

                            context.Logger.LogDebug("Adding document reference: DocumentId=" + documentId);

                            documentReferences.Add("DOCID", "Document ID", documentId, documentId, documentId, DocumentReferenceTypes.Document);

                            // Update the metadata
                            var updateDocInfo = LoadDocumentInfo(fields);
                            // The cast to object lets a string and a list share one `??`. The
                            // update runs when a Name is set, or else when custom attributes
                            // exist. For example, Name null with no profile gives null, and no
                            // update call is made.
                            var newAttributes = (object?)updateDocInfo.BodyModel?.Attributes?.Name ?? updateDocInfo.BodyModel?.CustomAttributes;

                            if (newAttributes != null)
                            {
                                context.Logger.LogDebug("Updating metadata: DocumentId=" + documentId);
                                var updateResult = await client.DocumentPutInfoAsync(fields.ParentDocument, updateDocInfo.QueryModel, updateDocInfo.BodyModel, cancellationToken).ConfigureAwait(false);

                                if (!updateResult.Success)
                                {
                                    context.Logger.LogWarning(updateResult.ErrorMessage);
                                    return new ActionResult(updateResult.ToStatusCode(), updateResult.ErrorMessage);
                                }
                            }

                            return new ActionResult(StatusCodes.Success, null);
                        }

                    // Checks the parent document out, uploads a new version and updates metadata,
                    // then checks it back in. The checkout must come first because the version
                    // request asks for CheckoutRequired.
                    case UploadMethods.CreateVersion:
                        {
                            if (string.IsNullOrEmpty(fields.ParentDocument))
                            {
                                context.Logger.LogWarning("A valid Parent Document is required to create a New Document Version");
                                return new ActionResult(
                                    StatusCodes.ResponseError,
                                    "A valid Parent Document is required to create a New Document Version");
                            }

                            // First need to check the doc out
                            var checkoutRequest = new DocumentCheckout
                            {
                                Id = fields.ParentDocument,
                                Comment = fields.CheckoutComment,
                            };

                            // The checkout comment is also used as the version description below.
                            var checkoutResult = await client.DocumentPostCheckoutAsync(checkoutRequest, cancellationToken).ConfigureAwait(false);

                            if (!checkoutResult.Success)
                            {
                                context.Logger.LogWarning(checkoutResult.ErrorMessage);
                                return new ActionResult(checkoutResult.ToStatusCode(), checkoutResult.ErrorMessage);
                            }

                            var verRequest = new DocumentNewVersionQuery
                            {
                                Extension = extension,
                                Official = true,
                                CheckoutRequired = true,
                            };

                            // The version name is one past the latest number reported by the
                            // checkout, for example latest 3 gives "V4".
                            var verBody = new DocumentNewVersionBody
                            {
                                VersionDescription = fields.CheckoutComment,
                                VersionName = $"V{checkoutResult.Value.LatestVersionNumber + 1}",
                            };

                            // Stays false until both the version upload and the metadata update
                            // succeed. The finally block uses it to decide whether to check the
                            // document back in.
                            var versionCompleted = false;

                            try
                            {
                                var newVerResult = await client.DocumentNewVersionPutAsync(fields.ParentDocument, verRequest, verBody, fileInfo, cancellationToken).ConfigureAwait(false);

                                if (!newVerResult.Success)
                                {
                                    context.Logger.LogWarning(newVerResult.ErrorMessage);
                                    return new ActionResult(newVerResult.ToStatusCode(), newVerResult.ErrorMessage);
                                }

                                // Update the metadata
                                var updateDocInfo = LoadDocumentInfo(fields);
                                var newAttributes = (object?)updateDocInfo.BodyModel?.Attributes?.Name ?? updateDocInfo.BodyModel?.CustomAttributes;

                                if (newAttributes != null)
                                {
                                    context.Logger.LogDebug("Updating metadata: DocumentId=" + fields.ParentDocument);
                                    var updateResult = await client.DocumentPutInfoAsync(fields.ParentDocument, updateDocInfo.QueryModel, updateDocInfo.BodyModel, cancellationToken).ConfigureAwait(false);

                                    if (!updateResult.Success)
                                    {
                                        context.Logger.LogWarning(updateResult.ErrorMessage);
                                        return new ActionResult(updateResult.ToStatusCode(), updateResult.ErrorMessage);
                                    }
                                }

                                // Set last, so any early return or exception above triggers the
                                // checkin in finally.
                                versionCompleted = true;
                            }
                            finally
                            {
                                // Checks the document in after a failed or aborted version so it
                                // is not left checked out. The call uses CancellationToken.None so
                                // that cancellation does not skip it, and its result is not
                                // inspected.
                                if (!versionCompleted)
                                    await client.DocumentPostCheckinAsync(new DocumentCheckin { Id = fields.ParentDocument }, CancellationToken.None).ConfigureAwait(false);
                            }

                            // Now check the doc back in
                            var checkinRequest = new DocumentCheckin
                            {
                                Id = fields.ParentDocument,
                            };

                            // The normal checkin after success uses the caller's token, and a
                            // failure here is reported even though the version already exists.
                            var checkinResult = await client.DocumentPostCheckinAsync(checkinRequest, cancellationToken).ConfigureAwait(false);

                            if (!checkinResult.Success)
                            {
                                context.Logger.LogWarning(checkinResult.ErrorMessage);
                                return new ActionResult(checkinResult.ToStatusCode(), checkinResult.ErrorMessage);
                            }

                            var documentId = fields.ParentDocument;

                            context.Logger.LogDebug("Adding document reference: DocumentId=" + documentId);

                            documentReferences.Add("DOCID", "Document ID", documentId, documentId, documentId, DocumentReferenceTypes.Document);

                            return new ActionResult(StatusCodes.Success, null);
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from any mode, including date parsing or a duplicate attribute
                // key, is logged with its stack and reported as ResponseError.
                context.Logger.LogWarning(ex, ex.Message);

                return new ActionResult(
                    StatusCodes.ResponseError,
                    "UploadDocumentAsync Ex: " + ex.Message);
            }
        }

        /// <summary>
        /// Walks a backslash-separated path one segment at a time, starting from containerId. Each
        /// round lists the folders directly inside the current container: folder contents for a
        /// folder or workspace id, top-level folders for a cabinet. It then moves to the entry
        /// whose name matches the segment, ignoring case. A missing segment is created when
        /// createMissingFolders is set, and otherwise the id becomes null. The result is the final
        /// id, which may be null, or the first failing client result converted to string.
        /// </summary>
        private async Task<ClientResult<string>> ResolveFolderIdAsync(
            IContext context,
            NetDocumentsClient client,
            string containerId,
            string subFolderPath,
            bool createMissingFolders)
        {
            // Path sections are separated using backslash characters
            if (!string.IsNullOrEmpty(subFolderPath))
            {
                // Trimming outer backslashes stops "\Clients\Acme\" from producing empty first and
                // last segments. It leaves ["Clients", "Acme"] after the split.
                subFolderPath = (subFolderPath ?? "").Trim('\\');

                // The queue is consumed front to back, so segments are resolved from the outermost
                // folder inward.
                var folderNames = new Queue<string>(subFolderPath.Split('\\'));

                // Resolve each folder in turn, starting from the parent container
                while (folderNames.Any())
                {
                    // Now look to see if the folder name already exists
                    List<DocumentModel>? contents = null;

                    if (CommonFunctions.IsFolderIdOrEnvId(containerId))
                    {
                        // List the contents of the folder
                        var getFolderContentsResult = client.ContainerContentsGetAsync(containerId, cancellationToken: CancellationToken.None).ConfigureAwait(false);

                        // Contents arrive page by page. Folders from every successful page are
                        // accumulated, and the first failed page ends the walk with that page's
                        // error.
                        await foreach (var folderResult in getFolderContentsResult)
                        {
                            if (folderResult.Success)
                            {
                                contents ??= [];
                                // Only entries with the "ndfld" extension are kept, so documents
                                // that share a folder's name are never matched.
                                contents.AddRange(folderResult.Value.Where(x => x.Attributes?.Ext == "ndfld"));
                            }
                            else
                            {
                                return folderResult.AsType<string>();
                            }
                        }
                    }
                    else
                    {
                        // Start the hierarchy at the cab level

                        // Get the cabinet info
                        var getCabinetResult = await client.CabinetInfoGetAsync(containerId, CancellationToken.None).ConfigureAwait(false);

                        // The cabinet info is looked up so the top-level listing uses the id it
                        // returns.
                        if (!getCabinetResult.Success)
                            return getCabinetResult.AsType<string>();

                        // List the top level folder contents for the cabinet
                        var getFolderContentsResult = client.CabinetTopLevelFolderGetAsync(getCabinetResult.Value.Id, cancellationToken: CancellationToken.None).ConfigureAwait(false);

                        await foreach (var folderResult in getFolderContentsResult)
                        {
                            if (folderResult.Success)
                            {
                                contents ??= [];
                                contents.AddRange(folderResult.Value.Where(x => x.Attributes?.Ext == "ndfld"));
                            }
                            else
                            {
                                return folderResult.AsType<string>();
                            }
                        }
                    }

                    // The segment is taken only after listing, so the listing always describes the
                    // container that the segment should sit in.
                    var currentFolderName = folderNames.Dequeue();

                    context.Logger.LogInformation("Looking for sub folder: " + currentFolderName);

                    // Matching uses the current culture and ignores case, so "clients" finds
                    // "Clients". If several entries match, the first one listed wins.
                    var currentFolder = contents?.FirstOrDefault(x => string.Equals(x?.Attributes?.Name, currentFolderName, StringComparison.CurrentCultureIgnoreCase));

                    // The id of the container just listed is kept so a missing folder can be
                    // created inside it.
                    var parentId = containerId;

                    containerId = currentFolder?.DocId;

                    // If a folder wasn't found, see if one needs to be created
                    if (containerId == null && createMissingFolders)
                    {
                        // Folder doesn't exist and in create missing mode so try to create it
                        var createRequest = new FolderCreate
                        {
                            Name = currentFolderName,
                        };

                        // A folder or workspace parent is sent as Parent, and anything else as
                        // Cabinet, mirroring the destination choice in the create path.
                        if (CommonFunctions.IsFolderIdOrEnvId(parentId))
                            createRequest.Parent = parentId;
                        else
                            createRequest.Cabinet = parentId;

                        var createResult = await client.FolderPostAsync(createRequest, cancellationToken: CancellationToken.None).ConfigureAwait(false);

                        if (!createResult.Success)
                            return createResult.AsType<string>();

                        // The new folder's id becomes the container for the next segment. A
                        // response without an id leaves it null.
                        containerId = createResult.Value?.Attributes?.Id;
                    }
                }
            }

            // Returns success even when the id is null. UploadDocumentAsync treats a null id with
            // a non-empty path as an unresolved path.
            return ClientResult.Ok(containerId);
        }
    }
}
