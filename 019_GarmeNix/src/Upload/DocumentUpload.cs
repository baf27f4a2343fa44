/*
 * Implements one connector upload action. It declares the built-in upload fields and three upload
 * settings, and loads extra custom fields from catalogues. It also supplies browse providers for
 * chosen fields and performs the upload itself. UploadDocumentAsync reads every non-empty built-in
 * field into locals and a ParentContainerOptions, and refuses to go on without some parent. Then
 * it either updates an existing document, or finds or creates a container, applies the
 * duplicate-name policy and creates a new object. The field-name constants are shared by the field
 * declarations, the upload switch and the browse-provider switch, so each string must stay
 * identical across all three uses.
 */
using System.Net;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Common;

namespace GarmeNix.Upload
{
    /// <summary>
    /// Declares no instance fields, only constants and a static list property, so each method works
    /// solely from its arguments and the services it builds per call.
    /// </summary>
    internal class DocumentUpload : IUpload
    {
        // Built-in Upload Field Names
        private const string UploadFieldName = "Name";
        /// <summary>
        /// The value of this field is split by ObjectiveHelper.SplitObjectIdString into a type-name
        /// part (typeId) and a definition-id part (definitionObjectId). It is also passed to
        /// CatalogueStaticValueBrowser when Catalogue ID is browsed.
        /// </summary>
        private const string UploadFieldDocumentType = "Document Type";
        /// <summary>
        /// In GetCustomUploadFieldsAsync a non-empty Catalogue ID takes priority over Document
        /// Type, and its raw value is also read by CreateValidValueStaticValueBrowser.
        /// </summary>
        private const string UploadFieldCatalogueId = "Catalogue ID";
        private const string UploadFieldClassification = "Classification";
        private const string UploadFieldComment = "Comment";
        private const string UploadFieldCorporateValue = "Corporate Value";
        private const string UploadFieldCreateSubFolder = "Create Sub Folder";
        private const string UploadFieldCreateSubFile = "Create Sub File";
        private const string UploadFieldCreateFileSubFolder = "Create File Sub Folder";
        /// <summary>
        /// Copied verbatim into ParentContainerOptions.FileSeriesId and used only on the container
        /// path, never in update mode.
        /// </summary>
        private const string UploadFieldFileSeriesId = "File Series ID";
        private const string UploadFieldNote = "Note";
        /// <summary>
        /// Must carry a document object id; any other object type aborts the upload inside the
        /// field loop.
        /// </summary>
        private const string UploadFieldParentDocument = "Parent Document";
        private const string UploadFieldUpdateMetadataOnly = "Update Metadata Only";
        /// <summary>
        /// Accepts a document, folder or file id, so this single field can select either update
        /// mode or the container path.
        /// </summary>
        private const string UploadFieldParentDocumentOrFolder = "Parent Document/Parent Folder";
        private const string UploadFieldParentFolder = "Parent Folder";
        /// <summary>
        /// Has no case of its own in the upload switch; its companion "Parent Folder New Fields" is
        /// read only from inside this field's case.
        /// </summary>
        private const string UploadFieldParentFolderNew = "Parent Folder New";
        private const string UploadFieldParentFolderNewFields = "Parent Folder New Fields";
        private const string UploadFieldParentFileNew = "Parent File New";
        private const string UploadFieldParentFileNewFields = "Parent File New Fields";
        private const string UploadFieldParentFileNumber = "Parent File Number";
        /// <summary>
        /// A value that is an object id string is treated as a folder or file; any other text is
        /// treated as a file number.
        /// </summary>
        private const string UploadFieldParentFileNumberOrFolder = "Parent File Number/Parent Folder";
        private const string UploadFieldReasonForChange = "Reason For Change";
        private const string UploadFieldRunWorkflow = "Run Workflow";
        private const string UploadFieldStatus = "Status";
        /// <summary>
        /// Holds several entries separated by MultivalueDelimiter, and only the id part of each
        /// entry is kept.
        /// </summary>
        private const string UploadFieldAliasParentFolder = "Alias Parent Folder";
        private const string UploadFieldAliasName = "Alias Name";

        // Built-in Upload Settings
        private const string UploadParamDuplicateNames = "Duplicate Names";
        /// <summary>
        /// Read as a checkbox. It stops the upload after the parent has been resolved, so chained
        /// uploads can create folders without sending a file.
        /// </summary>
        private const string UploadParamBypassDocument = "Bypass Document Upload";
        /// <summary>
        /// Feeds TargetContainerResolver.CreateMissingFilesOrFolders before the field loop runs.
        /// </summary>
        private const string UploadParamCreateMissingFolder = "Create Missing Folder/File";

        // Available options for Duplicate Names setting
        private const string DuplicateNamesOptionIgnore = "Ignore";
        /// <summary>
        /// Only "Keep Original" and "Add Version" trigger a duplicate check. "Ignore", or any other
        /// stored value, skips both checks because the policy is compared with == against these two
        /// constants.
        /// </summary>
        private const string DuplicateNamesOptionKeepOriginal = "Keep Original";
        private const string DuplicateNamesOptionAddVersion = "Add Version";

        // Splitting/joining name the names of custom fields in lists
        private const string CustomUploadFieldDelimiter = "||";
        /// <summary>
        /// Aliases are split on this spaced form, while custom field names are split on the
        /// unspaced CustomUploadFieldDelimiter. For example, "A || B" yields two aliases, but
        /// "A||B" stays a single alias entry.
        /// </summary>
        private const string MultivalueDelimiter = " || ";

        /// <summary>
        /// Builds a new list on every access, so a caller that changes the returned list affects
        /// nothing else. Ignore comes first and is also the default passed in SettingDefinitions.
        /// </summary>
        public static IList<string> DuplicateNamesOptions =>
            new List<string>(capacity: 3)
            {
                DuplicateNamesOptionIgnore,
                DuplicateNamesOptionKeepOriginal,
                DuplicateNamesOptionAddVersion,
            };

        /// <summary>
        /// Registers the built-in fields synchronously and returns a completed task. Only Document
        /// Type is flagged required, and only Name and Document Type need values for new documents.
        /// Exactly three fields are marked browsable: Document Type, Catalogue ID and Status. These
        /// are the three names that CreateBrowseProviderForField handles by name.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            uploadFieldSet.AddField(
                name: UploadFieldName,
                defaultValue: "New Document",
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.NewDocuments);

