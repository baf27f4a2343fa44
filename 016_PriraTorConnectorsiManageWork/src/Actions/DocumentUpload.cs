/*
 * Uploads a file as a document to iManage Work through the connector SDK's IUpload contract. It
 * declares the action's settings and upload fields, then on each upload reads them back into
 * settings, fields and modifiers. UploadDocumentAsync takes one of three paths: a new version of
 * an existing document, a replacement of one, or a new document in a folder found by
 * UploadFolderResolver. A new document gets a profile built from field values, then copied-profile
 * values, then folder-inherited values, plus security trustees, and is sent as a standard or a
 * supervised import. The new document ID comes back as a document reference, and any exception
 * becomes a failed ActionResult.
 */
using System.Text.RegularExpressions;
using PriraTor.Connectors.iManageWork.Common;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Models;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.iManageWork.Actions;

/// <summary>
/// Holds no per-upload state: each call rebuilds settings, fields and the REST client from its
/// arguments, and the only field is the connector used to create clients.
/// </summary>
internal class DocumentUpload : IUpload
{
    /// <summary>
    /// The connector is kept only for CreateClient in UploadDocumentAsync, which builds the REST
    /// client from connection settings and authorisation.
    /// </summary>
    public DocumentUpload(Connector connector)
    {
        _connector = connector;
    }

    /// <summary>
    /// The keys passed here are the same constants LoadSettings reads back, so a key must change in
    /// both places together. The text defaults ("1", "2", "200") match the fallbacks LoadSettings
    /// passes to ValueAsInt32.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings upload_settings)
    {
        // Client and Matter attribute numbers are stored as text and turned into integers later by
        // ValueAsInt32 in LoadSettings.
        upload_settings.AddTextSetting(PARAM_ID_CLIENT_ATTRIBUTE, "Client Attribute",
            "The WorkSite Client Attribute. Default is 1", TextBoxValidations.All, "1");
        upload_settings.AddTextSetting(PARAM_ID_MATTER_ATTRIBUTE, "Matter Attribute",
            "The WorkSite Matter Attribute. Default is 2", TextBoxValidations.All, "2");
        upload_settings.AddCheckBoxSetting(PARAM_ID_CREATE_MISSING_FOLDERS, "Create Missing Folders",
            "Check this option to automatically create missing sub folders, or leave unchecked to force the upload to fail when a sub folder is missing",
            "true", "false", false);
        // Because UploadDocumentAsync checks this flag only after folder resolution, a bypassed
        // upload still runs the folder lookup before it exits without sending a file.
        upload_settings.AddCheckBoxSetting(PARAM_UPLOAD_PARAM_BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload",
            "Set this option to not upload the document. This option is intended for chaining together Uploads for creating sub folders",
            "true", "false", false);
        upload_settings.AddCheckBoxSetting(AUTO_SEARCH, "Auto Search",
            "Check this option to automatically run a search when this field is browsed", "true", "false", true);
        upload_settings.AddTextSetting(MAX_RESULTS, "Max Results",
            "Specify the maximum number of results that search can return", TextBoxValidations.All, "200");
        // When checked, CreateDocumentAsync sends a SupervisedImport instead of a standard upload
        // and stamps create/edit dates, last user and a history entry itself.
        upload_settings.AddCheckBoxSetting(SUPERVISED_IMPORT_MODE, "Supervised Import Mode",
            "Upload document to folder in supervised import mode. Allows readonly properties such as Operator to be overriden. The authenticated user must have NRTADMIN access permission to use this feature.",
            "true", "false", false);
        return true;
    }

