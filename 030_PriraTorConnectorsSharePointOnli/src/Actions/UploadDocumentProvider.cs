/*
 * Implements the SharePoint Online upload action. It declares the action's settings and built-in
 * fields, and finds extra metadata fields from a library content type and an optional document set
 * content type. It then uploads a file with metadata, permissions, a retention label and
 * workflows. UploadDocumentAsync opens a connection and sorts each non-blank field into a bucket:
 * folder, content type, document set, ACL, workflow or plain metadata. It then resolves the
 * library and folder, creates missing folders or document sets, uploads, applies the label and
 * starts workflows in that order. If a step after the upload fails, the uploaded document is
 * deleted unless the client reports it should be kept.
 */
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.SharePointOnline.Client;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.SharePointOnline.Actions.Upload;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.SharePointOnline.Actions;

/// <summary>
/// Keeps no state between calls apart from the injected connector and read-only arrays. Each public
/// method opens its own connection through _connector, so calls do not depend on each other.
/// </summary>
internal class UploadDocumentProvider : IUpload
{
    /// <summary>
    /// These built-in field names are matched exactly and case-sensitively by the switch in
    /// UploadDocumentAsync. Renaming one stops existing field sets from being recognised.
    /// </summary>
    private const string Folder = "Folder";
    private const string DocumentToReplace = "DocumentToReplace";
    private const string DocumentSet = "DocumentSet";
    private const string DocumentSetContentType = "Document Set Content Type";
    private const string ContentType = "ContentType";
    private const string Title = "Title";

    /// <summary>
    /// DocumentAcl is matched by prefix with StartsWith, so any field whose name begins with it
    /// also adds permissions. RetentionLabel is matched by exact name.
    /// </summary>
    private const string DocumentAcl = "Document ACL";
    private const string RetentionLabel = "Retention Label";

    /// <summary>
    /// Name of field in existing connectors, therefore must not be changed
    /// </summary>
    private const string RunWorkflow = "RunWorkflow";

    /// <summary>
    /// Used both to build workflow field names and to split them back into key queues in
    /// ParseWorkflowFields, so the two must use the same character.
    /// </summary>
    private const char FieldNameDelimiter = ':';
    /// <summary>
    /// Marks a metadata field meant for the document set rather than the document.
    /// GetCustomUploadFieldsAsync adds fields with it, and UploadDocumentAsync routes them to
    /// document set creation. FormatUploadTargetFields strips it, so 'DocumentSet:Fields:Project'
    /// is written to column 'Project'.
    /// </summary>
    private const string DocumentSetFieldPrefix = "DocumentSet:Fields:";
    /// <summary>
    /// Setting keys shared by SettingDefinitions and LoadSettings; the indexer lookups in
    /// LoadSettings depend on these names matching.
    /// </summary>
    private const string CreateMissingFolders = "CreateMissingFolders";
    private const string NamingConflictAction = "NamingConflictAction";
    private const string BypassDocumentUpload = "BypassDocumentUpload";

    /// <summary>
    /// What to do when a document already exists in the target library with the same name.
    /// </summary>
    private static readonly string[] _namingConflictActions = new[]
    {
        NamingConflictActionNewVersion,
        NamingConflictActionAbortUpload
    };

    /// <summary>
    /// These are compile-time constants, so the static array above can use them even though they
    /// are declared after it. They are also the exact strings that NamingConflictActionFromName
    /// maps back to enum values.
    /// </summary>
    private const string NamingConflictActionNewVersion = "New Version";
    private const string NamingConflictActionAbortUpload = "Abort Upload";

    private readonly Connector _connector;

    /// <summary>
    /// Offered as selectable types for user-entered field names and for workflow initiation
    /// parameter values.
    /// </summary>
    private readonly string[] _allFieldTypes = SpHelper.AllDataTypes;
    private readonly string[] _textFieldTypes = new[] { "Text" };
    /// <summary>
    /// Any content type column whose internal Name matches one of these, ignoring case, is never
    /// offered as a custom field.
    /// </summary>
    private readonly string[] _reservedColumns = new[] { ContentType, "SelectFilename", "FileLeafRef", Title, "Created", "Modified", "Created By", "Modified By", "_dlc_DocId", "_dlc_DocIdUrl", "_dlc_DocIdPersistId" };

    public UploadDocumentProvider(Connector connector)
    {
        _connector = connector;
    }

    /// <summary>
    /// Registers the three upload settings under the key constants that LoadSettings later reads.
    /// New Version is the default conflict action, and the list offers only the two values in
    /// _namingConflictActions.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings uploadSettings)
    {
        uploadSettings.AddCheckBoxSetting(CreateMissingFolders, "Create Missing Folders",
            "Uncheck this option to prevent upload from creating missing sub folders", "true",
            "false", true);
        uploadSettings.AddListSetting(NamingConflictAction, "Naming Conflict Action",
            "Select the action to use for document naming conflicts. Use New Version to upload a new version to the existing document, or Abort Upload to abort the upload and show an error", NamingConflictActionNewVersion,
            _namingConflictActions);
        uploadSettings.AddCheckBoxSetting(BypassDocumentUpload, "Bypass Document Upload",
            "Check this option to only upload Document Set Metadata only", "true",
            "false", false);
        return true;
    }