            // The default "document" is looked up as a type name, both by
            // GetCustomUploadFieldsAsync and by the upload when the value carries no id part.
            uploadFieldSet.AddField(
                name: UploadFieldDocumentType,
                defaultValue: "document",
                required: true,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.NewDocuments)
                    .IsBrowsable = true;

            // Browsable through CatalogueStaticValueBrowser, which receives the current Document
            // Type value so the choices can depend on it.
            uploadFieldSet.AddField(
                name: UploadFieldCatalogueId,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None)
                    .IsBrowsable = true;

            uploadFieldSet.AddField(
                name: UploadFieldClassification,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldComment,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldCorporateValue,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldCreateSubFolder,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldCreateSubFile,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldCreateFileSubFolder,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldFileSeriesId,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldNote,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentDocument,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            // Shown as a Boolean, but the upload parses the stored text with
            // StringConverter.ConvertToBoolean, and it matters only in update mode.
            uploadFieldSet.AddField(
                name: UploadFieldUpdateMetadataOnly,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "Boolean",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentDocumentOrFolder,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentFolder,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentFolderNew,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            // Read by name from inside the "Parent Folder New" case, not by the loop's own case
            // matching, so this name must match the constant used there.
            uploadFieldSet.AddField(
                name: UploadFieldParentFolderNewFields,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentFileNew,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            // Read by name only while the "Parent File New" case runs, in the same way as the
            // folder equivalent.
            uploadFieldSet.AddField(
                name: UploadFieldParentFileNewFields,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentFileNumber,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldParentFileNumberOrFolder,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldReasonForChange,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            // Its text is deserialised by CreateWorkflowSlipOptionsSerialiser, and a non-null
            // result runs a workflow after the create or update succeeds.
            uploadFieldSet.AddField(
                name: UploadFieldRunWorkflow,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            // Browsable through DocumentStatusStaticValueBrowser. Its value is mapped to
            // DocumentStates by DocumentStatesMapper, and on the create path only
            // DocumentStates.Publish sets Publish.
            uploadFieldSet.AddField(
                name: UploadFieldStatus,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None)
                    .IsBrowsable = true;

            uploadFieldSet.AddField(
                name: UploadFieldAliasParentFolder,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            uploadFieldSet.AddField(
                name: UploadFieldAliasName,
                defaultValue: string.Empty,
                required: false,
                uploadFieldTypes: UploadFieldTypes.All,
                displayFieldType: "String",
                minLength: 0,
                maxLength: 0,
                valueRequired: ValueRequiredTypes.None);

            // Allow extra fields to be declared in parameter for purpose of filtering metadata values used to update an
            // existing document.
            uploadFieldSet.AllowArbitraryFieldNameEntry = true;
            // Lets fields not declared above be typed in, which is how custom catalogue fields
            // reach uploadFieldSet.CustomFields.
            uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.All;

            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        /// <summary>
        /// Builds the custom field list from catalogues, choosing the first source that has a
        /// value. A Catalogue ID loads that one catalogue. Otherwise a Document Type name is
        /// resolved and every catalogue attached to it is loaded. With neither, the method fails.
        /// All catalogues feed one CustomFieldsAppender, so fields from several catalogues end up
        /// in the same customFields collection.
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
                // A failed factory result is turned into a GeneralError carrying each error
                // message, and nothing else is attempted.
                var factoryResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
                if (factoryResult.IsFailed)
                    return new ActionResult(
                        StatusCodes.GeneralError,
                        factoryResult.Errors.Select(x => x.Message));

                // The using declaration disposes the client when the method returns, which is
                // after every awaited call below has completed.
                using var httpClient = factoryResult.Value.Create();

                var catalogueId = currentFieldSet.BuiltinFields[UploadFieldCatalogueId].Value;
                var documentTypeName = currentFieldSet.BuiltinFields[UploadFieldDocumentType].Value;

                // This check runs first, so when both values are set the Document Type is ignored
                // entirely.
                if (!string.IsNullOrEmpty(catalogueId))
                {
                    var catalogueRepository = new CatalogueRepository(httpClient);
                    var fieldsManager = new DocumentCatalogueFieldsManager(context.Logger, catalogueRepository);
                    var customFieldsAppender = new CustomFieldsAppender(customFields);
                    await fieldsManager.PopulateCustomFieldsFromCatalogue(catalogueId, customFieldsAppender)
                        .ConfigureAwait(false);

                    return new ActionResult(StatusCodes.Success);
                }

                if (!string.IsNullOrEmpty(documentTypeName))
                {
                    var typeDefinitionRepository = new TypeDefinitionRepository(httpClient);

                    // The OrNull lookup lets an unknown type name end as a logged warning and a
                    // GeneralError naming the type, instead of going to the catch block.
                    ResponseObjectType? documentType = await typeDefinitionRepository
                        .GetDefinitionByNameOrNull(documentTypeName)
                        .ConfigureAwait(false);

                    if (documentType == null)
                    {
                        context.Logger.LogWarning(
                            "Could not find document type '{DocumentTypeName}'",
                            documentTypeName);

                        return new ActionResult(StatusCodes.GeneralError, $"Could not find document type '{documentTypeName}'");
                    }

                    var catalogueRepository = new CatalogueRepository(httpClient);
                    var fieldsManager = new DocumentCatalogueFieldsManager(context.Logger, catalogueRepository);
                    var customFieldsAppender = new CustomFieldsAppender(customFields);

                    // Uses the resolved definition's Id, not the entered name, and asks for "name"
                    // to be expanded on the returned catalogues.
                    var catalogues = await httpClient.GetDefinitionsAllcataloguesByIdAsync(
                            documentType.Id,
                            new ExpandOptions("name"))
                        .ConfigureAwait(false);

                    // A null or empty catalogue list is not an error; the method still reports
                    // Success with no custom fields added.
                    if (catalogues != null && catalogues.Any())
                    {
                        // Catalogues are processed one after another with the same appender, so
                        // fields are appended in the order the catalogues were returned.
                        foreach (var catalogue in catalogues)
                        {
                            await fieldsManager.PopulateCustomFieldsFromCatalogue(catalogue.Id, customFieldsAppender)
                                .ConfigureAwait(false);
                        }
                    }

                    return new ActionResult(StatusCodes.Success);
                }

                // Reached only when both Catalogue ID and Document Type are empty or null.
                context.Logger.LogWarning("A valid Catalogue ID or Document Type is required to auto populate fields");

                return new ActionResult(
                    StatusCodes.GeneralError,
                    "A valid Catalogue ID or Document Type is required to auto populate fields");
            }
            catch (Exception ex)
            {
                // Any exception, including an OperationCanceledException raised by the
                // cancellation token, ends up here as a GeneralError with its message.
                context.Logger.LogWarning(ex, ex.ToString());
                return new ActionResult(StatusCodes.GeneralError, $"Get custom upload fields failed. Ex={ex.Message}");
            }
        }

        /// <summary>
        /// Declares the three upload settings, each using its constant as both key and label. The
        /// defaults are Ignore for duplicates, bypass off, and create missing on. Always returns
        /// true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            settingDefinitions.AddListSetting(
                UploadParamDuplicateNames,
                UploadParamDuplicateNames,
                "Use this to set the policy that should apply when a duplicate document name is detected in the upload folder/file",
                DuplicateNamesOptionIgnore,
                DuplicateNamesOptions);

            // Its effect differs by mode. In update mode it returns before any write. On the
            // container path it returns only after FindOrCreateParentContainer has run, so folders
            // or files may still be created.
            settingDefinitions.AddCheckBoxSetting(
                UploadParamBypassDocument,
                UploadParamBypassDocument,
                "Set this option to Yes to not upload the document. This option is intended for chaining together Uploads for creating sub folders",
                "Yes",
                "No",
                false);

            // Defaults to checked, so a "Parent Folder New" or "Parent File New" that finds no
            // match creates the container unless this is turned off.
            settingDefinitions.AddCheckBoxSetting(
                UploadParamCreateMissingFolder,
                UploadParamCreateMissingFolder,
                "Set this option to No to prevent upload from creating a new folder/file when 'Parent Folder New' or 'Parent File New' fails to find a match",
                "Yes",
                "No",
                true);

            return true;
        }

        /// <summary>
        /// Runs in three stages. First, the loop over the built-in fields fills local variables and
        /// ParentContainerOptions, and rejects bad values before anything is written. Second, a
        /// final document parent id selects update mode, which adds a version or updates metadata.
        /// Third, any other parent goes through container resolution, the duplicate policy and
        /// creation of a document or electronic object. Ids are reported through
        /// documentReferences, and an Unauthorized ApiException maps to Unauthorised.
        /// </summary>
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
                // Same client-factory step as GetCustomUploadFieldsAsync; a failure returns its
                // error messages without reading any fields.
                var factoryResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
                if (factoryResult.IsFailed)
                    return new ActionResult(
                        StatusCodes.GeneralError,
                        factoryResult.Errors.Select(x => x.Message));

                // This single client instance is shared by both repositories, the resolver, the
                // processor and the updater, and it is disposed when the method exits.
                using var httpClient = factoryResult.Value.Create();
                var catalogueRepository = new CatalogueRepository(httpClient);
                var typeDefinitionRepository = new TypeDefinitionRepository(httpClient);

                // Declare field mapping vars before getting values from fieldsets
                var documentName = "";
                // Holds the type name part of Document Type; when an id part exists it is later
                // overwritten with the resolved definition name.
                var typeId = "";
                var catId = "";
                var definitionObjectId = ""; // used for supertype resolution of new and existing document
                var documentObjectId = ""; // document object id if updating
                var documentVersion = ""; // version we expect document to be - used in optimistic concurrency
                // Stays 0 when Classification is empty, and is sent only when a new object is
                // created; UpdateDocumentOptions has no classification.
                var classification = 0;
                // Stays null when Corporate Value is empty, so it is passed on as unset instead of
                // false.
                bool? corporateValue = null;
                var managedBy = "";
                var comment = "";
                // Defaults to Draft, so a document is created unpublished unless Status maps to
                // Publish.
                DocumentStates documentStatus = DocumentStates.Draft;
                var actionNoteContent = "";
                var reasonForChange = "";
                // Stays null unless Run Workflow has a value; null means no workflow is started
                // after the upload.
                CreateWorkflowSlipOptions? workflowOptions = null;

                // Collects container instructions from several fields. ParentId is set only after
                // the loop, once the final tgtParentObjectId is known.
                var parentOptions = new ParentContainerOptions();

                // Set by any of the five parent fields. Without it the upload stops after the loop
                // with an error.
                bool parentContainerObjectIdOrParentFileNumberDefined = false;
                var parentObjectName = "";
                // Each parent field overwrites this value, so when several are filled the last one
                // enumerated wins. Parent File Number leaves it untouched.
                var tgtParentObjectId = "";

                // Null means no alias field was given. An alias value that yields no entries gives
                // an empty list, which also skips alias creation because Any() is false.
                List<string>? aliases = null;
                var aliasOf = "";

                var updateMetaDataOnly = false;
                // Read as raw text and compared with == against the option constants, so the match
                // is exact and case-sensitive.
                var duplicateNamesPolicy = uploadSettings[UploadParamDuplicateNames].Value;
                var bypassDocumentUpload = uploadSettings[UploadParamBypassDocument].Checked;

                context.Logger.LogInformation("Extracting upload parameter values");

                // Built before the loop, so the create-missing flag is fixed no matter which
                // parent fields follow.
                var targetResolver = new TargetContainerResolver(context.Logger, httpClient, catalogueRepository, typeDefinitionRepository)
                {
                    // When performing an upload in ignore mode, and the target path specified can't be found, the folder structure should be created
                    CreateMissingFilesOrFolders = uploadSettings[UploadParamCreateMissingFolder].Checked,
                };

                // Empty values are skipped, so the defaults declared above stay in force for every
                // unset field.
                foreach (var srcField in uploadFieldSet.BuiltinFields)
                {
                    if (string.IsNullOrEmpty(srcField.Value))
                        continue;

                    context.Logger.LogInformation($"Setting '{srcField.Name}' = '{srcField.Value}'");

                    switch (srcField.Name)
                    {
                        case UploadFieldClassification:
                            context.Logger.LogDebug("Parsing classification id to integer");

                            // Only a whole number passes. For example, "3" gives 3, while "3.5" or
                            // "abc" end the upload with an error before any API call.
                            if (!int.TryParse(srcField.Value, out classification))
                            {
                                context.Logger.LogWarning($"Classification '{srcField.Value}' is not a valid number");
                                return new ActionResult(
                                    StatusCodes.GeneralError,
                                    $"Classification '{srcField.Value}' is not a valid number");
                            }

                            break;

                        case UploadFieldComment:
                            comment = srcField.Value;
                            break;

                        case UploadFieldCorporateValue:
                            corporateValue = StringConverter.ConvertToBoolean(srcField.Value);
                            break;

                        case UploadFieldDocumentType:
                            // Both out values are replaced on every call, so a Document Type with
                            // no id part leaves definitionObjectId as whatever the helper returns
                            // for a missing part.
                            ObjectiveHelper.SplitObjectIdString(context.Logger, srcField.Value, out typeId, out definitionObjectId);
                            break;

                        case UploadFieldName:
                            documentName = srcField.Value;
                            break;

                        case UploadFieldCatalogueId:
                            ObjectiveHelper.SplitObjectIdString(context.Logger, srcField.Value, out catId, out managedBy);
                            break;

                        case UploadFieldCreateSubFolder:
                            // Create Sub Folder can hold several folder specs (ParseMany), while
                            // Create Sub File and Create File Sub Folder each take one (Parse).
                            // All three values are trimmed before parsing.
                            parentOptions.SubFolders = new CreateSubFolderOptionsParser().ParseMany(srcField.Value.Trim());
                            break;

                        case UploadFieldCreateSubFile:
                            parentOptions.SubFile = new CreateSubFileOptionsParser().Parse(srcField.Value.Trim());
                            break;

                        case UploadFieldCreateFileSubFolder:
                            parentOptions.SubFileFolder = new CreateSubFolderOptionsParser().Parse(srcField.Value.Trim());
                            break;

                        case UploadFieldFileSeriesId:
                            parentOptions.FileSeriesId = srcField.Value;
                            break;

                        case UploadFieldNote:
                            actionNoteContent = srcField.Value ?? string.Empty; // GetBuiltIn returns NULL for Note value if not set/extracted
                            break;

                        case UploadFieldReasonForChange:
                            reasonForChange = srcField.Value;
                            break;

                        case UploadFieldRunWorkflow:
                            var workflowOptionsSerialiser = new CreateWorkflowSlipOptionsSerialiser();
                            // Any failure to deserialise throws here and is reported by the
                            // general catch block as an upload failure.
                            workflowOptions = workflowOptionsSerialiser.Deserialise(srcField.Value);
                            break;

                        case UploadFieldStatus:
                            // Mapped here; on the update path the mapped status goes into
                            // UpdateDocumentOptions, and on the create path it only decides
                            // Publish.
                            documentStatus = new DocumentStatesMapper().Map(srcField.Value);
                            break;

                        case UploadFieldUpdateMetadataOnly:
                            updateMetaDataOnly = StringConverter.ConvertToBoolean(srcField.Value);
                            break;

                        case UploadFieldParentDocument:
                            context.Logger.LogInformation($"Checking 'Parent Document' field has a valid value");

                            // Uses the three-part split, so a version part can be given; it ends
                            // up in documentVersion for the revision check in update mode.
                            ObjectiveHelper.SplitObjectIdString(context.Logger, srcField.Value, out parentObjectName, out tgtParentObjectId, out documentVersion);
                            // Any object type other than document returns an error immediately,
                            // before any document or container is touched.
                            if (ObjectiveHelper.GetObjectTypeFromObjectId(tgtParentObjectId) == ObjectTypeEnum.ObjectTypeDocument)
                            {
                                parentContainerObjectIdOrParentFileNumberDefined = true;
                            }
                            else
                            {
                                context.Logger.LogWarning($"The specified parent Document is invalid");
                                return new ActionResult(
                                    StatusCodes.GeneralError,
                                    $"The specified parent Document is invalid");
                            }

                            break;

                        case UploadFieldParentDocumentOrFolder:
                            context.Logger.LogInformation($"Checking 'Parent Document/Parent Folder' field has a valid value");

                            // Also fills documentVersion, but the revision check runs only when
                            // the final parent id turns out to be a document.
                            ObjectiveHelper.SplitObjectIdString(context.Logger, srcField.Value, out parentObjectName, out tgtParentObjectId, out documentVersion);
                            var objTypeDocumentOrFolder = ObjectiveHelper.GetObjectTypeFromObjectId(tgtParentObjectId);
                            // A document id here leads to update mode; a folder or file id leads to
                            // the container path.
                            if (objTypeDocumentOrFolder == ObjectTypeEnum.ObjectTypeDocument
                                || objTypeDocumentOrFolder == ObjectTypeEnum.ObjectTypeFolder
                                || objTypeDocumentOrFolder == ObjectTypeEnum.ObjectTypeFile)
                            {
                                parentContainerObjectIdOrParentFileNumberDefined = true;
                            }
                            else
                            {
                                context.Logger.LogWarning($"The specified parent object is invalid");
                                return new ActionResult(
                                    StatusCodes.GeneralError,
                                    $"The specified parent object is invalid");
                            }

                            break;

                        case UploadFieldParentFolder:
                            context.Logger.LogInformation($"Checking 'Parent Folder' field has a valid value");

                            // Uses the two-part split, so no version is read and documentVersion
                            // is left as it was.
                            ObjectiveHelper.SplitObjectIdString(context.Logger, srcField.Value, out parentObjectName, out tgtParentObjectId);
                            var objectType = ObjectiveHelper.GetObjectTypeFromObjectId(tgtParentObjectId);
                            switch (objectType)
                            {
                                case ObjectTypeEnum.ObjectTypeFolder:
                                case ObjectTypeEnum.ObjectTypeFile:
                                    parentContainerObjectIdOrParentFileNumberDefined = true;
                                    break;
                                default:
                                    context.Logger.LogWarning($"The specified parent Folder/File is invalid");
                                    return new ActionResult(
                                        StatusCodes.GeneralError,
                                        $"The specified parent Folder/File is invalid");
                            }

                            break;

                        // Sets the flag without a parent id, so tgtParentObjectId may stay empty
                        // and the container is later found by FileNumber in
                        // FindOrCreateParentContainer.
                        case UploadFieldParentFileNumber:
                            parentOptions.FileNumber = srcField.Value;
                            parentContainerObjectIdOrParentFileNumberDefined = true;
                            break;

                        case UploadFieldParentFileNumberOrFolder:
                            context.Logger.LogInformation($"Checking 'Parent File Number/Parent Folder' field has a valid value");

                            // An object id string is validated as a folder or file; plain text,
                            // such as a file number, skips type validation and is stored as
                            // FileNumber.
                            if (ObjectiveHelper.IsObjectIdString(srcField.Value))
                            {
                                ObjectiveHelper.SplitObjectIdString(context.Logger, srcField.Value, out parentObjectName, out tgtParentObjectId);
                                var objType = ObjectiveHelper.GetObjectTypeFromObjectId(tgtParentObjectId);
                                switch (objType)
                                {
                                    case ObjectTypeEnum.ObjectTypeFolder:
                                    case ObjectTypeEnum.ObjectTypeFile:
                                        parentContainerObjectIdOrParentFileNumberDefined = true;
                                        break;

                                    default:
                                        context.Logger.LogWarning($"Invalid parent folder specified for upload field {srcField.Name}");
                                        return new ActionResult(
                                            StatusCodes.GeneralError,
                                            $"Invalid parent folder specified for upload field {srcField.Name}");
                                }
                            }
                            else
                            {
                                parentOptions.FileNumber = srcField.Value;
                                parentContainerObjectIdOrParentFileNumberDefined = true;
                            }

                            break;

                        case UploadFieldParentFolderNew:
                            // The value is parsed first; the with expression then makes a copy
                            // with only CatalogueFieldValues replaced, so the parsed folder
                            // settings are kept.
                            parentOptions.ParentFolder = new CreateParentFolderOptionsParser().Parse(srcField.Value);
                            // Reads the companion field directly, so the catalogue values are
                            // attached whether that field comes before or after this one in the
                            // enumeration.
                            if (!string.IsNullOrEmpty(uploadFieldSet.BuiltinFields[UploadFieldParentFolderNewFields].Value))
                            {
                                var tgtFields = uploadFieldSet.BuiltinFields[UploadFieldParentFolderNewFields].Value;
                                parentOptions.ParentFolder = parentOptions.ParentFolder with
                                {
                                    CatalogueFieldValues = new CatalogueFieldValueParser().ParseMany(tgtFields),
                                };
                            }

                            break;

                        case UploadFieldParentFileNew:
                            // Same steps as the Parent Folder New case, applied to ParentFile and
                            // the "Parent File New Fields" value.
                            parentOptions.ParentFile = new CreateParentFileOptionsParser().Parse(srcField.Value);
                            if (!string.IsNullOrEmpty(uploadFieldSet.BuiltinFields[UploadFieldParentFileNewFields].Value))
                            {
                                var tgtFields = uploadFieldSet.BuiltinFields[UploadFieldParentFileNewFields].Value;
                                parentOptions.ParentFile = parentOptions.ParentFile with
                                {
                                    CatalogueFieldValues = new CatalogueFieldValueParser().ParseMany(tgtFields),
                                };
                            }

                            break;

                        case UploadFieldAliasParentFolder:
                            // RemoveEmptyEntries drops blanks. For example, "X || || Y" gives two
                            // entries, and each entry is split so that only its id part is added.
                            var aliasValues = srcField.Value.Split(MultivalueDelimiter, StringSplitOptions.RemoveEmptyEntries);
                            aliases = new List<string>();

                            foreach (var alias in aliasValues)
                            {
                                ObjectiveHelper.SplitObjectIdString(context.Logger, alias, out _, out var aliasObjectId);
                                aliases.Add(aliasObjectId);
                            }

                            break;

                        case UploadFieldAliasName:
                            aliasOf = srcField.Value;
                            break;
                    }
                }

                // Reached after every field has been read; none of the five parent fields produced
                // a parent, so nothing is created or updated.
                if (!parentContainerObjectIdOrParentFileNumberDefined)
                {
                    context.Logger.LogError("Unable to upload document. No parent document, folder, or file has been specified.");
                    return new ActionResult(StatusCodes.GeneralError, "Unable to upload document. No parent document, folder, or file has been specified.");
                }

                var srcClassicCustomFields = uploadFieldSet.CustomFields;
                // The custom fields are wrapped once and materialised into an array, so the
                // processor and updater all read the same snapshot.
                var customFields = srcClassicCustomFields
                    .Select(f => new ReadOnlyCustomFieldAdapter(f))
                    .ToArray();

                // Uses the resolver built earlier, so container creation follows the Create
                // Missing Folder/File setting.
                var uploadProcessor = new DocumentUploadProcessor(context.Logger, httpClient, catalogueRepository, targetResolver);

                // Updating an existing document
                if (!string.IsNullOrEmpty(tgtParentObjectId) && ObjectiveHelper.GetObjectTypeFromObjectId(tgtParentObjectId) == ObjectTypeEnum.ObjectTypeDocument)
                {
                    // Update mode is entered only when the final parent id is a document; bypass
                    // here returns Success without fetching or changing anything.
                    if (bypassDocumentUpload)
                    {
                        context.Logger.LogInformation("Ignore Document mode detected. Exiting upload");
                        return new ActionResult(StatusCodes.Success);
                    }

                    // Since this mode uses parent documentId as the destination to update. make the required objectId rename so the rest of the function works
                    // as though the parent folder was actually specified as the parent
                    documentObjectId = tgtParentObjectId;

                    // Versions are expanded because the optional revision check below needs the
                    // document's list of versions.
                    var existingDoc = await httpClient.GetDocumentsByIdAsync(documentObjectId, new ExpandOptions("definition", "versions"))
                        .ConfigureAwait(false);

                    // Check if we specified a specific version to apply the update to. This serves as safegaurd against concurrent updates overwriting each other
                    if (!string.IsNullOrEmpty(documentVersion))
                    {
                        context.Logger.LogInformation($"Getting current version number of document {documentObjectId}");

                        ResponseDocumentVersion? currentDocVersion = null;
                        // Fetches each version separately and keeps the highest Revision. For
                        // example, revisions 1, 3 and 2 leave revision 3, which becomes the text
                        // "3" for an exact string comparison with documentVersion.
                        foreach (var docVersion in existingDoc.Versions)
                        {
                            var objectDetails = await httpClient.GetDocumentversionsByIdAsync(docVersion.Id).ConfigureAwait(false);
                            if (objectDetails.Revision > (currentDocVersion?.Revision ?? -1))
                                currentDocVersion = objectDetails;
                        }

                        var versionNumber = $"{currentDocVersion!.Revision}";
                        if (documentVersion != versionNumber)
                        {
                            context.Logger.LogWarning($"Current document version '{versionNumber}' does not match target version '{documentVersion}', aborting upload");
                            return new ActionResult(
                                StatusCodes.GeneralError,
                                $"Current document version '{versionNumber}' does not match target version '{documentVersion}', aborting upload");
                        }
                    }

                    context.Logger.LogInformation($"Resolving document type id and name for document {documentObjectId}");
                    // Created only for update mode; the Add Version path builds its own
                    // DocumentUpdater.
                    var docUpdater = new DocumentUpdater(context.Logger, httpClient, catalogueRepository);

                    // Catalogue values are built against the existing document id, not against a
                    // container.
                    var existingFieldValues = await uploadProcessor
                        .BuildCatalogueFieldValuesForExistingDocument(tgtParentObjectId, customFields)
                        .ConfigureAwait(false);

                    // Carries the same name, comment, note, reason and status as the create path.
                    // Classification and the Catalogue ID field are not part of an update.
                    var options = new UpdateDocumentOptions
                    {
                        CatalogueFields = existingFieldValues,
                        Comment = comment,
                        CorporateValue = corporateValue,
                        NewName = documentName,
                        Note = actionNoteContent,
                        ReasonForChange = reasonForChange,
                        Status = documentStatus,
                    };

                    ResponseDocumentVersion? updatedDocumentVersion = null;
                    // Metadata-only updates send no file and produce no new version, so no version
                    // references are added below.
                    if (updateMetaDataOnly)
                    {
                        var response = await docUpdater.UpdateDocumentMetadata(tgtParentObjectId, options)
                            .ConfigureAwait(false);

                        if (!response.Success)
                        {
                            return new ActionResult(StatusCodes.GeneralError, $"Update document metadata failed. Error = {response.ErrorMessage}");
                        }
                    }
                    else
                    {
                        // Adds the uploaded file as a new version; on success that version's id
                        // and label are reported after DocumentId.
                        var response = await docUpdater.AddNewVersion(fileInfo, tgtParentObjectId, options)
                            .ConfigureAwait(false);

                        if (response.Success)
                        {
                            updatedDocumentVersion = response.DocumentVersion;
                        }
                        else
                        {
                            return new ActionResult(StatusCodes.GeneralError, $"Add new document version failed. Error = {response.ErrorMessage}");
                        }
                    }

                    // DocumentId is reported only after the update call has succeeded, and it is
                    // the same id that was passed in.
                    documentReferences.Add("DocumentId", "Document Id", tgtParentObjectId, tgtParentObjectId, tgtParentObjectId, DocumentReferenceTypes.String);

                    if (updatedDocumentVersion != null)
                    {
                        documentReferences.Add("VersionId", "Version ID", updatedDocumentVersion.Id, updatedDocumentVersion.Id, updatedDocumentVersion.Id);
                        documentReferences.Add("VersionLabel", "Version Label", updatedDocumentVersion.VersionLabel, updatedDocumentVersion.VersionLabel, updatedDocumentVersion.VersionLabel);
                    }

                    // Create the alias
                    if (aliases?.Any() == true)
                    {
                        // Aliases are created only after the update has succeeded. If this fails,
                        // the mapped result carries no message and the update stays in place.
                        var uploadResult = await uploadProcessor.CreateAliases(tgtParentObjectId, aliases, aliasOf, cancellationToken).ConfigureAwait(false);
                        if (!uploadResult.Succeeded)
                        {
                            return MapUploadResultToActionResult(uploadResult);
                        }
                    }

                    // Run configured workflow
                    if (workflowOptions is not null)
                    {
                        // Runs after aliases, so an alias failure prevents the workflow from
                        // starting.
                        var workflowResult = await uploadProcessor.RunWorkflow(workflowOptions, tgtParentObjectId, cancellationToken).ConfigureAwait(false);
                        if (!workflowResult.Succeeded)
                        {
                            return MapUploadResultToActionResult(workflowResult);
                        }
                    }

                    return new ActionResult(StatusCodes.Success);
                }

                context.Logger.LogInformation($"Performing tasks for parent folder/parent file upload method");

                // May be empty when only a file number or a new-folder or new-file spec was given;
                // the processor then resolves the container from the other options.
                parentOptions.ParentId = tgtParentObjectId;

                // On success the returned id replaces tgtParentObjectId, so every later call
                // targets the resolved or newly created container.
                var findOrCreateResult = await uploadProcessor.FindOrCreateParentContainer(parentOptions, cancellationToken).ConfigureAwait(false);
                if (findOrCreateResult.Succeeded)
                {
                    tgtParentObjectId = findOrCreateResult.Value;
                }
                else
                {
                    return MapUploadResultToActionResult(findOrCreateResult);
                }

                // Checked after the container step, so bypass on this path can still create
                // folders or files, but it sends no document.
                if (bypassDocumentUpload)
                {
                    context.Logger.LogInformation("Ignore Document mode detected. Exiting upload");
                    return new ActionResult(StatusCodes.Success);
                }

                // Catalogue values are built for the resolved container; the same array is used
                // for creation and for the Add Version updates.
                var extractFields = await uploadProcessor.BuildCatalogueFieldValues(tgtParentObjectId, customFields)
                    .ConfigureAwait(false);

                var fieldValues = extractFields;

                context.Logger.LogInformation($"Attempting to add document to parent '{tgtParentObjectId}'");
                context.Logger.LogDebug($"Duplicate Names Policy set to: {duplicateNamesPolicy}");

                // Examine the folder contents and see if we've already uploaded this document.
                if (duplicateNamesPolicy == DuplicateNamesOptionKeepOriginal)
                {
                    // Lists the container's children and compares names with string.Compare and
                    // ignoreCase true. For example, "Report.docx" matches an existing
                    // "report.DOCX", and the existing item's id is reported without any upload.
                    var items = await httpClient.GetFoldersChildrenByIdAsync(tgtParentObjectId).ConfigureAwait(false);

                    var match = items.Exists(item => string.Compare(item.Name, documentName, true) == 0);

                    if (match)
                    {
                        // A match was found. The machine is configured to NOT upload the new item. I'm not 100% what status to return in this case
                        var existingDoc = items.FirstOrDefault(item => string.Compare(item.Name, documentName, true) == 0);

                        documentReferences.Add("DocumentId", "Document ID", existingDoc!.Id, existingDoc.Id, existingDoc.Id, DocumentReferenceTypes.String);
                        return new ActionResult(StatusCodes.Success);
                    }

                    context.Logger.LogInformation("No matching items found in target folder");
                }

                // Examine the folder contents and see if we've already uploaded this document.
                if (duplicateNamesPolicy == DuplicateNamesOptionAddVersion)
                {
                    // Uses the same case-insensitive name match as Keep Original; a match always
                    // ends the method below, whichever kind of object is found.
                    var items = await httpClient.GetFoldersChildrenByIdAsync(tgtParentObjectId).ConfigureAwait(false);
                    var existingDoc = new ResponseFolderItem();

                    var match = items.Exists(item => string.Compare(item.Name, documentName, true) == 0);
                    if (match)
                    {
                        existingDoc = items.FirstOrDefault(item => string.Compare(item.Name, documentName, true) == 0);
                        documentReferences.Add("DocumentId", "Document ID", existingDoc!.Id, existingDoc.Id, existingDoc.Id, DocumentReferenceTypes.String);
                    }

                    if (match)
                    {
                        // A match was found. The machine is configured to UPLOAD the new item as a new version of the existing item
                        // so we're going to update the macro version based on what the existing document is...
                        context.Logger.LogInformation("Found duplicate document name in upload file/folder");
                        documentObjectId = existingDoc.Id;

                        // Get the full document object based on the existing items Id (we need the revision Id)
                        var existingTgtDoc = await httpClient
                            .GetDocumentsByIdAsync(documentObjectId, new ExpandOptions("definition"))
                            .ConfigureAwait(false);

                        // Overwrites definitionObjectId with the existing document's definition,
                        // which only decides the branch below because this block always returns.
                        definitionObjectId = (existingTgtDoc as ResponseMainObject)?.Definition?.Id;

                        // Get the full document type, so we know if it's a "macro" or not
                        var fullDefinition = await httpClient.GetDefinitionsByIdAsync(definitionObjectId, new ExpandOptions("superType")).ConfigureAwait(false);
                        var superTypeId = fullDefinition?.SuperType?.Id;
                        superTypeId = !string.IsNullOrEmpty(superTypeId) ? superTypeId : definitionObjectId;

                        // Macro Versioning
                        if (superTypeId == "dotdA9")
                        {
                            // Same fields as the update-mode options, but the catalogue values
                            // come from the container-based extractFields.
                            var docOptions = new UpdateDocumentOptions
                            {
                                CatalogueFields = extractFields?.ToArray(),
                                Comment = comment,
                                CorporateValue = corporateValue,
                                NewName = documentName,
                                Note = actionNoteContent,
                                ReasonForChange = reasonForChange,
                                Status = documentStatus,
                            };

                            var addResponse = await new DocumentUpdater(context.Logger, httpClient, catalogueRepository)
                                .AddNewVersion(fileInfo, documentObjectId, docOptions)
                                .ConfigureAwait(false);

                            if (addResponse.Success)
                            {
                                // The version id and label come from the response; the DocumentId
                                // reference is added here as well, in addition to the one added
                                // when the match was found.
                                var versionId = addResponse.DocumentVersion!.Id;
                                documentReferences.Add("DocumentId", "Document ID", documentObjectId, documentObjectId, documentObjectId, DocumentReferenceTypes.String);
                                documentReferences.Add("VersionId", "Version ID", versionId, versionId, versionId);
                                documentReferences.Add("VersionLabel", "Version Label", addResponse.DocumentVersion.VersionLabel, addResponse.DocumentVersion.VersionLabel, addResponse.DocumentVersion.VersionLabel);
                            }
                            else
                            {
                                return new ActionResult(StatusCodes.GeneralError, $"Add new document version failed. Error = {addResponse.ErrorMessage}");
                            }
                        }
                        else
                        {
                            // Custom Fields Versioning
                            context.Logger.LogInformation($"Updating catalogue fields of existing electronic object {documentObjectId}");
                            // The parent is expanded and read into tgtParentObjectId. No file
                            // content is sent on this branch; only catalogue values change.
                            var existingEObject = await httpClient
                                .GetElectronicobjectsByIdAsync(documentObjectId, new ExpandOptions("parent"))
                                .ConfigureAwait(false);

                            tgtParentObjectId = (existingEObject as ResponseHierarchyObject)?.Parent?.Id;
                            // Skipped when there are no catalogue values, so a duplicate
                            // non-document object can end as Success with only its DocumentId
                            // reported.
                            if (fieldValues?.Any() == true)
                            {
                                context.Logger.LogInformation("Applying catalogue values to electronic object {ObjectId}", documentObjectId);
                                await httpClient.UpdateElectronicObjectCatalogueValuesAsync(documentObjectId, true, fieldValues)
                                    .ConfigureAwait(false);
                            }

                            documentReferences.Add("DocumentId", "Document ID", documentObjectId, documentObjectId, documentObjectId, DocumentReferenceTypes.String);
                        }

                        return new ActionResult(StatusCodes.Success);
                    }
                }

                string docTypeName;
                ResponseObjectType definition;

                // After the loop, definitionObjectId is set only when the Document Type value
                // carried an id part, or when the Add Version branch read it from an existing
                // document. In the first case the lookup is by definitionObjectId and the resolved
                // name replaces typeId; otherwise the lookup is by name and the id is taken from the
                // result.
                if (!string.IsNullOrEmpty(definitionObjectId))
                {
                    // Looks up by id when one is known, and replaces typeId with the definition's
                    // name.
                    definition = await typeDefinitionRepository.GetDefinitionById(definitionObjectId).ConfigureAwait(false);
                    typeId = definition.Name;
                }
                else
                {
                    // With no id part, the type name entered (default "document") is resolved and
                    // its Id becomes definitionObjectId for the request.
                    definition = await typeDefinitionRepository.GetDefinitionByName(typeId).ConfigureAwait(false);
                    definitionObjectId = definition.Id;
                }

                // Branches on the root definition id, or on the definition's own id when it has no
                // root, so derived types land in their root's case.
                docTypeName = definition.RootDefinition?.Id ?? definitionObjectId;
                switch (docTypeName)
                {
                    // This case sends the file stream and name, and Publish is true only for
                    // DocumentStates.Publish.
                    case "dotdA9":
                        // must be a document.
                        ////--> Create New Document.
                        var docRequest = new GarmeNix.Api.Models.Requests.RequestDocument
                        {
                            Name = documentName,
                            Catalogues = fieldValues,
                            Classification = classification,
                            CorporateValue = corporateValue,
                            Comment = comment,
                            Content = fileInfo.Stream,
                            DefinitionId = definitionObjectId,
                            FileName = fileInfo.Name,
                            ParentId = tgtParentObjectId,
                            Publish = documentStatus == DocumentStates.Publish,
                        };

                        // Logs the length formatted by ByteFormatter before the create call.
                        context.Logger.LogInformation($"Creating new document. FileLength=" + ByteFormatter.FormatValue(fileInfo.Length));
                        var response = await httpClient.CreateDocument(docRequest).ConfigureAwait(false);
                        documentObjectId = response.Id;
                        break;

                    // This case sends no file content, CorporateValue or Publish; only name,
                    // catalogue values, classification, comment, definition and parent.
                    case "dotdA81":
                        // must be an electronic object
                        var eobjRequest = new GarmeNix.Api.Models.Requests.RequestElectronicObject
                        {
                            Name = documentName,
                            Catalogue = fieldValues,
                            Classification = classification,
                            Comment = comment,
                            DefinitionId = definitionObjectId,
                            ParentId = tgtParentObjectId,
                        };

                        var result = await httpClient.PostElectronicobjectsAsync(eobjRequest).ConfigureAwait(false);
                        documentObjectId = result.Id;
                        break;

                    default:
                        //--> Unkown Document/Object supporting Upload.
                        context.Logger.LogWarning($"Document type is not supported");
                        // Any other root id stops here. Containers that
                        // FindOrCreateParentContainer created earlier remain in place.
                        return new ActionResult(StatusCodes.GeneralError, "Document type is not supported");
                }

                // Now deal with aliases...
                if (aliases?.Any() == true)
                {
                    // Uses the id of the object just created; a failure returns before DocumentId
                    // is reported.
                    var uploadResult = await uploadProcessor.CreateAliases(documentObjectId, aliases, aliasOf, cancellationToken).ConfigureAwait(false);
                    if (!uploadResult.Succeeded)
                    {
                        return MapUploadResultToActionResult(uploadResult);
                    }
                }

                if (workflowOptions is not null)
                {
                    // Started only after aliases have succeeded; a failure again returns before
                    // the DocumentId reference is added.
                    var workflowResult = await uploadProcessor.RunWorkflow(workflowOptions, documentObjectId, cancellationToken).ConfigureAwait(false);
                    if (!workflowResult.Succeeded)
                    {
                        return MapUploadResultToActionResult(workflowResult);
                    }
                }

                // The new object's id is reported last, only once aliases and workflow have both
                // succeeded.
                documentReferences.Add("DocumentId", "Document ID", documentObjectId, documentObjectId, documentObjectId, DocumentReferenceTypes.String);
                return new ActionResult(StatusCodes.Success);
            }
            catch (GarmeNix.Api.ApiException apiException)
                when (apiException.StatusCode == HttpStatusCode.Unauthorized)
            {
                // The exception filter sends only HTTP 401 here; other API status codes fall
                // through to the general handler below.
                context.Logger.LogWarning(apiException, apiException.ToString());
                return new ActionResult(StatusCodes.Unauthorised, $"Upload new version failed. Error={apiException.Message}");
            }
            catch (Exception ex)
            {
                // Every other failure, including parse, lookup and cancellation exceptions,
                // becomes a GeneralError carrying the exception message.
                context.Logger.LogWarning(ex, ex.ToString());
                return new ActionResult(StatusCodes.GeneralError, $"Upload new version failed. Error={ex.Message}");
            }
        }