    /// <summary>
    /// Declares the fixed upload fields plus Custom1..Custom30. Only the custom fields offer the
    /// typed choices (Boolean, Currency, Date, Number); the built-in fields offer String alone.
    /// </summary>
    public Task<ActionResult> GetBuiltinUploadFieldsAsync(
        IContext context,
        IFieldSetDefinition upload_field_set,
        CancellationToken cancellation_token)
    {
        // The field set as a whole may choose from all custom types, while each built-in field
        // below narrows this to STRING_FIELD_TYPES.
        upload_field_set.AvailableFieldTypes = CUSTOM_FIELD_TYPES;
        // Arbitrary names are allowed, so a field not declared here may still reach LoadFields or
        // ParseCustomPropertyFields. ParseCustomPropertyFields picks up any such name that matches
        // its Custom pattern.
        upload_field_set.AllowArbitraryFieldNameEntry = true;
        upload_field_set.AddField(FIELD_NAME_DESCRIPTION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        // Class alone gets a non-empty default, "DOC", and passes true as the third argument.
        // Every other field gets an empty default and false.
        upload_field_set.AddField(FIELD_NAME_CLASS, "DOC", true, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_COMMENTS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_DATABASE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_DECLARE_AS_RECORD, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_LOCATION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_OPERATOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_POPULATE_CLIENT_USING_MATTER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_PRIVATE_SEARCH_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_PUBLIC_SEARCH_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SECURITY_DEFAULT_VISIBILITY, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SECURITY_INHERITED, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SECURITY_USER_ACL, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SECURITY_GROUP_ACL, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SHAREDAS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SUBCLASS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_SUB_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_WORKSPACE_TAB, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_TYPE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_DESCRIPTION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_NAME, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
        upload_field_set.AddField(FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);

        // Range(1, 30) yields Custom1 through Custom30. Their names must match the regex in
        // ParseCustomPropertyFields, or their values are never sent.
        foreach (var i in Enumerable.Range(1, MAX_WORKSITE_CUSTOM_FIELDS))
            upload_field_set.AddField($"{CUSTOM_FIELD_PREFIX}{i}", "", false, CUSTOM_FIELD_TYPES, FIELD_TYPE_STRING);

        return Task.FromResult(new ActionResult(StatusCodes.Ok, (string?)null));
    }

    /// <summary>
    /// Adds no dynamic fields and reports success. The built-in set from
    /// GetBuiltinUploadFieldsAsync is the full field list.
    /// </summary>
    public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings,
        ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set,
        ICustomFields custom_fields, CancellationToken cancellation_token)
    {
        return Task.FromResult(new ActionResult(StatusCodes.Ok, (string?)null));
    }

    /// <summary>
    /// Runs one upload end to end and reports success or failure through ActionResult rather than
    /// by throwing. ApiException and any other exception are caught and turned into results at the
    /// bottom.
    /// </summary>
    public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings,
        ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set,
        UploadFileInfo file_info, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
    {
        try
        {
            // Settings and fields are read first, so a parse failure here (for example, a bad
            // currency custom field) lands in the generic catch as UploadFailed.
            var settings = LoadSettings(upload_settings);
            var fields = LoadFields(upload_field_set);

            UploadDocumentModifiers modifiers = LoadUploadModifiers(settings, fields);
            // Replace and revise are each chosen by a non-empty parent document field. If both are
            // set, the branch below gives revise priority.
            bool document_replace = !string.IsNullOrEmpty(modifiers.DocumentForReplacement);
            bool document_revise = !string.IsNullOrEmpty(modifiers.DocumentForIncrement);

            // The Database field, when filled, overrides the library the client works in. The
            // pattern captures the returned status and returns it, with CreateClient's error
            // message, whenever it is anything other than Ok.
            if (_connector.CreateClient(context, connection_settings, client_authorisation,
                    out IRestClient client, out string error_message, override_library_id: fields.Database)
                is var connection_failure_reason
                and not StatusCodes.Ok)
                return new ActionResult(connection_failure_reason, error_message);

            // Stays null for revise and replace. Those paths address an existing document by ID
            // and never read folder_shortcut.
            IShortcut folder_shortcut = null;
            // Folder resolution runs only for new documents. A failed resolution returns
            // UploadFailed with the resolver's error before any file is read.
            if (!document_revise && !document_replace)
            {
                var options_builder = new UploadFolderOptionsBuilder(context.Logger);
                var options = options_builder.BuildFromFields(settings, fields);

                var folder_resolver = new UploadFolderResolver(context.Logger, client);
                (UploadDocumentParents? parents, string error) resolve_result =
                    await folder_resolver.ResolveAsync(options).ConfigureAwait(false);
                if (resolve_result.parents is null)
                    return new ActionResult(StatusCodes.UploadFailed, resolve_result.error);

                folder_shortcut = resolve_result.parents.Folder;
            }

            // This check comes after folder resolution, so chained uploads that only exist to
            // prepare folders still go through the resolver.
            if (settings.BypassDocumentUpload)
            {
                context.Logger.LogInformation("Ignore Document mode detected. Exiting upload");
                return new ActionResult(StatusCodes.Ok, (string?)null);
            }

            using RestFile upload_file = UploadDocumentManager.GetUploadFile(context, file_info);

            // Exactly one of the three helpers runs. Each returns the server's Document, whose Id
            // becomes the reference below.
            Document file_version_document;
            if (document_revise)
                file_version_document = await ReviseDocumentAsync(context.Logger, client, fields, modifiers, upload_file).ConfigureAwait(false);
            else if (document_replace)
                file_version_document = await ReplaceDocumentAsync(client, modifiers, upload_file).ConfigureAwait(false);
            else
                file_version_document = await CreateDocumentAsync(
                    context.Logger, client, fields, modifiers, upload_file, folder_shortcut).ConfigureAwait(false);

            // The same Id is passed for all three value arguments of the "DOCID" reference, so
            // later steps see only the document ID under that key.
            context.Logger.LogDebug($"Adding document reference: DocumentId={file_version_document.Id}");
            document_references.Add("DOCID", "Document ID", file_version_document.Id, file_version_document.Id,
                file_version_document.Id, DocumentReferenceTypes.Id);
            return new ActionResult(StatusCodes.Ok, (string?)null);
        }
        catch (ApiException api_ex)
        {
            // Logs the full exception and each additional message. All of them go back to the
            // caller, with the status taken from GetServiceStatusCode instead of a fixed failure
            // code.
            context.Logger.LogWarning(api_ex, api_ex.ToString());
            var messages = new List<string> { api_ex.Message };
            foreach (var message in api_ex.AdditionalMessages)
            {
                context.Logger.LogWarning(message);
                messages.Add(message);
            }

            return new ActionResult(api_ex.GetServiceStatusCode(), messages);
        }
        catch (Exception e)
        {
            // Any non-API exception, including parse errors from the field converters, maps to
            // UploadFailed with the message prefixed by the method name.
            context.Logger.LogWarning(e, e.ToString());
            return new ActionResult(StatusCodes.UploadFailed, "UploadDocumentAsync Ex: " + e.Message);
        }
    }

    /// <summary>
    /// Builds the profile in three layers, each able to overwrite the last: explicit field values,
    /// then values copied from another document, then values inherited from the parent folder. For
    /// example, Author "INHERIT_FROM_FOLDER" is null after the first layer, flagged by
    /// LoadUploadInheritFlags, and filled from the folder profile in the last layer.
    /// </summary>
    private async Task<DocumentProfile> CreateDocumentProfileRequestAsync(ILogger logger, IRestClient client,
        DocumentUploadFields fields,
        UploadDocumentModifiers modifiers,
        string? parent_folder_id)
    {
        // The core profile leaves inherit-marked properties null, and the flags record which ones
        // must be fetched from the folder.
        DocumentProfile document_profile = CreateDocumentProfileRequestCore(fields);
        DocumentProfileInheritFlags inherit_metadata = LoadUploadInheritFlags(fields);

        if (string.IsNullOrWhiteSpace(document_profile.Database))
        {
            // Database is a read-only field and needs to be sent as null to inherit from the Client Settings
            logger.LogInformation(
                $"Database upload field is blank, using Database client setting instead");
        }

        // If we're copying profile from a document, we need to get the document profile first
        if (!string.IsNullOrEmpty(modifiers.CopyProfileFromDocument))
        {
            // The copy overwrites Class, SubClass, Author, Comment, Location, Operator and all 30
            // custom slots. Any explicit field value for those properties is replaced, even by a
            // null from the source document.
            Document profile_document =
                (await client.GetDocumentAsync(modifiers.CopyProfileFromDocument).ConfigureAwait(false)).Data;

            document_profile.Class = profile_document.Class;
            document_profile.SubClass = profile_document.SubClass;
            document_profile.Author = profile_document.Author;
            document_profile.Comment = profile_document.Comment;
            document_profile.Location = profile_document.Location;
            document_profile.Operator = profile_document.Operator;

            // Every slot from 1 to 30 is copied unconditionally, unlike the core profile, which
            // sets only slots with non-empty field values.
            foreach (var i in Enumerable.Range(1, MAX_WORKSITE_CUSTOM_FIELDS))
                document_profile.Customs[i] = profile_document.Customs[i];
        }

        // The folder is fetched only when at least one flag is set, which saves a call on uploads
        // that inherit nothing.
        if (UploadDocumentManager.IsInheritMetadataSet(inherit_metadata))
        {
            // If any properties are set to inherit from folder, we need to re-get profile to get values
            Folder parent_folder_profile =
                (await client.GetFolderAsync(parent_folder_id!).ConfigureAwait(false)).Data;

            // Only override the settings specified in the upload document request with inherited one from the folder
            if (inherit_metadata.Author)
                document_profile.Author = parent_folder_profile.Profile?.Author;
            // Class and SubClass become null when the folder has no Profile, because of the
            // null-conditional access.
            if (inherit_metadata.Class)
                document_profile.Class = parent_folder_profile.Profile?.Class;
            // Operator is taken from the folder's Owner, not from its Profile, so it is filled
            // even when the folder has no Profile.
            if (inherit_metadata.Operator)
                document_profile.Operator = parent_folder_profile.Owner;
            if (inherit_metadata.SubClass)
                document_profile.SubClass = parent_folder_profile.Profile?.SubClass;
            // Custom values are inherited only when the folder has a Profile. Otherwise flagged
            // custom slots keep whatever the earlier layers left, since the core profile skips
            // them.
            if (parent_folder_profile.Profile != null)
            {
                foreach (var i in Enumerable.Range(1, MAX_WORKSITE_CUSTOM_FIELDS))
                {
                    if (inherit_metadata.Customs[i])
                        document_profile.Customs[i] = parent_folder_profile.Profile.Customs[i];
                }
            }
        }

        return document_profile;
    }

    /// <summary>
    /// Fetches the Security ACL's that should be applied to the uploaded document
    /// </summary>
    private async Task<DocumentSecurityTrustees> BuildDocumentSecurityTrustees(
        ILogger logger,
        IRestClient client,
        DocumentUploadFields fields,
        IShortcut parent)
    {
        // SecurityInherited defaults to "True" in LoadFields, so the parent is passed for
        // inheritance unless the field parses to something other than true. Copied and appended
        // trustees are passed as given, and DocumentSecurityBuilder combines them.
        var options = new DocumentSecurityBuilderOptions
        {
            InheritFromParent = (fields.SecurityInherited == true) ? parent : null,
            CopyFromDocument = fields.CopySecurityFromDocument,
            AppendGroupTrustees = fields.SecurityGroupAcls,
            AppendUserTrustees = fields.SecurityUserAcls
        };
        var builder = new DocumentSecurityBuilder(logger, client, options);
        // The builder's result supplies the group and user trustee lists that CreateDocumentAsync
        // attaches to the upload request.
        return await builder.BuildAsync(default);
    }

    /// <summary>
    /// Only new documents get trustees and a parent folder. The folder ID feeds both profile
    /// inheritance and the target of the create or supervised-import call.
    /// </summary>
    private async Task<Document> CreateDocumentAsync(
        ILogger logger,
        IRestClient client,
        DocumentUploadFields fields,
        UploadDocumentModifiers modifiers,
        RestFile upload_file,
        IShortcut parent_container)
    {
        var document_profile =
            await CreateDocumentProfileRequestAsync(logger, client, fields, modifiers, parent_container.Id).ConfigureAwait(false);
        var security_trustees = await BuildDocumentSecurityTrustees(logger, client, fields, parent_container).ConfigureAwait(false);

        // In supervised mode the connector supplies fields the server would otherwise set itself:
        // creation and edit times, last user and an import history entry.
        if (modifiers.SupervisedImportMode)
        {
            // One timestamp is reused for CreateDate, EditDate and the history ActivityDate, so
            // all three match exactly.
            var now = DateTime.Now;
            // The Operator must be non-null here. It may come from the Operator field, a copied
            // profile or folder inheritance, and it becomes both LastUser and the history user.
            var user = document_profile.Operator!;
            document_profile.CreateDate = now;
            document_profile.EditDate = now;
            document_profile.LastUser = user;

            // Trustee lists are turned into arrays only when present. A null list stays null
            // rather than becoming an empty array.
            var supervised_upload = new SupervisedImport
            {
                SupervisedImportType = SupervisedImportTypes.Default,
                DocumentProfile = document_profile,
                GroupTrustees = security_trustees.GroupTrustees?.ToArray(),
                UserTrustees = security_trustees.UserTrustees?.ToArray(),
                WarningsForRequiredAndDisabledFields = true,
                SupervisedHistory = new []
                {
                    new SupervisedHistory
                    {
                        // A single history record describes the import. The activity name and code
                        // are sent as these literal values.
                        Activity = "new_version",
                        ActivityCode = 6,
                        ActivityDate = now,
                        ApplicationName = "PriraTor",
                        Comments = "Imported from PriraTor in supervised mode",
                        Duration = 0,
                        User = user,
                    },
                }
            };

            // New documents pass true as the last argument, while ReviseDocumentAsync and
            // ReplaceDocumentAsync pass false.
            UploadDocumentManager.SetUploadSettingsProfileFile(supervised_upload, upload_file, true);
            // Supervised imports target the resolved folder's Id, the same as standard creation.
            return (await client.SupervisedImportAsync(parent_container.Id, supervised_upload, upload_file).ConfigureAwait(false)).Data;
        } else
        {

            // The standard path carries the same profile and trustees as the supervised one,
            // without dates, history or import type.
            var standard_upload = new UploadDocument
            {
                DocumentProfile = document_profile,
                GroupTrustees = security_trustees.GroupTrustees?.ToArray(),
                UserTrustees = security_trustees.UserTrustees?.ToArray(),
                WarningsForRequiredAndDisabledFields = true,
            };

            // Attaches the file and profile settings for a new document, with the same true flag
            // as the supervised branch.
            UploadDocumentManager.SetUploadSettingsProfileFile(standard_upload, upload_file, true);
            return (await client.CreateDocumentAsync(parent_container.Id, standard_upload, upload_file).ConfigureAwait(false)).Data;
        }
    }

    private async Task<Document> ReviseDocumentAsync(ILogger logger, IRestClient client, DocumentUploadFields fields,
        UploadDocumentModifiers modifiers, RestFile upload_file)
    {
        // Revise reuses the profile layering with no parent folder ID, so the profile carries
        // field values and any copied profile onto the new version.
        DocumentProfile document_profile = await CreateDocumentProfileRequestAsync(logger, client, fields, modifiers, null).ConfigureAwait(false);
        // No trustees are set, so this request sends no security changes for the new version.
        UploadDocument upload_request = new()
        {
            DocumentProfile = document_profile,
            WarningsForRequiredAndDisabledFields = true
        };

        UploadDocumentManager.SetUploadSettingsProfileFile(upload_request, upload_file, false);
        // The Parent Document New Version field value is the target; the null-forgiving operator
        // relies on document_revise having checked it is non-empty.
        return (await client.ReviseDocumentAsync(modifiers.DocumentForIncrement!, upload_request, upload_file)
            .ConfigureAwait(false)).Data;
    }

    private async Task<Document> ReplaceDocumentAsync(IRestClient client, UploadDocumentModifiers modifiers, RestFile upload_file)
    {
        // Replace sends a blank profile, so no upload field values are applied; only the file
        // content goes to the target document.
        UploadDocument upload_request = new()
        {
            // Empty profile
            DocumentProfile = new DocumentProfile(),
        };

        UploadDocumentManager.SetUploadSettingsProfileFile(upload_request, upload_file, false);
        // The target is the Parent Document Replace Version value; the caller checked it is
        // non-empty before choosing this path.
        return (await client.ReplaceDocumentAsync(modifiers.DocumentForReplacement!, upload_request, upload_file)
            .ConfigureAwait(false)).Data;
    }

    /// <summary>
    /// Returns the value as a string, or the default_value if the field value is null or empty
    /// </summary>
    private static string GetFieldValue(IFieldSet upload_fieldset, string field_name, string? default_value = null)
    {
        // Whitespace-only values count as present here, because only null or empty falls back to
        // default_value.
        var value = upload_fieldset.Fields[field_name].Value;
        // With no default_value the result is null for blank fields, which is how unset fields
        // become null properties later.
        return string.IsNullOrEmpty(value) ? default_value : value;
    }

    /// <summary>
    /// iManage Work will reject requests if currency types are not submitted correctly
    /// </summary>
    private static decimal ConvertCurrencyString(string input_value) => decimal.Parse(Regex.Replace(input_value, @"[^\d\.-]", ""));

    /// <summary>
    /// iManage Work expects custom fields to be sent to the correct standard types
    /// </summary>
    private static string? ConvertUploadFieldValue(ITargetField upload_field) => upload_field.SelectedType switch
    {
        FIELD_TYPE_BOOLEAN => StringConverter.ConvertToBoolean(upload_field.Value).ToString(),

        FIELD_TYPE_CURRENCY => ConvertCurrencyString(upload_field.Value).ToString(),

        FIELD_TYPE_DATE => StringConverter.ConvertToDate(upload_field.Value).ToString(),

        FIELD_TYPE_NUMBER => StringConverter.ConvertToInteger(upload_field.Value).ToString(),

        _ => (!string.IsNullOrEmpty(upload_field.Value) ? upload_field.Value.ToString() : null)
    };

    /// <summary>
    /// Marks a field as "take this value from the parent folder". The test is a case-insensitive
    /// prefix match, so "inherit_from_folder" and any text that starts with it qualify; blank input
    /// never does.
    /// </summary>
    private static bool ShouldInheritValueFromFolder(string? value_to_test)
    {
        return !string.IsNullOrWhiteSpace(value_to_test) && value_to_test.StartsWith("INHERIT_FROM_FOLDER", StringComparison.CurrentCultureIgnoreCase);
    }

    /// <summary>
    /// Reads the settings under the same keys SettingDefinitions declared, passing 1, 2 and 200 to
    /// ValueAsInt32 to match the declared defaults.
    /// </summary>
    private static DocumentUploadSettings LoadSettings(ISettings action_settings)
    {
        return new DocumentUploadSettings
        {
            AutoSearch = action_settings[AUTO_SEARCH].Checked,
            ClientAttribute = action_settings[PARAM_ID_CLIENT_ATTRIBUTE].ValueAsInt32(1),
            MatterAttribute = action_settings[PARAM_ID_MATTER_ATTRIBUTE].ValueAsInt32(2),
            MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200),
            CreateMissingFolders = action_settings[PARAM_ID_CREATE_MISSING_FOLDERS].Checked,
            BypassDocumentUpload = action_settings[PARAM_UPLOAD_PARAM_BYPASS_DOCUMENT_UPLOAD].Checked,
            SupervisedImportMode = action_settings[SUPERVISED_IMPORT_MODE].Checked,
        };
    }