    /// <summary>
    /// Builds the typed settings object for one upload call. An unknown conflict action name throws
    /// here, and UploadDocumentAsync's general catch turns that into a Fail result.
    /// </summary>
    private static UploadDocumentProviderSettings LoadSettings(ISettings actionSettings)
    {
        return new UploadDocumentProviderSettings
        {
            CreateMissingFolders = actionSettings[CreateMissingFolders].Checked,
            NamingConflictAction = NamingConflictActionFromName(actionSettings[NamingConflictAction].Value),
            BypassDocumentUpload = actionSettings[BypassDocumentUpload].Checked
        };
    }

    private static NamingConflictActions NamingConflictActionFromName(string namingConflictAction)
    {
        // The comparison is exact and case-sensitive, so a stored value such as 'new version' is
        // rejected with an ArgumentException.
        return namingConflictAction switch
        {
            NamingConflictActionAbortUpload => NamingConflictActions.AbortUpload,
            NamingConflictActionNewVersion => NamingConflictActions.NewVersion,
            _ => throw new ArgumentException($"Naming conflict action name '{namingConflictAction}' is not valid")
        };
    }

    /// <summary>
    /// Declares the fixed fields every upload action offers. AllowArbitraryFieldNameEntry lets
    /// users add other names, which UploadDocumentAsync treats as plain metadata unless they start
    /// with a workflow, ACL or document set prefix.
    /// </summary>
    public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
    {
        uploadFieldSet.AvailableFieldTypes = _allFieldTypes;
        uploadFieldSet.AllowArbitraryFieldNameEntry = true;
        // Folder is the only built-in field marked as required; every other field may be left
        // empty and is then skipped during upload.
        uploadFieldSet.AddField(Folder, "", false, _textFieldTypes, _textFieldTypes[0], 0, 0, ValueRequiredTypes.Required);
        uploadFieldSet.AddField(DocumentToReplace, "", false, _textFieldTypes, _textFieldTypes[0], 0, 0);
        uploadFieldSet.AddField(DocumentSet, "", false, _textFieldTypes, _textFieldTypes[0], 255, 0);
        uploadFieldSet.AddField(DocumentSetContentType, "", false, _textFieldTypes, _textFieldTypes[0], 255, 0);
        uploadFieldSet.AddField(ContentType, "", false, _textFieldTypes, _textFieldTypes[0], 255, 0);
        uploadFieldSet.AddField(Title, "", false, _textFieldTypes, _textFieldTypes[0], 255, 0);
        uploadFieldSet.AddField(DocumentAcl, "", false, _textFieldTypes, _textFieldTypes[0], 0, 0);
        uploadFieldSet.AddField(RetentionLabel, string.Empty, false, _textFieldTypes, _textFieldTypes[0], 0, 0);
        uploadFieldSet.AddField(RunWorkflow, "", false, _textFieldTypes, _textFieldTypes[0], 255, 0);

        // Template fields for the first workflow and its first initiation parameter. Users can add
        // more by entering names with higher bracketed numbers, which ParseWorkflowFields groups
        // by their first segment.
        uploadFieldSet.AddField(BuildUploadFieldName("Workflow[1]", WorkflowFields.Name.GetDescription()), "", false, _textFieldTypes, _textFieldTypes[0], 255, 255);
        uploadFieldSet.AddField(BuildUploadFieldName("Workflow[1]", WorkflowFields.Type.GetDescription()), "", false, _textFieldTypes, _textFieldTypes[0], 255, 255);
        uploadFieldSet.AddField(BuildUploadFieldName("Workflow[1]", WorkflowFields.Version.GetDescription()), "", false, _textFieldTypes, _textFieldTypes[0], 255, 255);

        uploadFieldSet.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", InitiationParameterFields.Name.GetDescription()), "", false, _textFieldTypes, _textFieldTypes[0], 255, 255);
        // The initiation parameter value accepts any field type, unlike the other workflow parts,
        // which are text only.
        uploadFieldSet.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", InitiationParameterFields.Value.GetDescription()), "", false, _allFieldTypes, "Text", 0, 0, ValueRequiredTypes.NotRequired);

        return Task.FromResult(new ActionResult(StatusCodes.Success));
    }

    /// <summary>
    /// Joins the parts with the ':' delimiter. For example, ("Workflow[1]", "Initiation
    /// Parameter[1]", x) gives "Workflow[1]:Initiation Parameter[1]:x".
    /// </summary>
    private static string BuildUploadFieldName(params string[] parts) => string.Join(FieldNameDelimiter.ToString(), parts);