        /// <summary>
        /// Maps only the status. Success and Unauthorised map directly, and every other status
        /// becomes GeneralError; no message from UploadResult is passed on.
        /// </summary>
        private static ActionResult MapUploadResultToActionResult(UploadResult result)
        {
            return result.Status switch
            {
                UploadStatus.Success => new ActionResult(StatusCodes.Success),
                UploadStatus.Unauthorised => new ActionResult(StatusCodes.Unauthorised),
                _ => new ActionResult(StatusCodes.GeneralError),
            };
        }

        /// <summary>
        /// Chooses a browser by field name. The three browsable built-in fields get their own
        /// browsers, and every other name, such as a custom catalogue field, gets a valid-values
        /// browser.
        /// </summary>
        public IStaticValueBrowseProvider CreateBrowseProviderForField(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings,
            IFieldObject targetField,
            IFieldSet currentView)
        {
            return targetField.Name switch
            {
                UploadFieldDocumentType => new DocumentTypeStaticValueBrowser(context, connectionSettings),
                UploadFieldStatus => new DocumentStatusStaticValueBrowser(),
                UploadFieldCatalogueId => new CatalogueStaticValueBrowser(
                    context,
                    connectionSettings,
                    currentView.BuiltinFields[UploadFieldDocumentType].Value),
                _ => CreateValidValueStaticValueBrowser(context, connectionSettings, targetField, currentView),
            };
        }