    /// <summary>
    /// Maps every built-in field to a typed property. Most stay raw strings, while booleans,
    /// default visibility and ACL lists go through their parsers.
    /// </summary>
    private static DocumentUploadFields LoadFields(IFieldSet action_field_set)
    {
        // Note that if no value is specified, we use the field default value if one is specified
        return new DocumentUploadFields
        {
            Description = GetFieldValue(action_field_set, FIELD_NAME_DESCRIPTION),
            Author = GetFieldValue(action_field_set, FIELD_NAME_AUTHOR),
            Class = GetFieldValue(action_field_set, FIELD_NAME_CLASS),
            Comments = GetFieldValue(action_field_set, FIELD_NAME_COMMENTS),
            Database = GetFieldValue(action_field_set, FIELD_NAME_DATABASE),
            DeclareAsRecord = StringConverter.ConvertToBoolean(GetFieldValue(action_field_set, FIELD_NAME_DECLARE_AS_RECORD)),
            Folder = GetFieldValue(action_field_set, FIELD_NAME_FOLDER),
            Location = GetFieldValue(action_field_set, FIELD_NAME_LOCATION),
            Operator = GetFieldValue(action_field_set, FIELD_NAME_OPERATOR),
            PopulateClientUsingMatter = GetFieldValue(action_field_set, FIELD_NAME_POPULATE_CLIENT_USING_MATTER),
            PrivateSearchFolder = GetFieldValue(action_field_set, FIELD_NAME_PRIVATE_SEARCH_FOLDER),
            PublicSearchFolder = GetFieldValue(action_field_set, FIELD_NAME_PUBLIC_SEARCH_FOLDER),
            ParentDocumentNewVersion = GetFieldValue(action_field_set, FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION),
            ParentDocumentReplaceVersion = GetFieldValue(action_field_set, FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION),
            SecurityDefaultVisibility = DefaultSecurityParser.ParseOrNull(GetFieldValue(action_field_set, FIELD_NAME_SECURITY_DEFAULT_VISIBILITY)),
            SecurityIncludeExternalMembers = StringConverter.ConvertToBoolean(GetFieldValue(action_field_set, FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS)),
            SecurityInherited = StringConverter.ConvertToBoolean(GetFieldValue(action_field_set, FIELD_NAME_SECURITY_INHERITED, "True")),
            SecurityUserAcls = SecurityAclsParser.ParseOrNull(GetFieldValue(action_field_set, FIELD_NAME_SECURITY_USER_ACL)),
            SecurityGroupAcls = SecurityAclsParser.ParseOrNull(GetFieldValue(action_field_set, FIELD_NAME_SECURITY_GROUP_ACL)),
            SharedAs = GetFieldValue(action_field_set, FIELD_NAME_SHAREDAS),
            SubClass = GetFieldValue(action_field_set, FIELD_NAME_SUBCLASS),
            SubFolder = GetFieldValue(action_field_set, FIELD_NAME_SUB_FOLDER),
            WorkspaceTab = GetFieldValue(action_field_set, FIELD_NAME_WORKSPACE_TAB),
            Type = GetFieldValue(action_field_set, FIELD_NAME_TYPE),
            WorkspaceByCustomProperty = GetFieldValue(action_field_set, FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY),
            WorkspaceByDescription = GetFieldValue(action_field_set, FIELD_NAME_WORKSPACE_BY_DESCRIPTION),
            WorkspaceByName = GetFieldValue(action_field_set, FIELD_NAME_WORKSPACE_BY_NAME),
            CopyProfileFromDocument = GetFieldValue(action_field_set, FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT),
            CopySecurityFromDocument = GetFieldValue(action_field_set, FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT),
            CustomProperties = ParseCustomPropertyFields(action_field_set)
        };
    }