    /// <summary>
    /// Finds metadata fields for the chosen library and content type by reading its columns and
    /// adding each usable one to customFields. It then repeats this for the document set content
    /// type under a prefixed name. Fields that are already present are left unchanged, so running
    /// this again does not duplicate them.
    /// </summary>
    public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
    {
        try
        {
            var (createConnectionStatus, connection, createConnectionErrorMessage) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (createConnectionStatus != StatusCodes.Success)
                return Task.FromResult(new ActionResult(createConnectionStatus, createConnectionErrorMessage));

            var documentLibraryFieldValue = currentFieldSet.Fields[Folder].Value;
            var contentTypeFieldValue = currentFieldSet.Fields[ContentType].Value;

            // Folder and ContentType must already hold a literal value, because they are needed to
            // look up the library's content types. An empty or whitespace value returns Fail
            // without touching customFields.
            if (string.IsNullOrWhiteSpace(documentLibraryFieldValue) || string.IsNullOrWhiteSpace(contentTypeFieldValue))
            {
                context.Logger.LogWarning("The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                return Task.FromResult(new ActionResult(StatusCodes.Fail, "The Folder and Content Type fields must contain a static value before auto-populating fields will work."));
            }

            var contentTypeCollection = connection.GetContentTypes(documentLibraryFieldValue);

            // When the named content type is not in the library, nothing is added and Fail is
            // returned.
            var target = contentTypeCollection.Find(contentTypeFieldValue);
            if (target == null)
            {
                context.Logger.LogWarning($"Could not find content type '{contentTypeFieldValue}'.");
                return Task.FromResult(new ActionResult(StatusCodes.Fail, $"Could not find content type '{contentTypeFieldValue}'."));
            }

            foreach (var column in target.Columns)
            {
                // Columns are filtered in a fixed order: reserved names first, then hidden
                // columns, then unsupported types. Each skipped column is only logged.
                if (_reservedColumns.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                {
                    context.Logger.LogInformation($"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                    continue;
                }
                if (column.IsHidden)
                {
                    context.Logger.LogInformation($"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                    continue;
                }
                if (column.IsUnsupportedType)
                {
                    context.Logger.LogInformation($"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                    continue;
                }

                context.Logger.LogInformation($"Adding field '{column.DisplayName}', type '{column.SharePointType}'");

                // A discovered field offers exactly one type, the column's plugin type. It is
                // marked required only when the SharePoint column is required.
                var dataTypes = new[] { column.PluginType };
                var couldBeRequired = column.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.NotRequired;
                if (!customFields.Contains(column.Name))
                    customFields.AddField(column.Name, column.DefaultValue, column.HasDefaultValue, dataTypes, column.PluginType, column.MaxLength, column.MaxLength, couldBeRequired);
            }

            // Attempt to include fields from the document set content type. Only take the fields that don't already exist as part of the document content type above.
            var documentSetContentType = currentFieldSet.Fields[DocumentSetContentType].Value;
            // If no document set content type is given or none is found, this step is skipped
            // silently and the method still succeeds.
            var documentSetContentTypeInfo = contentTypeCollection.Find(documentSetContentType);
            if (documentSetContentTypeInfo != null)
            {
                foreach (var column in documentSetContentTypeInfo.Columns)
                {
                    if (_reservedColumns.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                    {
                        context.Logger.LogInformation($"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                        continue;
                    }
                    if (column.IsHidden)
                    {
                        context.Logger.LogInformation($"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                        continue;
                    }
                    if (column.IsUnsupportedType)
                    {
                        context.Logger.LogInformation($"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                        continue;
                    }

                    context.Logger.LogInformation($"Adding field '{column.DisplayName}', type '{column.SharePointType}'");

                    var dataTypes = new[] { column.PluginType };
                    var couldBeRequired = column.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.NotRequired;
                    // Document set columns are added under the prefix. A column named 'Project'
                    // becomes 'DocumentSet:Fields:Project', so it can sit beside a document column
                    // of the same name.
                    var docSetfieldName = DocumentSetFieldPrefix + column.Name;
                    if (!customFields.Contains(docSetfieldName))
                        customFields.AddField(docSetfieldName, column.DefaultValue, column.HasDefaultValue, dataTypes, column.PluginType, column.MaxLength, column.MaxLength, couldBeRequired);
                }
            }

            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }
        catch (ConnectionException ex)
        {
            // Connection errors keep their own status code and message and are not logged here.
            // Any other exception is logged and reported as Fail with the method name prefixed.
            return Task.FromResult(new ActionResult(ex.StatusCode, ex.Message));
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return Task.FromResult(new ActionResult(StatusCodes.Fail, "GetCustomUploadFieldsAsync Ex: " + ex.Message));
        }
    }

    /// <summary>
    /// Performs the upload in stages. It classifies the fields, qualifies the target URL and finds
    /// the library, then decides whether the path names a folder or an existing document. It
    /// creates the folder or document set if needed, then uploads, applies the label and starts
    /// workflows. Each stage returns early on failure. After a successful upload, a failure in a
    /// later stage collects its error and may delete the document.
    /// </summary>
    public Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
    {
        try
        {
            var (createConnectionStatus, connection, createConnectionErrorMessage) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (createConnectionStatus != StatusCodes.Success)
                return Task.FromResult(new ActionResult(createConnectionStatus, createConnectionErrorMessage));

            // Loaded before the fields are parsed, so an invalid conflict action setting fails the
            // call before any SharePoint change is made.
            var settings = LoadSettings(uploadSettings);

            // Parse fields
            var documentFolder = "";
            var targetContentType = "";
            var documentSet = "";
            var documentSetContentType = "";
            var isDocumentSetUpload = false;
            // fields applicable only if targeting a default SharePoint name/CT, not user defined ones
            var docAccessItems = new List<DocumentPermission>();
            var nonWorkflowFields = new List<ITargetField>();
            var documentSetMetadataFields = new List<ITargetField>();
            // Overwrite is the default. Only a non-empty DocumentToReplace field switches the call
            // to Update.
            var documentUploadMethod = DocumentUploadMethods.Overwrite;

            // Stays null unless a Retention Label field has a value; only then is a label applied
            // after the upload.
            RetentionLabel retentionLabel = null; 

            var targetWorkflowFields = new List<ITargetField>();
            var workflows = new List<Workflow>();

            // Parse field-by-field
            foreach (var field in uploadFieldSet.Fields)
            {
                // Empty or whitespace values are dropped before classification, so a blank
                // built-in field has the same effect as a missing one.
                if (string.IsNullOrWhiteSpace(field.Value))
                    continue;
                switch (field.Name)
                {
                    // Folder and DocumentToReplace both write the target path and the upload
                    // method. Whichever of the two comes later in the field set decides the
                    // outcome.
                    case Folder:
                        documentFolder = field.Value;
                        documentUploadMethod = DocumentUploadMethods.Overwrite;
                        break;
                    case DocumentToReplace:
                        documentFolder = field.Value;
                        documentUploadMethod = DocumentUploadMethods.Update;
                        break;
                    // Any non-blank DocumentSet value turns on document set handling. That
                    // handling only takes effect later if the target path is treated as a folder.
                    case DocumentSet:
                        documentSet = field.Value;
                        isDocumentSetUpload = true;
                        break;
                    case DocumentSetContentType:
                        documentSetContentType = field.Value;
                        break;
                    case ContentType:
                        targetContentType = field.Value;
                        break;
                    case RetentionLabel:
                        if (string.IsNullOrEmpty(field.Value))
                            continue;

                        context.Logger.LogInformation("Parsing field '{FieldName}' = '{FieldValue}'", field.Name, field.Value);
                        retentionLabel = new RetentionLabel(field.Value);
                        break;
                    // The legacy single-field workflow format is parsed here. Its workflows are
                    // added to the list before the structured Workflow[n] fields, so they start
                    // first.
                    case RunWorkflow:
                        context.Logger.LogInformation("Parsing legacy workflow field");
                        workflows.AddRange(ParseRunWorkflowFieldValue(field.Value, context.Logger));
                        break;
                    default:
                        // The prefix checks run in this order: workflow, then ACL, then document
                        // set, then plain metadata. A field name is routed by the first check it
                        // matches.
                        if (field.Name.StartsWith("Workflow[", StringComparison.CurrentCultureIgnoreCase))
                            // Workflow field
                            targetWorkflowFields.Add(field);
                        else if (field.Name.StartsWith(DocumentAcl))
                        {
                            context.Logger.LogInformation($"Extracting permission items from field: {field.Name}");

                            // ACLS
                            var aclItems = ExtractDocumentPermissionsFromString(field.Value);
                            docAccessItems.AddRange(aclItems);
                        }
                        else if(field.Name.StartsWith(DocumentSetFieldPrefix, StringComparison.CurrentCultureIgnoreCase))
                        {
                            documentSetMetadataFields.Add(field);
                        }    
                        else
                            // other field
                            nonWorkflowFields.Add(field);
                        break;
                }
            }

            context.Logger.LogInformation("Parsing workflow upload fields");
            // Structured workflow fields are grouped and parsed only after all fields have been
            // seen, because one workflow can be spread across several fields.
            workflows.AddRange(ParseWorkflowFields(targetWorkflowFields, context.Logger));

            // Process rendered upload fields

            // Ensure path is qualified with site url (passed in by Core, but can't be assumed)
            if (!Regex.IsMatch(documentFolder.ToLower(), "^https?://"))
                documentFolder = SpHelper.UrlJoin(connection.SiteUrl, documentFolder);
            // A relative path such as 'Shared Documents/Reports' is first joined to the
            // connection's site URL, so this Uri is built from an absolute address.
            var targetUri = new Uri(documentFolder);

            // The library is found from the full URL. If no library matches, the call fails before
            // any folder or document is created.
            var documentLibrary = connection.DocumentLibraryFromUrl(targetUri.AbsoluteUri);
            if (documentLibrary is null)
            {
                context.Logger.LogWarning($"Could not find a document library containing folder '{documentFolder}'");
                return Task.FromResult(new ActionResult(StatusCodes.Fail, $"Could not find a document library containing folder '{documentFolder}'"));
            }
            context.Logger.LogDebug($"Document library ID is '{documentLibrary.Id}'");

            // Do we want a new version of an existing document?
            // ; then prepare to update instead of overwrite,
            // ; or look for a file url on the end of the target folder
            string baseFolder;
            bool isTargetingFolder, isHavingDocument;
            // Three cases are handled. In Update, the path names a document, so its parent is the
            // base folder and the path itself is the upload target whether or not the document
            // exists. If a document already exists at the path, it is handled the same way.
            // Otherwise the path is a folder, and the file name is appended later.
            if (documentUploadMethod == DocumentUploadMethods.Update)
            {
                // Everything before the last '/' is kept. For example, '.../Docs/a.pdf' gives
                // '.../Docs'.
                baseFolder = documentFolder[..documentFolder.LastIndexOf('/')];
                isTargetingFolder = true;
                isHavingDocument = connection.TryGetDocumentInfo(documentLibrary.Id, documentFolder, out var exisitingFile); // Does a document with that name exist already
            }
            else if (connection.TryGetDocumentInfo(documentLibrary.Id, documentFolder, out var exisitingFile))
            {
                baseFolder = documentFolder[..documentFolder.LastIndexOf('/')];
                isTargetingFolder = true;
                isHavingDocument = true;
            }
            // and point to the specified path up to the last part
            else
            {
                // The path is taken as a folder: it may be created below, and the uploaded file's
                // own name is appended to it.
                baseFolder = documentFolder;
                isTargetingFolder = false;
                isHavingDocument = false;
            }

            // Ensure the document folder exists
            if (!isTargetingFolder || !isHavingDocument)
            {
                // baseFolder is checked and created. For a replace target that does not exist yet,
                // that is its containing folder, not the document path.
                var folderResult = EnsureDocumentFolder(context, connection, baseFolder, settings.CreateMissingFolders);
                // The folder step is skipped only when the path points at a document that exists.
                // With Bypass on, the checked folder URL is reported as a reference so the caller
                // still gets a result.
                if (folderResult.Status == StatusCodes.Success)
                {
                    if (settings.BypassDocumentUpload)
                    {
                        documentReferences.Add("DOCFOLDERID", "Document Folder URL", baseFolder, baseFolder, baseFolder,
                                               DocumentReferenceTypes.Url);
                    }
                }
                else
                    return Task.FromResult(folderResult);

                // If this is to be a doc set, append the doc set name to the folder path and ensure it's created too
                if (isDocumentSetUpload && !isTargetingFolder)
                {
                    // The document set is created as a subfolder named after the DocumentSet
                    // value. baseFolder then points inside it, so a later file upload lands in the
                    // set.
                    baseFolder = SpHelper.UrlJoin(baseFolder, documentSet);
                    var docSetResult = EnsureDocumentSet(context, connection, baseFolder, documentSet, documentSetContentType, documentSetMetadataFields);
                    if (docSetResult.Status == StatusCodes.Success)
                    {
                        if (settings.BypassDocumentUpload)
                        {
                            documentReferences.Add("DOCSETID", "Document Set URL", baseFolder, baseFolder, baseFolder,
                                                   DocumentReferenceTypes.Url);
                        }
                    }
                    else
                        return Task.FromResult(docSetResult);
                }
            }

            // With Bypass on, nothing is uploaded and no label or workflow is applied. The call
            // returns Success after the folder and document set steps. If the path named an
            // existing document, no reference is added.
            if (!settings.BypassDocumentUpload)
            {
                // Only in the folder case is a file name needed. When the path names a document,
                // that path is reused as the upload target.
                if (!isTargetingFolder)
                {
                    // Determine the upload document name to use
                    // Always take the base from the provided filename as this may have been naming fields appended (not required for existing files)
                    string fileName = fileInfo.Name;
                    // The name comes from the incoming file and is checked before building the
                    // URL. An invalid name fails the call after any folders or document sets have
                    // already been created.
                    if (!SpHelper.IsDocumentNameValid(fileName))
                    {
                        context.Logger.LogWarning("Unable to upload document. The name must not include characters: # % & * : < > ? \\ / {{ | }} ~");
                        return Task.FromResult(new ActionResult(StatusCodes.Fail, $"Unable to upload document. The name must not include characters: # % & * : < > ? \\ / {{ | }} ~"));
                    }

                    // From here on, documentFolder holds the full document URL used for the
                    // conflict check, the upload and any cleanup deletion.
                    documentFolder = SpHelper.UrlJoin(baseFolder, fileName);
                    context.Logger.LogDebug($"Using document url '{documentFolder}'");
                }

                // Check if we need to stop the upload due to a naming conflict
                if (settings.NamingConflictAction == NamingConflictActions.AbortUpload && connection.TryGetDocumentInfo(documentLibrary.Id, documentFolder, out var naCFile))
                {
                    // Reached only when the setting is Abort Upload and a document exists at the
                    // target URL. This means an Abort Upload setting always fails when the target
                    // path itself names an existing document.
                    context.Logger.LogWarning($"Cannot upload to {documentFolder}, a document already exists with the same name");
                    return Task.FromResult(new ActionResult(StatusCodes.Fail, $"Cannot upload to {documentFolder}, a document already exists with the same name"));
                }

                // Extract the fields we need for upload
                if (!FormatUploadTargetFields(context, nonWorkflowFields, out var fields, out var fieldUpdateErrorMessage))
                {
                    context.Logger.LogWarning("Unable to format upload fields. Exiting upload");
                    return Task.FromResult(new ActionResult(StatusCodes.Fail, fieldUpdateErrorMessage));
                }

                // Apply upload options and set list field values        
                var options = new UploadDocumentOptions
                {
                    ContentType = targetContentType,
                    Fields = fields,
                    Permissions = docAccessItems
                };

                // Workflows to run
                var workflowErrors = new List<string>();

                // Upload
                var fileContent = new FileContent(fileInfo.Name, fileInfo.Length, fileInfo.Stream);
                // The upload method is passed through, so Update modifies the named document and
                // Overwrite writes to the computed URL. keepOnFailure comes from the client and
                // decides below whether a failed attempt is cleaned up.
                var result = connection.UploadDocument(fileContent, documentFolder, options, documentUploadMethod, out var documentInfo, out var keepOnFailure, out var uploadErrorMessage);
                if (!result)
                {
                    workflowErrors.Add(uploadErrorMessage);
                }

                // Each later stage runs only if every earlier one succeeded. The label is applied
                // only after a successful upload, and a label failure sets result false so no
                // workflow starts.
                if (result)
                {
                    if(retentionLabel != null)
                    {
                        var applyLabelResult = connection.SetRetentionLabel(documentInfo, retentionLabel);
                        if(!applyLabelResult.Succeeded)
                        {
                            workflowErrors.Add("Apply retention label failed. Error=" + applyLabelResult.ErrorMessage);
                            result = false;
                        }
                    }
                }

                // Start any defined workflows
                if (result)
                {
                    // Workflows run in list order, and the loop stops at the first one that fails.
                    // Later workflows are not attempted, and only that one error is recorded.
                    for (var i = 0; result && i < workflows.Count; ++i)
                    {
                        result = StartWorkflow(context, connection, workflows[i], documentInfo, targetContentType, out var singleWorkflowError);

                        if (!result)
                            workflowErrors.Add(singleWorkflowError);
                    }
                }

                // if upload AND workflows succeeded OR ((upload OR workflows) failed, delete the offending piece of work is allowed
                if (result) // all went perfect: exit success
                {
                    // On full success, the document URL is returned as the reference that callers
                    // see.
                    documentReferences.Add("DOCID", "Document URL", documentInfo.Url, documentInfo.Url, documentInfo.Url, DocumentReferenceTypes.DocumentUrl);
                    return Task.FromResult(new ActionResult(StatusCodes.Success));
                }

                // On any failure, the document at documentFolder is deleted unless the client
                // asked to keep it. A failed delete adds its own message to the error list.
                if (!keepOnFailure)
                {
                    if (!connection.DeleteDocument(documentFolder, out var deleteErrorMessage))
                        workflowErrors.Add(deleteErrorMessage);
                }

                // Every collected message is returned together: the upload, label or workflow
                // error, plus any delete error.
                return Task.FromResult(new ActionResult(StatusCodes.Fail, workflowErrors));
            }

            // Reached only when Bypass is on and the folder steps succeeded.
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }
        catch (ConnectionException ex)
        {
            return Task.FromResult(new ActionResult(ex.StatusCode, ex.Message));
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return Task.FromResult(new ActionResult(StatusCodes.Fail, "UploadDocumentAsync Ex: " + ex.Message));
        }
    }

    /// <summary>
    /// Creates the document set only if nothing exists at its URL. An existing set is accepted as
    /// it is, and its metadata is neither checked nor updated.
    /// </summary>
    private ActionResult EnsureDocumentSet(IContext context, SharePointClient connection, string documentSetUrl, string documentSet, string documentSetContentType, List<ITargetField> documentSetMetadataFields)
    {
        var setExists = connection.DocumentFolderExists(documentSetUrl);
        if (!setExists)
        {
            // create the set if it doesn't exist, set the content type to that specified or the default Document Set content type
            context.Logger.LogInformation($"Creating DocumentSet: Url='{documentSetUrl}', ContentType='{documentSetContentType}'");

            // Document set metadata is formatted in the same way as document metadata. A bad date
            // in any prefixed field fails creation before any request is sent.
            if (!FormatUploadTargetFields(context, documentSetMetadataFields, out var fields, out var fieldUpdateErrorMessage))
            {
                context.Logger.LogWarning("Unable to format upload fields. Exiting upload");
                return new ActionResult(StatusCodes.Fail, fieldUpdateErrorMessage);
            }

            // The content type string is passed through as given. The connection decides what to
            // do when it is empty.
            var result = connection.CreateDocumentSet(documentSetUrl, documentSetContentType, fields);
            if (!result)
            {
                context.Logger.LogWarning($"Could not create/verify the destination documentset: '{documentSetUrl}'");
                return new ActionResult(StatusCodes.Fail, $"Could not create/verify the destination documentset: '{documentSetUrl}'");
            }

            context.Logger.LogInformation("DocumentSet creation succeeded.");
        }
        return new ActionResult(StatusCodes.Success);
    }

    /// <summary>
    /// Succeeds at once if the folder exists. Otherwise it fails unless creating missing folders is
    /// enabled, in which case it creates the path and fails only if creation fails.
    /// </summary>
    private ActionResult EnsureDocumentFolder(IContext context, SharePointClient connection, string targetUrl, bool createMissingFolders)
    {
        var folderExists = connection.DocumentFolderExists(targetUrl);
        if (!folderExists)
        {
            if (!createMissingFolders)
            {
                context.Logger.LogWarning($"SharePoint folder does not exist: '{targetUrl}'");
                return new ActionResult(StatusCodes.Fail, $"SharePoint folder does not exist: '{targetUrl}'");
            }

            context.Logger.LogInformation($"Creating folder '{targetUrl}'");
            var result = connection.CreateFolders(targetUrl);
            if (!result)
            {
                context.Logger.LogWarning($"Could not create/verify the destination folder: '{targetUrl}'");
                return new ActionResult(StatusCodes.Fail, $"Could not create/verify the destination folder: '{targetUrl}'");
            }

            context.Logger.LogInformation("Folder creation succeeded.");
        }

        return new ActionResult(StatusCodes.Success);
    }

    /// <summary>
    /// Builds the workflow request from the parsed field values and picks the 2010 or 2013 start
    /// call. It returns false with a message instead of throwing, so the caller can collect the
    /// error and clean up.
    /// </summary>
    private bool StartWorkflow(IContext context, SharePointClient connection, Workflow workflow, SpFile documentInfo, string contentType, out string errorMessage)
    {
        var workflowName = "";
        errorMessage = null;

        try
        {
            if (workflow.FieldValues.ContainsKey(WorkflowFields.Name))
                workflowName = (string)workflow.FieldValues[WorkflowFields.Name];
            // A workflow without a name counts as a success and does nothing. Empty workflow
            // groups therefore do not block the upload.
            if (string.IsNullOrEmpty(workflowName))
            {
                context.Logger.LogDebug("Skipping workflow, no name was supplied");
                return true;
            }

            // Determine the type of workflow to run
            var workflowType = WorkflowAssociationTypes.List;
            // The type defaults to List when it is missing, empty or cannot be parsed. An
            // unparseable value is logged and does not fail the workflow.
            if (workflow.FieldValues.ContainsKey(WorkflowFields.Type))
            {
                // Check whether the workflow has an explicitly specified type (else will be List)
                var uploadFieldValue = (string)workflow.FieldValues[WorkflowFields.Type];
                if (!string.IsNullOrEmpty(uploadFieldValue))
                {
                    // Specified type, so try parse and select
                    if (!EnumUtil.TryGetValue(uploadFieldValue, out workflowType))
                    {
                        context.Logger.LogWarning($"Unable to parse workflow type '{uploadFieldValue}', defaulting to '{WorkflowAssociationTypes.List}'");
                        workflowType = WorkflowAssociationTypes.List;
                    }
                }
            }

            // Only a Version of '2013', ignoring case, selects the 2013 runner. A missing, null or
            // any other value uses the 2010 call.
            var runnerIsSp2010 = true;
            if (workflow.FieldValues.ContainsKey(WorkflowFields.Version))
                runnerIsSp2010 = !string.Equals(((string)workflow.FieldValues[WorkflowFields.Version]) ?? string.Empty, "2013", StringComparison.CurrentCultureIgnoreCase);

            var initiationParameters = new Dictionary<string, object>();
            if (workflow.InitiationParameters != null)
            {
                foreach (var initParams in workflow.InitiationParameters)
                {
                    var fieldName = "";
                    object fieldValue = null;
                    if (initParams.FieldValues.ContainsKey(InitiationParameterFields.Name))
                        fieldName = (string)initParams.FieldValues[InitiationParameterFields.Name];
                    if (initParams.FieldValues.ContainsKey(InitiationParameterFields.Value))
                        fieldValue = initParams.FieldValues[InitiationParameterFields.Value];

                    // A parameter is passed only if it has a non-blank name and a non-null value.
                    // Two parameters with the same name make Dictionary.Add throw, and the catch
                    // below reports that as a failed start.
                    if (!string.IsNullOrWhiteSpace(fieldName) && fieldValue != null)
                    {
                        context.Logger.LogInformation($"Adding workflow initiation parameter '{fieldName}' = '{fieldValue}'");
                        initiationParameters.Add(fieldName, fieldValue);
                    }
                }
            }

            // Both branches pass the same document, type, name, content type and parameters; only
            // the client call and message text differ.
            if (runnerIsSp2010)
            {
                context.Logger.LogDebug("Attempting start SP 2010 workflow: " + workflowName);

                if (!connection.StartSp2010Workflow(documentInfo, workflowType, workflowName, contentType, initiationParameters, out var spErr))
                {
                    errorMessage = "Start 2010 workflow '" + workflowName + "' failed.\n\nError = " + spErr;
                    return false;
                }
            }
            else
            {
                context.Logger.LogDebug("Attempting start SP 2013 workflow: " + workflowName);

                if (!connection.StartSp2013Workflow(documentInfo, workflowType, workflowName, contentType, initiationParameters, out var spErr))
                {
                    errorMessage = "Start 2013 workflow '" + workflowName + "' failed.\n\nError = " + spErr;
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            errorMessage = "Start workflow '" + workflowName + "' failed. Error = " + ex.Message;
            return false;
        }
    }

    /// <summary>
    /// Turns target fields into metadata entries in field order and skips ignored fields. It stops
    /// at the first field that fails to format and returns that exception's message, leaving
    /// formattedFields only partly filled.
    /// </summary>
    private bool FormatUploadTargetFields(IContext context, IEnumerable<ITargetField> uploadFields, out List<MetadataField> formattedFields, out string errorMessage)
    {
        formattedFields = new List<MetadataField>();

        foreach (var field in uploadFields)
        {
            if (field.IsIgnored)
                continue;

            try
            {
                // Extract a formatted value for specific types
                var spFieldName = field.Name;
                if(spFieldName.StartsWith(DocumentSetFieldPrefix, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The document set prefix is removed so the entry names the real SharePoint
                    // column. Fields without the prefix keep their name as given.
                    spFieldName = spFieldName.Replace(DocumentSetFieldPrefix, "");
                }

                var fieldValueString = FormatUploadFieldValue(field);

                context.Logger.LogDebug($"Adding metadata field: Name='{spFieldName}'; FormattedValue='{fieldValueString}'");
                formattedFields.Add(new MetadataField(spFieldName, field.SelectedType, fieldValueString));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                errorMessage = ex.Message;
                return false;
            }
        }

        errorMessage = null;
        return true;
    }

    /// <summary>
    /// Only Date and Date &amp; Time values are reformatted. Any other type, and any null or empty
    /// value, is returned unchanged.
    /// </summary>
    private static string FormatUploadFieldValue(ITargetField uploadField)
    {
        var fieldValueString = uploadField.Value;
        if (!string.IsNullOrEmpty(fieldValueString))
        {
            if (uploadField.SelectedType == "Date" || uploadField.SelectedType == "Date & Time")
            {
                // DateTime.TryParse reads the value with the current culture. The "s" format then
                // writes a sortable yyyy-MM-ddTHH:mm:ss string with no time zone. A value that
                // cannot be parsed throws, and the callers turn that into a failure.
                if (DateTime.TryParse(fieldValueString, out var dtTo))
                    fieldValueString = dtTo.ToString("s");
                else
                    throw new Exception("Unable to parse date value. Please ensure the date value is correctly formatted");
            }
        }

        return fieldValueString;
    }

    /// <summary>
    /// Reads the legacy RunWorkflow format. Entries are separated by ' || ', and each entry is
    /// either a Name or a Type::Name pair. For example, 'Approval::Test 1 || Test 2' gives workflow
    /// 0 with Type 'Approval' and Name 'Test 1', and workflow 1 with only Name 'Test 2'. A null
    /// value gives an empty list.
    /// </summary>
    private static List<Workflow> ParseRunWorkflowFieldValue(string uploadFieldValue, ILogger logger)
    {
        var workflows = new List<Workflow>();
        //e.g. Approval::Test 1 || Approval::Test 2

        var aRunDatas = uploadFieldValue?.Split(new[] { " || " }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
        for (var iData = 0; iData < aRunDatas.Length; ++iData)
        {
            workflows.Add(new Workflow(iData, logger));
            // The split is limited to two parts, so any further '::' stays inside the name. Empty
            // parts are dropped, so '::X' is read as a name-only entry 'X'.
            var aData = aRunDatas[iData].Split(new[] { "::" }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (aData.Length == 1)
                workflows[iData].AddFieldValue(WorkflowFields.Name, RunWorkflow, aData[0], (object)aData[0]);
            if (aData.Length > 1)
            {
                workflows[iData].AddFieldValue(WorkflowFields.Type, RunWorkflow, aData[0], (object)aData[0]);
                workflows[iData].AddFieldValue(WorkflowFields.Name, RunWorkflow, aData[1], (object)aData[1]);
            }
        }

        return workflows;
    }

    /// <summary>
    /// Convert Workflow definition into selected key/value pairs
    /// e.g. Workflow[0]:Type = "My Type", Workflow[0]:Name = "My Name" into WorkflowName and WorkflowType props
    /// </summary>
    private static List<Workflow> ParseWorkflowFields(IEnumerable<ITargetField> uploadFields, ILogger logger)
    {
        // Collect target workflow fields and do some basic name parsing to structure the output object below
        var fieldValues = new List<FieldValue>();
        // Date values are formatted here too, so an unparseable date in any workflow field throws
        // out of this method and fails the whole upload.
        foreach (var field in uploadFields)
        {
            // Each name is split on ':' into a queue. For example, 'Workflow[2]:Initiation
            // Parameter[1]:x' queues 'Workflow[2]', 'Initiation Parameter[1]' and 'x'. Later steps
            // consume the queue from the front.
            fieldValues.Add(new FieldValue
            {
                FieldName = field.Name,
                Keys = new Queue<string>(field.Name.Split(FieldNameDelimiter)),
                RawValue = field.Value,
                Value = FormatUploadFieldValue(field)
            });
        }

        // First group by "Workflow" parent, 1 iteration for each workflow needing to run
        var parentedFields = fieldValues
            .GroupBy(fv => fv.Keys.Dequeue())
            .ToList();

        // Process all the fields into valid props for later processing
        var results = new List<Workflow>();
        // The GroupBy key selector removed the first key from each queue. ToList forced that to
        // happen exactly once, so Workflow.Parse receives queues that start at the second segment.
        // Enumerating the grouping again would remove another key.
        foreach (var parentedField in parentedFields)
        {
            // The workflow number is taken from the group key, such as 'Workflow[2]'. Fields with
            // the same first segment end up in the same Workflow.
            var workflowNumber = FieldValueUtility.NumberFromKey(parentedField.Key);
            results.Add(Workflow.Parse(workflowNumber, parentedField.ToList(), logger));
        }

        return results;
    }

    private static IEnumerable<DocumentPermission> ExtractDocumentPermissionsFromString(string inputValue)
    {
        // Expected format is:
        // Permission-1||Some Role,Another Role||Permission-2||Someones Role

        // Parsing
        var docAccessItems = new List<DocumentPermission>();
        // Expects alternating permission and role-list entries separated by '||', with roles
        // separated by commas. Null or whitespace input gives an empty list.
        if (!string.IsNullOrWhiteSpace(inputValue))
        {
            var permParts = inputValue.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            // Entries are taken in pairs. For 'P1||R1,R2||P2', the parts are [P1, R1,R2, P2],
            // which gives one item (P1 with roles R1 and R2). The trailing P2 has no role entry
            // and is ignored.
            for (var i = 0; i + 1 < permParts.Length; i += 2)
            {
                // Extract roles
                var roles = permParts[i + 1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Add docaccess item
                docAccessItems.Add(new DocumentPermission(permParts[i], roles));
            }
        }

        // Returns a new list each call; UploadDocumentAsync adds the items from every ACL field
        // into one permissions list.
        return docAccessItems;
    }

}