        private static FieldValidValuesStaticValueBrowser CreateValidValueStaticValueBrowser(
            IContext context,
            ISettings connectionSettings,
            IFieldObject targetField,
            IFieldSet currentView)
        {
            // The raw Catalogue ID value is passed on unsplit, and it may be empty when the user
            // has not chosen one.
            var catalogueId = currentView.BuiltinFields[UploadFieldCatalogueId].Value;

            var (documentTypeId, catalogueFieldName) = SplitCustomUploadFieldName(targetField.Name);

            return new FieldValidValuesStaticValueBrowser(context, connectionSettings, documentTypeId, catalogueId, catalogueFieldName);
        }

        /// <summary>
        /// Splits a custom field name on "||". For example, "Invoice||Amount" gives ("Invoice",
        /// "Amount"), a name with no delimiter gives (null, name), and three or more parts throw.
        /// Null or empty input throws ArgumentException first.
        /// </summary>
        private static (string? DocumentTypeId, string FieldName) SplitCustomUploadFieldName(string inputValue)
        {
            ArgumentException.ThrowIfNullOrEmpty(inputValue);

            // Split with no options keeps empty parts, so "||Amount" gives an empty type id with
            // "Amount" as the field name.
            var parts = inputValue.Split(CustomUploadFieldDelimiter);
            return parts.Length switch
            {
                1 => (null, parts[0]),
                2 => (parts[0], parts[1]),
                _ => throw new Exception($"Unable to split custom upload field name. Invalid number of parts found. FieldName='{inputValue}'"),
            };
        }
    }
}