    /// <summary>
    /// Fetches a property object for any provided custom property fields
    /// </summary>
    private static IReadOnlyDictionary<int, CustomPropertyValue> ParseCustomPropertyFields(IFieldSet field_set)
    {
        // Matches Field Names such as "Custom99", "Custom1" etc.
        var regex = new Regex(@"^Custom(?<number>[0-9]{1,2})$", RegexOptions.IgnoreCase);

        // Keyed by custom property number, so each number 1 to 99 that the regex allows can appear
        // at most once.
        var output = new Dictionary<int, CustomPropertyValue>();
        // Walks every field, including arbitrary names the field set allows, so any name matching
        // the pattern counts, not only Custom1..Custom30.
        foreach (ITargetField field in field_set.Fields)
        {
            // Empty values are skipped entirely. The property is then absent from the dictionary
            // and neither set nor inherited.
            if (!string.IsNullOrEmpty(field.Value))
            {
                var match = regex.Match(field.Name);
                // Matching ignores case and allows one or two digits. "custom7" and "Custom07"
                // both yield 7, and since Dictionary.Add throws on a duplicate key, the second
                // such field fails the upload through the generic catch.
                if (match.Success)
                {
                    var property_number = int.Parse(match.Groups["number"].Value);
                    // An inherit marker stores no value; LoadUploadInheritFlags later turns the
                    // entry into a flag, and CreateDocumentProfileRequestAsync reads the folder's
                    // value.
                    if (ShouldInheritValueFromFolder(field.Value))
                    {
                        // Inherit entries carry Value null, which CreateDocumentProfileRequestCore
                        // skips and LoadUploadInheritFlags flags.
                        output.Add(property_number,
                            new CustomPropertyValue
                            {
                                PropertyNumber = property_number,
                                InheritFromFolder = true,
                                Value = null, // No value set, as we need to go get it from the Folder
                            });
                    }
                    else
                    {
                        // We have at least one custom value set, so add it to the hashtable
                        output.Add(property_number,
                            new CustomPropertyValue
                            {
                                PropertyNumber = property_number,
                                InheritFromFolder = false,
                                Value = ConvertUploadFieldValue(field),
                            });
                    }
                }
            }
        }
        // Contains only non-empty matching fields, split into inherit entries and converted-value
        // entries.
        return output;
    }

    /// <summary>
    /// Gathers the values that decide the upload path and mode: which document to revise or
    /// replace, supervised import, and profile copying, plus attribute numbers and folder options.
    /// </summary>
    private static UploadDocumentModifiers LoadUploadModifiers(DocumentUploadSettings document_upload_settings, DocumentUploadFields document_upload_fields)
    {
        // DocumentForIncrement and DocumentForReplacement come straight from the parent document
        // fields, so blank fields (null after GetFieldValue) mean a new document.
        return new UploadDocumentModifiers
        {
            ClientAttributeNumber = document_upload_settings.ClientAttribute,
            MatterAttributeNumber = document_upload_settings.MatterAttribute,
            CreateMissingFolders = document_upload_settings.CreateMissingFolders,
            SupervisedImportMode = document_upload_settings.SupervisedImportMode,
            DeclareAsRecord = document_upload_fields.DeclareAsRecord,
            PopulateClientUsingMatter = document_upload_fields.PopulateClientUsingMatter,
            DocumentForIncrement = document_upload_fields.ParentDocumentNewVersion,
            DocumentForReplacement = document_upload_fields.ParentDocumentReplaceVersion,
            CopyProfileFromDocument = document_upload_fields.CopyProfileFromDocument,
        };
    }

    /// <summary>
    /// Fetches the basic document profile request, without any Inherited from folder support
    /// </summary>
    private static DocumentProfile CreateDocumentProfileRequestCore(DocumentUploadFields document_upload_fields)
    {
        // Inherit-marked Author, Class, Operator and SubClass are left null here and filled by
        // CreateDocumentProfileRequestAsync. Other fields are copied as-is, so null stays null.
        DocumentProfile output = new()
        {
            // Build Document Profile basic details
            Name = document_upload_fields.Description,
            Author = ShouldInheritValueFromFolder(document_upload_fields.Author) ? null : document_upload_fields.Author,
            Class = ShouldInheritValueFromFolder(document_upload_fields.Class) ? null : document_upload_fields.Class,
            Comment = document_upload_fields.Comments,
            Database = document_upload_fields.Database,
            DefaultSecurity = document_upload_fields.SecurityDefaultVisibility, // Only set default visibility
            Location = document_upload_fields.Location,
            Operator = ShouldInheritValueFromFolder(document_upload_fields.Operator) ? null : document_upload_fields.Operator,
            SubClass = ShouldInheritValueFromFolder(document_upload_fields.SubClass) ? null : document_upload_fields.SubClass,
            Type = document_upload_fields.Type,
        };

        // Only populate Custom Properties where the fields are set
        // This is important to avoid overwriting any already default values with empty strings
        foreach (var item in document_upload_fields.CustomProperties.Values)
        {
            // Inherit entries are skipped, which leaves their slots unset until folder inheritance
            // runs.
            if (!item.InheritFromFolder)
            {
                // Only set the values for custom document properties we want to modify
                output.Customs[item.PropertyNumber] = item.Value;
            }
        }
        // The result reflects field values only. Copying and folder inheritance are applied
        // afterwards by the caller.
        return output;
    }

    /// <summary>
    /// Fetches a flag for any fields that should inherit from folders
    /// </summary>
    private static DocumentProfileInheritFlags LoadUploadInheritFlags(DocumentUploadFields document_upload_fields)
    {
        // The four flags are set by the same ShouldInheritValueFromFolder test that nulled those
        // properties in CreateDocumentProfileRequestCore, so each null slot there has its flag
        // here.
        DocumentProfileInheritFlags output = new()
        {
            Author = ShouldInheritValueFromFolder(document_upload_fields.Author),
            Class = ShouldInheritValueFromFolder(document_upload_fields.Class),
            Operator = ShouldInheritValueFromFolder(document_upload_fields.Operator),
            SubClass = ShouldInheritValueFromFolder(document_upload_fields.SubClass),
        };

        // Only flag Custom Properties that are set to inherit from the folder
        foreach (var item in document_upload_fields.CustomProperties.Values)
        {
            // Only entries parsed as inherit markers get a flag. Entries with values, or numbers
            // with no field, leave their flag unset.
            if (item.InheritFromFolder)
            {
                // The flag index is the custom property number, the same index used for Customs in
                // the profile and the folder profile.
                output.Customs[item.PropertyNumber] = true;
            }
        }
        // Read by IsInheritMetadataSet and the per-property checks in
        // CreateDocumentProfileRequestAsync.
        return output;
    }

    /// <summary>
    /// Built-in fields may only be String, so ConvertUploadFieldValue never converts their values.
    /// </summary>
    private static readonly string[] STRING_FIELD_TYPES = { FIELD_TYPE_STRING };
    /// <summary>
    /// The type a user picks for a custom field from this list selects the conversion in
    /// ConvertUploadFieldValue.
    /// </summary>
    private static readonly string[] CUSTOM_FIELD_TYPES = { FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER };

    /// <summary>
    /// Used to name the custom fields; the regex in ParseCustomPropertyFields spells "Custom"
    /// itself, so the two must match.
    /// </summary>
    private const string CUSTOM_FIELD_PREFIX = "Custom";

    /// <summary>
    /// The maximum number of Custom Property Field values our scanning profile can contain.
    /// <br />
    /// We cannot know how many custom fields the target WorkSite installation has or will have in future,
    /// but we're required to specify a fixed number for our scanning profile fields, so we specify 30 such fields.
    /// </summary>
    private const int MAX_WORKSITE_CUSTOM_FIELDS = 30;

    /// <summary>
    /// These names are the keys both for declaring fields and for reading them in LoadFields;
    /// renaming one changes the field users see and map.
    /// </summary>
    private const string FIELD_NAME_DESCRIPTION = "Description";
    private const string FIELD_NAME_AUTHOR = "Author";
    private const string FIELD_NAME_CLASS = "Class";
    private const string FIELD_NAME_COMMENTS = "Comments";
    private const string FIELD_NAME_DATABASE = "Database";
    private const string FIELD_NAME_DECLARE_AS_RECORD = "Declare As Record";
    private const string FIELD_NAME_FOLDER = "Folder";
    private const string FIELD_NAME_LOCATION = "Location";
    private const string FIELD_NAME_OPERATOR = "Operator";
    private const string FIELD_NAME_POPULATE_CLIENT_USING_MATTER = "Populate Client Using Matter";
    private const string FIELD_NAME_PRIVATE_SEARCH_FOLDER = "Private Search Folder";
    private const string FIELD_NAME_PUBLIC_SEARCH_FOLDER = "Public Search Folder";
    private const string FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION = "Parent Document New Version";
    private const string FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION = "Parent Document Replace Version";
    private const string FIELD_NAME_SECURITY_DEFAULT_VISIBILITY = "Security Default Visibility";
    private const string FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS = "Security Include External Users/Groups";
    private const string FIELD_NAME_SECURITY_INHERITED = "Security Inherited";
    private const string FIELD_NAME_SECURITY_USER_ACL = "Security User ACL";
    private const string FIELD_NAME_SECURITY_GROUP_ACL = "Security Group ACL";
    private const string FIELD_NAME_SHAREDAS = "SharedAs";
    private const string FIELD_NAME_SUBCLASS = "SubClass";
    private const string FIELD_NAME_SUB_FOLDER = "Sub Folder";
    private const string FIELD_NAME_WORKSPACE_TAB = "Workspace Tab";
    private const string FIELD_NAME_TYPE = "Type";
    private const string FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY = "Workspace By Custom Property";
    private const string FIELD_NAME_WORKSPACE_BY_DESCRIPTION = "Workspace By Description";
    private const string FIELD_NAME_WORKSPACE_BY_NAME = "Workspace By Name";
    private const string FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT = "Copy Profile From Document";
    private const string FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT = "Copy Security From Document";

    /// <summary>
    /// These type names are matched exactly by the switch in ConvertUploadFieldValue, so a new type
    /// needs a case there and an entry in CUSTOM_FIELD_TYPES.
    /// </summary>
    private const string FIELD_TYPE_STRING = "String";
    private const string FIELD_TYPE_BOOLEAN = "Boolean";
    private const string FIELD_TYPE_CURRENCY = "Currency";
    private const string FIELD_TYPE_DATE = "Date";
    private const string FIELD_TYPE_NUMBER = "Number";

    /// <summary>
    /// Setting keys shared by SettingDefinitions and LoadSettings.
    /// </summary>
    private const string PARAM_ID_CLIENT_ATTRIBUTE = "ClientAttribute";
    private const string PARAM_ID_MATTER_ATTRIBUTE = "MatterAttribute";
    private const string PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";
    private const string PARAM_UPLOAD_PARAM_BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
    private const string AUTO_SEARCH = "AutoSearch";
    private const string MAX_RESULTS = "MaxResults";
    private const string SUPERVISED_IMPORT_MODE = "SupervisedImportMode";


    /// <summary>
    /// Set once in the constructor and only used to create a REST client per upload.
    /// </summary>
    private readonly Connector _connector;
}
