using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients;
using AlraVia.ContentServer.Rest.Api.Models.Base;
using AlraVia.ContentServer.Rest.Api.Models.Ecm;
using AlraVia.ContentServer.Rest.Api.Models.Upload;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions
{
    /// <summary>
    /// Upload action registered with the connector. It holds no state between calls apart from the
    /// injected connector, so each upload builds its own clients, field reader and
    /// UploadProperties.
    /// </summary>
    internal class UploadDocument : IUpload
    {
        /// <summary>
        /// Separator that ParseAttributeFieldValue uses to split one attribute value into several.
        /// The surrounding spaces are part of the token, so "a || b" splits into two values while
        /// "a||b" stays a single value.
        /// </summary>
        private const string MultivalueSeparator = " || ";
        /// <summary>
        /// Keys of the checkbox settings. The same constants are used to declare the settings in
        /// SettingDefinitions and to read them in FieldReader.ReadSettings, so a key only has to
        /// change here. The stored key is the string value, which need not match the constant's
        /// name.
        /// </summary>
        private const string UpdateExistingDocument = "UpdateExistingDocuments";
        private const string BypassDocumentUpload = "BypassDocumentUpload";
        private const string CreateMissingFolders = "CreateMissingFolders";
        private const string RemoveOfficialBeforeUpdate = "RemoveOfficialBeforeUpdate";

        /// <summary>
        /// Built-in field names. ReadFieldsAsync matches them exactly in a string switch, so a
        /// field whose name differs only in case is not recognised there and falls through to
        /// GetCustomFieldType.
        /// </summary>
        private const string UploadFieldDocumentOrFolder = "Document/Folder";
        private const string UploadFieldSubFolder1 = "SubFolder1";
        private const string UploadFieldDescription = "Description";
        private const string UploadFieldNickname = "Nickname";
        private const string UploadFieldTitle = "Title";
        private const string UploadFieldWorkflow = "WorkflowMap";
        private const string UploadFieldCategory = "Category";
        private const string UploadFieldClassification = "Classification";
        private const string UploadFieldSupplementalMarkings = "SupplementalMarkings";
        private const string UploadFieldSecurityLevel = "SecurityLevel";
        private const string UploadFieldNodeType = "NodeType";
        /// <summary>
        /// Unlike the other records management names this one contains a space. ReadFieldsAsync
        /// stores its value in ClassifyInfo.DocDate, which becomes RecordDate on each
        /// classification request.
        /// </summary>
        private const string UploadFieldRmRecordDate = "Record Date";
        private const string UploadFieldRmOfficial = "MarkOfficial";
        private const string UploadFieldRmAccession = "RMAccession";
        private const string UploadFieldRmAddressee = "RMAddressee";
        private const string UploadFieldRmCyclePeriod = "RMCyclePeriod";
        private const string UploadFieldRmEssential = "RMEssential";
        private const string UploadFieldRmEstablishment = "RMEstablishment";
        private const string UploadFieldRmLastReviewDate = "RMLastReviewDate";
        private const string UploadFieldRmNextReviewDate = "RMNextReviewDate";
        private const string UploadFieldRmOriginator = "RMOriginator";
        private const string UploadFieldRmReceviedDate = "RMReceivedDate";
        private const string UploadFieldRmRsi = "RMRSI";
        private const string UploadFieldRmSentTo = "RMSentTo";
        private const string UploadFieldRmStatus = "RMStatus";
        private const string UploadFieldRmStatusDate = "RMStatusDate";
        private const string UploadFieldRmStorage = "RMStorage";
        private const string UploadFieldRmSubject = "RMSubject";
        private const string UploadFieldInheritCategories = "InheritCategories";

        /// <summary>
        /// Type names offered to the user. ConvertAttributeTypeToFieldType maps category attribute
        /// types to these names, and ConvertTypeNameToEnum maps a selected name back to
        /// AttributeTypes when a value is parsed. Both fall back to the plain string type.
        /// </summary>
        private const string UploadDataTypeBool = "Boolean";
        private const string UploadDataTypeDate = "Date";
        private const string UploadDataTypeDatepopup = "Date (Popup)";
        private const string UploadDataTypeInt = "Integer";
        private const string UploadDataTypeIntpopup = "Integer (Popup)";
        private const string UploadDataTypeStrfield = "String";
        private const string UploadDataTypeStrmulti = "String (Multi-Line)";
        private const string UploadDataTypeStrpopup = "String (Popup)";
        private const string UploadDataTypeUser = "User";

        private readonly Connector _connector;
        /// <summary>
        /// Single-entry type lists lock each built-in field to one selectable type, while
        /// _fieldTypes below offers all nine types for custom and freely named fields.
        /// </summary>
        private readonly string[] _dateFieldTypes = new[] { UploadDataTypeDate };
        private readonly string[] _integerFieldTypes = new[] { UploadDataTypeInt };
        private readonly string[] _stringFieldTypes = new[] { UploadDataTypeStrfield };
        private readonly string[] _fieldTypes = new[] {
            UploadDataTypeBool,
            UploadDataTypeDate,
            UploadDataTypeDatepopup,
            UploadDataTypeInt,
            UploadDataTypeIntpopup,
            UploadDataTypeStrfield,
            UploadDataTypeStrmulti,
            UploadDataTypeStrpopup,
            UploadDataTypeUser,
        };

        public UploadDocument(Connector connector)
        {
            // A missing connector is rejected here, because every upload call goes through
            // _connector to build its clients and API settings.
            _connector = connector ?? throw new System.ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Declares the four checkbox settings. Each one passes "true" and "false" as its two
        /// values plus an initial checked state; only Create Missing Folders starts checked. The
        /// method always returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            settingDefinitions.AddCheckBoxSetting(
                UpdateExistingDocument,
                "Update Existing Documents",
                "Allows the upload to add a new version to an existing document with the same name when uploading to a folder.",
                "true",
                "false",
                isChecked: false);

            settingDefinitions.AddCheckBoxSetting(
                BypassDocumentUpload,
                "Bypass Document Upload",
                "When set to Yes the document upload will be bypassed allowing this Upload to only create a sub folder structure.",
                "true",
                "false",
                isChecked: false);

            // FieldReader copies this into UploadProperties.CreateMissingFolders.
            // BuildSubFolderPathAsync consults it only for folder containers; missing compound
            // documents are created whether it is checked or not.
            settingDefinitions.AddCheckBoxSetting(
                CreateMissingFolders,
                "Create Missing Folders",
                "Set this option to No to prevent upload from creating missing sub folders.",
                "true",
                "false",
                isChecked: true);

            // Read only by UploadNewVersionAsync, so it has an effect only when the upload ends up
            // adding a version to a document.
            settingDefinitions.AddCheckBoxSetting(
                RemoveOfficialBeforeUpdate,
                "Remove Official Before Update",
                "If the target document has been marked official, remove official before updating the document.",
                "true",
                "false",
                isChecked: false);

            return true;
        }

        /// <summary>
        /// Registers the fixed upload fields. Title and Document/Folder are mandatory, and
        /// everything else is optional. No server call is made, so the result is returned as an
        /// already completed task.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(
            IContext context,
            IFieldSetDefinition uploadFieldSet,
            CancellationToken cancellationToken)
        {
            uploadFieldSet.AddField(
                UploadFieldTitle,
                "new document",
                required: true,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Mandatory);

            // ReadFieldsAsync deserialises this value into an ObjectHandle, and its NodeId is the
            // first node UploadDocumentAsync fetches. The default value shown here is passed
            // through unchanged.
            uploadFieldSet.AddField(
                UploadFieldDocumentOrFolder,
                "2000||-2000",
                required: true,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                50,
                50,
                valueRequired: ValueRequiredTypes.Mandatory);

            // Only the first sub folder level is predefined. Deeper levels, compound document
            // levels and the bracketed per-level fields are entered as free field names, which the
            // setting at the end of this method allows, and GetCustomFieldType recognises them.
            uploadFieldSet.AddField(
                UploadFieldSubFolder1,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldDescription,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldNickname,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldWorkflow,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            // GetCustomUploadFieldsAsync needs this value to discover attributes. ReadFieldsAsync
            // deliberately skips it, because attribute values arrive in their own fields.
            uploadFieldSet.AddField(
                UploadFieldCategory,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            // Expected to hold a comma-separated list of numeric ids. ReadFieldsAsync parses each
            // entry with long.Parse, and each id leads to one classification request after the
            // document is saved.
            uploadFieldSet.AddField(
                UploadFieldClassification,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmRecordDate,
                "",
                required: false,
                _dateFieldTypes,
                UploadDataTypeDate,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            // The allowed type list is the string list, but the selected type is Boolean.
            // ReadFieldsAsync converts the value with StringConverter.ConvertToBoolean into
            // UploadProperties.MarkOfficial.
            uploadFieldSet.AddField(
                UploadFieldRmOfficial,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeBool,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmAccession,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmAddressee,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            // Parsed with StringConverter.ConvertToInteger into ClassifyInfo.CyclePeriod, which is
            // later sent as text on each classification request.
            uploadFieldSet.AddField(
                UploadFieldRmCyclePeriod,
                "",
                required: false,
                _integerFieldTypes,
                UploadDataTypeInt,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmEssential,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmEstablishment,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmLastReviewDate,
                "",
                required: false,
                _dateFieldTypes,
                UploadDataTypeDate,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmNextReviewDate,
                "",
                required: false,
                _dateFieldTypes,
                UploadDataTypeDate,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmOriginator,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmReceviedDate,
                "",
                required: false,
                _dateFieldTypes,
                UploadDataTypeDate,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmRsi,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmSentTo,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmStatus,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmStatusDate,
                "",
                required: false,
                _dateFieldTypes,
                UploadDataTypeDate,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmStorage,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldRmSubject,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldSupplementalMarkings,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            uploadFieldSet.AddField(
                UploadFieldSecurityLevel,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeStrfield,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            // Parsed by a yes/true/1 pattern in ReadFieldsAsync into
            // UploadProperties.InheritCategories.
            uploadFieldSet.AddField(
                UploadFieldInheritCategories,
                "",
                required: false,
                _stringFieldTypes,
                UploadDataTypeBool,
                255,
                255,
                valueRequired: ValueRequiredTypes.Optional);

            // Free entry is what makes SubFolderN, CompoundDocumentN, the bracketed sub folder
            // fields, NodeType and category attribute handles usable. Any free name that matches
            // none of these patterns makes ReadFieldsAsync throw, which fails the whole upload.
            uploadFieldSet.AllowArbitraryFieldNameEntry = true;
            uploadFieldSet.AvailableFieldTypes = _fieldTypes;
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        /// <summary>
        /// Builds one custom field per attribute of the category chosen in the built-in Category
        /// field. Attributes inside an attribute set are added under the set's display name. An
        /// unset category, a failed client, a failed query or any exception all return an error
        /// result.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings,
            IFieldSet uploadFieldSet,
            ICustomFields customFields,
            CancellationToken cancellationToken)
        {
            try {
                // Create content server client
                var (actionResult, baseClient) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
                if (actionResult.Status != StatusCodes.Success) {
                    return actionResult;
                }

                // The category is read from the built-in field values that are already entered, so
                // the user has to fill in Category before asking for custom fields.
                var categoryId = uploadFieldSet.BuiltinFields[UploadFieldCategory].Value;
                if (string.IsNullOrEmpty(categoryId)) {
                    // no category to lookup attributes
                    return new ActionResult(status: StatusCodes.Error, errorMessage: "Unable to populate custom fields. Please specify the Category and then try again.");
                }

                // The NodeId of the deserialised handle is used both to query the definition and
                // as the category id inside each generated field name.
                var categoryHandle = ObjectHandle.Deserialise(categoryId);
                var query = new CategoryDefinitionQuery(context.Logger, baseClient);

                var response = await query.QueryByIdAsync(categoryHandle.NodeId, cancellationToken)
                                          .ConfigureAwait(false);
                if (!response.Success) {
                    return new ActionResult(status: StatusCodes.Error, errorMessage: response.ErrorMessage);
                }

                // A definition without attributes still returns success, with no fields added.
                if (response.Value.Attributes != null) {
                    // loop through attributes creating custom fields
                    foreach (var attribute in response.Value.Attributes) {
                        // Set attributes are not added as fields themselves; their member
                        // attributes are added instead, each tagged with the set name.
                        if (attribute.Type == AttributeTypes.Set) {
                            // Traverse attribute set, add attributes in attribute set
                            AddAttributeSetToCustomFields(context.Logger, attribute, categoryHandle.NodeId, customFields);
                        }
                        else {
                            AddAttributeToCustomFields(context.Logger, attribute, categoryHandle.NodeId, customFields);
                        }
                    }
                }
                return new ActionResult(status: StatusCodes.Success);
            }
            catch (Exception e) {
                context.Logger.LogWarning(e, e.ToString());
                return new ActionResult(status: StatusCodes.Error, errorMessage: e.Message);
            }
        }

        /// <summary>
        /// Adds every attribute of one row of the set, passing the set's display name so that the
        /// generated handle carries SetName.
        /// </summary>
        private void AddAttributeSetToCustomFields(ILogger logger, AttributeInfo attributeSet, long categoryId, ICustomFields customFields)
        {
            foreach (var attribute in attributeSet.RowInfo.Attributes) {
                AddAttributeToCustomFields(logger, attribute, categoryId, customFields, attributeSet.DisplayName);
            }
        }

        /// <summary>
        /// Creates one custom field from a category attribute. The name is a serialised
        /// CategoryAttributeHandle with version 0 and row 0, so FieldReader can later deserialise
        /// it back into a handle. A name that is already present is logged and skipped, so repeated
        /// calls do not duplicate fields.
        /// </summary>
        private void AddAttributeToCustomFields(ILogger logger, AttributeInfo attribute, long categoryId, ICustomFields customFields, string setName = null)
        {
            // Create a field name in the following format:
            // <Category ID>::<Category Version>::<Attribute Name>
            var fieldName = new CategoryAttributeHandle {
                CategoryId = categoryId,
                CategoryVersion = 0, // latest
                SetName = setName,
                RowIndex = 0,
                Name = attribute.DisplayName,
            }.Serialise();

            if (customFields.Contains(fieldName))
            {
                logger.LogInformation($"Skipping attribute, a custom field with the same name already exists. Name='{fieldName}'");
                return;
            }

            var fieldType = ConvertAttributeTypeToFieldType(attribute.Type);
            // Negative lengths are clamped, for example -1 becomes 0, while 32 stays 32.
            var maxLength = Math.Max(attribute.MaxLength, 0);
            // Required attributes are marked Required; every other attribute is Optional. The
            // built-in Title and Document/Folder fields use Mandatory instead.
            var valueRequired = attribute.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.Optional;

            // Unlike the built-in fields, custom fields offer every type in _fieldTypes, with the
            // attribute's type preselected. The two numeric arguments are 0 and the clamped
            // length, where the built-in fields pass 255 twice.
            customFields.AddField(
                fieldName,
                string.Empty,
                false,
                _fieldTypes,
                fieldType,
                0,
                maxLength,
                valueRequired);
        }

        /// <summary>
        /// Maps an attribute type to the type name shown on the field. Any type not listed, such as
        /// Real or Set, is shown as a plain string field.
        /// </summary>
        private static string ConvertAttributeTypeToFieldType(AttributeTypes attributeType) => attributeType switch {
            AttributeTypes.Date => UploadDataTypeDate,
            AttributeTypes.DatePopup => UploadDataTypeDatepopup,
            AttributeTypes.Integer => UploadDataTypeInt,
            AttributeTypes.IntegerPopup => UploadDataTypeIntpopup,
            AttributeTypes.StringField => UploadDataTypeStrfield,
            AttributeTypes.StringMulti => UploadDataTypeStrmulti,
            AttributeTypes.StringPopup => UploadDataTypeStrpopup,
            AttributeTypes.User => UploadDataTypeUser,
            AttributeTypes.Boolean => UploadDataTypeBool,
            _ => UploadDataTypeStrfield,                  // Default string field
        };

        /// <summary>
        /// Main upload entry point. It reads settings and fields, resolves the target node,
        /// optionally builds sub folders, and then either adds a version to a document or creates a
        /// new document. Field parsing errors, client errors and exceptions all come back as error
        /// results instead of propagating.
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
            try {
                // Create content server client
                var (actionResult, contentManagerClient) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
                if (actionResult.Status != StatusCodes.Success) {
                    return actionResult;
                }

                // Create records management client
                var (recordsManagementResult, recordsManagementClient) = _connector.CreateRecordsManagementClient(context.Logger, connectionSettings);
                if (actionResult.Status != StatusCodes.Success) {
                    return actionResult;
                }

                // Create API settings
                var apiSettings = _connector.CreateApiSettings(connectionSettings);

                context.Logger.LogInformation("Gathering Upload Field Values");
                // FieldReader resolves every category attribute field through this query, by way
                // of its CategoryValueBuilder.
                var categoryDefinitionQuery = new CachedCategoryDefinitionQuery(
                    new CategoryDefinitionQuery(context.Logger, contentManagerClient));

                var fieldReader = new FieldReader(context.Logger, categoryDefinitionQuery);
                // Reading can throw, for example on an unknown field name or a non-numeric
                // security level. The catch at the end of this method turns that into an error
                // result.
                var properties = await fieldReader
                    .ReadAsync(uploadSettings, uploadFieldSet, cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false);

                // ParentNode comes from the mandatory Document/Folder field. Its NodeId is fetched
                // to learn the node's type and name before anything is created.
                var getNodeResponse = await contentManagerClient
                    .GetNode2Async(properties.ParentNode.NodeId, cancellation_token: cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false);

                if (!getNodeResponse.Success) {
                    return new ActionResult(status: StatusCodes.Error, errorMessage: $"Get parent document or folder failed. Error = {getNodeResponse.ErrorMessage}");
                }

                var parentNode = getNodeResponse.Value.Results.Data.Properties;
                context.Logger.LogInformation($"Retrieved parent node information. Id:{parentNode.Id}");

                // When the selected node is of type 144, which the dispatch below treats as a
                // document, sub folders and the same-name check are skipped and the upload goes
                // straight to adding a version.
                if (parentNode.Type != 144) {
                    // Process sub folders
                    if (properties.SubFolders != null && properties.SubFolders.Any()) {
                        context.Logger.LogInformation("Searching for existing SubFolder(s)");
                        // Each sub folder level is looked up or created under the previous one,
                        // and the deepest node returned becomes the folder that receives the
                        // document.
                        var subFolderResult = await BuildSubFolderPathAsync(context.Logger, contentManagerClient, recordsManagementClient, apiSettings, properties, parentNode)
                            .ConfigureAwait(continueOnCapturedContext: false);
                        parentNode = subFolderResult.Value;
                        if (!subFolderResult.Success) {
                            return new ActionResult(StatusCodes.Error, subFolderResult.ErrorMessage);
                        }
                    }

                    // Check for existing document with same name
                    if (!properties.BypassDocumentUpload) {
                        context.Logger.LogInformation("Checking if a document with the same name already exists");
                        // Looks for a child of the final folder with the document's title. If one
                        // is found and updating is enabled, that node becomes parentNode, so the
                        // dispatch below adds a version to it. If updating is disabled the upload
                        // stops with a duplicate-name error. If the lookup fails or finds nothing,
                        // a new document is created.
                        var response = await contentManagerClient.GetNodeByName(parentNode.Id, properties.DocumentName, cancellationToken)
                                                                  .ConfigureAwait(continueOnCapturedContext: false);
                        var documentNode = response.Value;
                        if (response.Success && documentNode != null) {
                            if (properties.UpdateExistingDocument) {
                                context.Logger.LogInformation($"Found document with same name. ID:{documentNode.Id}");
                                parentNode = documentNode;
                            } else {
                                context.Logger.LogWarning($"Unable to upload new document. Duplicate document name detected in upload folder.");
                                return new ActionResult(StatusCodes.Error, "Unable to upload new document. Duplicate document name detected in upload folder.");
                            }
                        }
                    }
                }

                // Bypass returns success only after any sub folders have been found or created,
                // which lets an upload build just the folder structure.
                if (properties.BypassDocumentUpload) {
                    context.Logger.LogInformation("Bypass document upload detected. Exiting upload");
                    return new ActionResult(StatusCodes.Success);
                }

                // The node's type decides the path: a document gets a new version, and anything
                // else receives a new document as a child.
                if (parentNode.Type == 144) {
                    // Node is a document, upload new version
                    return await UploadNewVersionAsync(
                        context,
                        contentManagerClient,
                        recordsManagementClient,
                        apiSettings,
                        fileInfo,
                        properties,
                        parentNode,
                        documentReferences).ConfigureAwait(continueOnCapturedContext: false);
                } else {
                    // Node is folder, upload new document
                    return await UploadNewDocumentAsync(
                        context,
                        contentManagerClient,
                        recordsManagementClient,
                        apiSettings,
                        fileInfo,
                        properties,
                        parentNode,
                        documentReferences).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
            catch (Exception e) {
                context.Logger.LogWarning(e, e.ToString());
                return new ActionResult(status: StatusCodes.Error, errorMessage: e.Message);
            }
        }

        /// <summary>
        /// Walks the configured sub folder levels in order, starting from the given node. Each
        /// level is first searched by display name under the current parent. If it is missing, a
        /// folder or compound document is created, then fetched, nicknamed and classified. Either
        /// way it becomes the parent for the next level. For example, with SubFolder1 "A" and
        /// SubFolder2 "B" under node P, it looks for A in P and then for B in A. It returns the
        /// deepest node, or an error result at the first failing step.
        /// </summary>
        private async Task<ClientResult<NodesV2Properties>> BuildSubFolderPathAsync(
            ILogger logger,
            IContentServerClient baseClient,
            IRecordsManagementClient ecmClient,
            ApiSettings apiSettings,
            UploadProperties properties,
            NodesV2Properties parentNode)
        {
            // Then sub folders named SubFolder1, SubFolder2 ...
            foreach (var subFolder in properties.SubFolders) {
                logger.LogInformation($"Searching for node '{subFolder.DisplayName}' in parent node '{parentNode.Name}'");
                var containerType = subFolder.ContainerType;

                var response = await baseClient.GetNodeByName(parentNode.Id, subFolder.DisplayName)
                                                          .ConfigureAwait(continueOnCapturedContext: false);
                var foundNode = response.Value;
                // An existing node is reused as it stands; nickname, classification, official
                // status and categories for that level are applied only to nodes created here.
                if (response.Success && foundNode != null) {
                    logger.LogInformation($"Using existing node '{foundNode.Name}' ID:{foundNode.Id}");
                    parentNode = foundNode;
                    continue;
                }

                // Create new node
                long newNodeId;
                // The setting that prevents creation is checked only in the folder branch;
                // compound documents are always created when missing.
                if (containerType == ContainerTypes.Folder) {
                    // create new folder
                    if (!properties.CreateMissingFolders) {
                        logger.LogWarning("Sub folder '" + subFolder.DisplayName + "' was not found.");
                        return ClientResult.Error("Sub folder '" + subFolder.DisplayName + "' was not found.");
                    }

                    logger.LogInformation("Sub folder '" + subFolder.DisplayName + "' was not found. Attempting to create sub folder");
                    // Type 0 is sent for a new folder. Roles carry the level's category values and
                    // are null when that level has none.
                    var createFolderRequest = new UploadRequest {
                        ParentId = parentNode.Id,
                        Name = subFolder.DisplayName,
                        Roles = GenerateRoles(subFolder.CategoryValues),
                        Type = 0,
                    };
                    var createFolderResponse = await baseClient.CreateFolderAsync(createFolderRequest)
                                                               .ConfigureAwait(continueOnCapturedContext: false);
                    if (!createFolderResponse.Success) {
                        logger.LogWarning("Create sub folder failed. Error = " + createFolderResponse.ErrorMessage + ".");
                        return ClientResult.Error("Create sub folder failed. Error = " + createFolderResponse.ErrorMessage + ".");
                    }
                    newNodeId = createFolderResponse.Value.Results.Data.Properties.Id;
                } else {
                    // create compound document
                    logger.LogInformation("Compound document '" + subFolder.DisplayName + "' was not found. Attempting to create compound document");
                    var createFolderRequest = new UploadRequest {
                        ParentId = parentNode.Id,
                        Name = subFolder.DisplayName,
                        Roles = GenerateRoles(subFolder.CategoryValues),
                        Type = 136,
                    };
                    var createFolderResponse = await baseClient.CreateFolderAsync(createFolderRequest)
                                                               .ConfigureAwait(continueOnCapturedContext: false);
                    if (!createFolderResponse.Success) {
                        logger.LogWarning("Create compound document failed. Error = " + createFolderResponse.ErrorMessage + ".");
                        return ClientResult.Error("Create compound document failed. Error = " + createFolderResponse.ErrorMessage + ".");
                    }
                    newNodeId = createFolderResponse.Value.Results.Data.Properties.Id;
                }
                logger.LogInformation($"Created node '{subFolder.DisplayName}' Id:{newNodeId}");

                // Fetch the new subfolder node
                var getNodeResponse = await baseClient.GetNode2Async(newNodeId)
                                                      .ConfigureAwait(continueOnCapturedContext: false);
                if (!getNodeResponse.Success) {
                    logger.LogWarning($"Fetch node failed. Error = {getNodeResponse.ErrorMessage}.");
                    return ClientResult.Error($"Fetch node failed. Error = {getNodeResponse.ErrorMessage}.");
                }
                foundNode = getNodeResponse.Value.Results.Data.Properties;

                // Set nickname
                if (!string.IsNullOrEmpty(subFolder.Nickname)) {
                    logger.LogInformation($"Updating node nickname to '{subFolder.Nickname}'" );
                    var updateNicknameResponse = await baseClient.UpdateNicknameAsync(
                        foundNode.Id,
                        new UpdateNicknameRequest {
                            Nickname = subFolder.Nickname,
                        }).ConfigureAwait(continueOnCapturedContext: false);
                    if (!updateNicknameResponse.Success) {
                        logger.LogWarning($"Update nickname failed. Error = {updateNicknameResponse.ErrorMessage}.");
                        return ClientResult.Error($"Update nickname failed. Error = {updateNicknameResponse.ErrorMessage}.");
                    }
                }

                // Set classification/official status
                if (apiSettings.UseRecordsManagement) {
                    // Apply classification
                    if (subFolder.ClassificationId.HasValue) {
                        logger.LogInformation($"Assigning classification to node '{subFolder.DisplayName}'" );
                        var addClassificationResponse = await ecmClient.AddRMClassificationsAsync(
                            foundNode.Id,
                            new ApplyRmClassificationRequest {
                                ClassId = subFolder.ClassificationId.Value,
                            }).ConfigureAwait(continueOnCapturedContext: false);
                        if (!addClassificationResponse.Success) {
                            logger.LogWarning($"Assign classification failed. Error = {addClassificationResponse.ErrorMessage}.");
                            return ClientResult.Error($"Update classification failed. Error = {addClassificationResponse.ErrorMessage}.");
                        }
                    }

                    // Mark as official
                    if (subFolder.MarkOfficial == true) {
                        logger.LogInformation($"Marking node '{subFolder.DisplayName}' as official");
                        var addClassificationResponse = await ecmClient.AddRMClassificationsAsync(
                            foundNode.Id,
                            new ApplyRmClassificationRequest {
                                Official = true,
                            }).ConfigureAwait(continueOnCapturedContext: false);
                        if (!addClassificationResponse.Success) {
                            logger.LogWarning($"Mark official failed. Error = {addClassificationResponse.ErrorMessage}.");
                            return ClientResult.Error($"Mark official failed. Error = {addClassificationResponse.ErrorMessage}.");
                        }
                    }
                }

                // The current level becomes the parent searched or created under in the next
                // iteration.
                parentNode = foundNode;
            }

            // With no levels the loop does not run and the starting node is returned unchanged.
            return ClientResult.Ok(parentNode);
        }

        /// <summary>
        /// Converts a selected field type name back to an attribute type, so that
        /// ParseAttributeFieldValueOrNull knows how to convert the text. Any other name, including
        /// null, is treated as a plain string field.
        /// </summary>
        private static AttributeTypes ConvertTypeNameToEnum(string typeName) => typeName switch {
            UploadDataTypeBool => AttributeTypes.Boolean,
            UploadDataTypeDate => AttributeTypes.Date,
            UploadDataTypeDatepopup => AttributeTypes.DatePopup,
            UploadDataTypeInt => AttributeTypes.Integer,
            UploadDataTypeIntpopup => AttributeTypes.IntegerPopup,
            UploadDataTypeStrfield => AttributeTypes.StringField,
            UploadDataTypeStrmulti => AttributeTypes.StringMulti,
            UploadDataTypeStrpopup => AttributeTypes.StringPopup,
            UploadDataTypeUser => AttributeTypes.User,
            _ => AttributeTypes.StringField,
        };

        /// <summary>
        /// Adds a version to an existing document. It optionally clears official status first,
        /// uploads the file with the description and category roles, runs the post-save operations
        /// on the same node id, and records the document and volume ids. If the post-save steps
        /// fail, the new version is kept and the error is returned.
        /// </summary>
        private async Task<ActionResult> UploadNewVersionAsync(
            IContext context,
            IContentServerClient baseClient,
            IRecordsManagementClient ecmClient,
            ApiSettings apiSettings,
            UploadFileInfo file,
            UploadProperties properties,
            NodesV2Properties parentNode,
            IDocumentReferenceCollection documentReferences)
        {
            try {
                // If required remove document official status
                if (properties.RemoveOfficialBeforeUpdate) {
                    var addClassificationResponse = await ecmClient.AddRMClassificationsAsync(
                        parentNode.Id,
                        new ApplyRmClassificationRequest {
                            Official = false,
                        }).ConfigureAwait(continueOnCapturedContext: false);
                    if (!addClassificationResponse.Success) {
                        return new ActionResult(status: StatusCodes.Error, errorMessage: $"Remove official from existing document failed. Error = {addClassificationResponse.ErrorMessage}");
                    }
                }

                context.Logger.LogInformation($"Adding new version to existing document '{parentNode.Id}'");
                // No Name is set, so the document keeps its existing name; only the description
                // and categories travel with the version.
                var uploadRequest = new UploadRequest {
                    Description = properties.Description,
                    Roles = GenerateRoles(properties.CategoryValues),
                };
                // When the file has no known MIME type it is sent as application/octet-stream.
                var updateFile = new UploadFile {
                    FileName = file.Name,
                    MimeType = file.GetMimeTypeOrDefault("application/octet-stream"),
                    FileStream = file.Stream,
                };
                var response = await baseClient.UpdateDocumentAsync(parentNode.Id, uploadRequest, updateFile)
                                               .ConfigureAwait(continueOnCapturedContext: false);
                if (!response.Success) {
                    return new ActionResult(status: StatusCodes.Error, errorMessage: $"Updating Categories of new document version failed. Error = {response.ErrorMessage}");
                }
                context.Logger.LogInformation("Add new version to existing document completed");

                // Apply post upload settings
                var postUploadStatus = await ApplyPostDocumentSaveOperations(context, baseClient, ecmClient, apiSettings, properties, parentNode.Id)
                    .ConfigureAwait(continueOnCapturedContext: false);
                if (postUploadStatus.Status != StatusCodes.Success) {
                    return postUploadStatus;
                }
                // References are recorded only after every post-save step succeeds.
                documentReferences.AddDocumentId(parentNode.Id);
                documentReferences.AddVolumeId(parentNode.VolumeId);

                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception e) {
                context.Logger.LogWarning(e, e.ToString());
                return new ActionResult(status: StatusCodes.Error, errorMessage: e.Message);
            }
        }

        /// <summary>
        /// Builds the roles payload from category values, returning null when the list is empty so
        /// that no categories are sent. The list must not be null; ReadFieldsAsync always creates
        /// it for the document and for every sub folder level.
        /// </summary>
        private static NodeV2Roles GenerateRoles(List<CategoryValue> categoryValues)
        {
            NodeV2Roles roles = null;
            if (categoryValues.Any()) {
                roles = new NodeV2Roles {
                    Categories = CategoryValueBuilder.FlattenValues(categoryValues),
                };
            }
            return roles;
        }

        /// <summary>
        /// Creates a document under the given folder and then runs the post-save operations. If
        /// those fail or throw, the new document is deleted, so a partly configured document is not
        /// left behind.
        /// </summary>
        private async Task<ActionResult> UploadNewDocumentAsync(
            IContext context,
            IContentServerClient baseClient,
            IRecordsManagementClient ecmClient,
            ApiSettings apiSettings,
            UploadFileInfo file,
            UploadProperties properties,
            NodesV2Properties parentNode,
            IDocumentReferenceCollection documentReferences)
        {
            try {
                context.Logger.LogInformation("Uploading new document.");
                context.Logger.LogDebug($"Inherit Categories: {properties.InheritCategories}");

                // The node type defaults to 144 unless a numeric NodeType field was supplied.
                var uploadRequest = new UploadRequest {
                    Name = properties.DocumentName,
                    Description = properties.Description,
                    ParentId = parentNode.Id,
                    Type = properties.NodeTypeId ?? 144,
                    Roles = GenerateRoles(properties.CategoryValues),
                };
                var uploadFile = new UploadFile {
                    FileName = file.Name,
                    MimeType = file.GetMimeTypeOrDefault("application/octet-stream"),
                    FileStream = file.Stream,
                };

                var response = await baseClient.CreateDocumentAsync(uploadRequest, uploadFile)
                                               .ConfigureAwait(continueOnCapturedContext: false);
                if (!response.Success) {
                    return new ActionResult(StatusCodes.Error, "Upload document failed. Error = " + response.ErrorMessage);
                }
                context.Logger.LogInformation($"Successfully upload document: Id={response.Value}");

                var newDocumentId = response.Value.Results.Data.Properties.Id;
                // keepDocument only becomes true after every post-save step has succeeded. The
                // finally block below deletes the document on an error return or on an exception
                // thrown from the post-save call. For example, a failed nickname update returns an
                // error and the document is then deleted.
                bool keepDocument = false;
                try {
                    // Apply post upload settings
                    var actionResult = await ApplyPostDocumentSaveOperations(context, baseClient, ecmClient, apiSettings, properties, newDocumentId)
                        .ConfigureAwait(continueOnCapturedContext: false);
                    if (actionResult.Status != StatusCodes.Success) {
                        return actionResult;
                    }

                    // Save upload data
                    keepDocument = true;
                    documentReferences.AddDocumentId(newDocumentId);
                    documentReferences.AddVolumeId(parentNode.VolumeId);
                    return new ActionResult(StatusCodes.Success);
                }
                finally {
                    // The id guard avoids a delete call when the create response carried no
                    // positive id. An exception thrown by the delete reaches the outer catch and
                    // becomes an error result.
                    if (!keepDocument && newDocumentId > 0) {
                        context.Logger.LogInformation("Attempting to delete incomplete document");
                        await baseClient.DeleteNode2Async(newDocumentId)
                                        .ConfigureAwait(continueOnCapturedContext: false);
                    }
                }
            }
            catch (Exception e) {
                context.Logger.LogWarning(e, e.ToString());
                return new ActionResult(status: StatusCodes.Error, errorMessage: e.Message);
            }
        }

        /// <summary>
        /// Applies the settings that need an existing node id, in this order: nickname, records
        /// management classifications, official status, security level, supplemental markings, then
        /// workflow. It returns at the first failure, so later steps are not attempted and earlier
        /// ones are not undone here.
        /// </summary>
        private async Task<ActionResult> ApplyPostDocumentSaveOperations(
            IContext context,
            IContentServerClient baseClient,
            IRecordsManagementClient ecmClient,
            ApiSettings apiSettings,
            UploadProperties properties,
            long documentId)
        {
            try {
                // Apply nickname if provided
                if (!string.IsNullOrEmpty(properties.Nickname)) {
                    context.Logger.LogInformation($"Updating document nickname to '{properties.Nickname}'" );
                    var updateNicknameResponse = await baseClient.UpdateNicknameAsync(
                        documentId,
                        new UpdateNicknameRequest {
                            Nickname = properties.Nickname,
                        }).ConfigureAwait(continueOnCapturedContext: false);
                    if (!updateNicknameResponse.Success) {
                        return new ActionResult(status: StatusCodes.Error, errorMessage: $"Update nickname failed. Error = {updateNicknameResponse.ErrorMessage}");
                    }
                }

                // Classifications and official status are skipped entirely unless the API settings
                // enable records management, even when values were provided.
                if (apiSettings.UseRecordsManagement) {
                    // Apply classifications if provided
                    if (properties.ClassificationIds != null && properties.ClassificationIds.Any()) {
                        context.Logger.LogInformation("Adding classification(s) to uploaded document");
                        // One request is sent per classification id, and each carries the same set
                        // of records management field values read from the upload fields.
                        foreach (var classificationId in properties.ClassificationIds) {
                            var applyClassificationRequest = new ApplyRmClassificationRequest {
                                ClassId = classificationId,
                                Accession = properties.RecordsManagementFields.Accession,
                                Addressee = properties.RecordsManagementFields.Addressee,
                                CyclePeriod = properties.RecordsManagementFields.CyclePeriod.ToString(),
                                RecordDate = properties.RecordsManagementFields.DocDate,
                                Essential = properties.RecordsManagementFields.Essential,
                                Establishment = properties.RecordsManagementFields.Establishment,
                                LastReviewDate = properties.RecordsManagementFields.LastReviewDate,
                                NextReviewDate = properties.RecordsManagementFields.NextReviewDate,
                                Official = properties.RecordsManagementFields.Official,
                                Originator = properties.RecordsManagementFields.Originator,
                                Rsi = properties.RecordsManagementFields.Rsi,
                                ReceivedDate = properties.RecordsManagementFields.ReceivedDate,
                                SentTo = properties.RecordsManagementFields.SentTo,
                                Status = properties.RecordsManagementFields.Status,
                                StatusDate = properties.RecordsManagementFields.StatusDate,
                                Storage = properties.RecordsManagementFields.Storage,
                                Subject = properties.RecordsManagementFields.Subject,
                            };
                            var addClassificationResponse = await ecmClient.AddRMClassificationsAsync(documentId, applyClassificationRequest)
                                                                           .ConfigureAwait(continueOnCapturedContext: false);
                            if (!addClassificationResponse.Success) {
                                return new ActionResult(status: StatusCodes.Error, errorMessage: $"Apply classification failed. Error = {addClassificationResponse.ErrorMessage}");
                            }
                        }
                    }

                    // Mark as official if provided
                    if (properties.MarkOfficial == true) {
                        context.Logger.LogInformation("Marking uploaded document as official");
                        var applyClassificationRequest = new ApplyRmClassificationRequest {
                            Official = true,
                        };
                        var addClassificationResponse = await ecmClient.AddRMClassificationsAsync(documentId, applyClassificationRequest)
                                                                       .ConfigureAwait(continueOnCapturedContext: false);
                        if (!addClassificationResponse.Success) {
                            return new ActionResult(status: StatusCodes.Error, errorMessage: $"Mark document as official failed. Error = {addClassificationResponse.ErrorMessage}");
                        }
                    }
                }

                // Security level and supplemental markings are applied only when the API settings
                // enable security clearance. A level of zero or below is ignored.
                if (apiSettings.UseSecurityClearance) {
                    // Set document security level if provided
                    if (properties.SecurityLevel.HasValue && properties.SecurityLevel.Value > 0) {
                        context.Logger.LogInformation("Setting security level on uploaded document");
                        var securityLevelResponse = await ecmClient.UpdateSecurityClearanceLevelAsync(
                            new UpdateSecurityLevelRequest {
                                Ids = new List<long> { documentId },
                                CurrentSecurity = properties.SecurityLevel,
                            }).ConfigureAwait(continueOnCapturedContext: false);
                        if (!securityLevelResponse.Success) {
                            return new ActionResult(status: StatusCodes.Error, errorMessage: $"Set document security level failed. Error={securityLevelResponse.ErrorMessage}");
                        }
                    }

                    // Apply supplemental markings if provided
                    if (properties.SupplementalMarkings != null && properties.SupplementalMarkings.Any()) {
                        context.Logger.LogInformation("Adding supplemental marking(s) to uploaded document");
                        // Markings are sent as parsed by ReadFieldsAsync: split on commas, with
                        // empty entries dropped and the rest left untrimmed.
                        var supplementalMarkingRequest = new UpdateSupplementalMarkingsRequest {
                            Action = 2, // add action type
                            Ids = new List<long> { documentId },
                            SupplementalMarkings = properties.SupplementalMarkings,
                        };
                        var supplementalMarkingResponse = await ecmClient.UpdateSupplementalMarkingsAsync(supplementalMarkingRequest)
                                                                         .ConfigureAwait(continueOnCapturedContext: false);
                        if (!supplementalMarkingResponse.Success) {
                            return new ActionResult(status: StatusCodes.Error, errorMessage: $"Apply supplemental markings to document failed. Error={supplementalMarkingResponse.ErrorMessage}");
                        }
                    }
                }

                // If provided start the workflow map
                if (properties.WorkflowMap != null) {
                    context.Logger.LogInformation($"Starting workflow map ID:{properties.WorkflowMap.NodeId}");

                    // DocIds is a string, so the single document id is sent in its text form.
                    var createProcessRequest = new CreateDraftProcessRequest {
                        DocIds = documentId.ToString(),
                        WorkflowId = properties.WorkflowMap.NodeId,
                    };
                    var processResponse = await baseClient.CreateDraftProcessAsync(createProcessRequest)
                                                          .ConfigureAwait(continueOnCapturedContext: false);
                    if (!processResponse.Success) {
                        return new ActionResult(status: StatusCodes.Error, errorMessage: $"Failed to create draft process. Error = {processResponse.ErrorMessage}");
                    }
                    var draftProcessId = processResponse.Value.Results.First().DraftprocessId;

                    var initiateProcessRequest = new InitiateProcessRequest {
                        Action = "initiate",
                    };
                    var initiateProcessResponse = await baseClient.InitiateProcessAsync(draftProcessId, initiateProcessRequest)
                                                               .ConfigureAwait(continueOnCapturedContext: false);
                    if (initiateProcessResponse.Success) {
                        var workflowInstanceId = initiateProcessResponse.Value.Results.First().ProcessId;
                        context.Logger.LogInformation($"Workflow instance started. Process ID={workflowInstanceId}");
                    } else {
                        return new ActionResult(status: StatusCodes.Error, errorMessage: $"Start workflow failed. Error = {initiateProcessResponse.ErrorMessage}");
                    }
                }

                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception e) {
                context.Logger.LogWarning(e, e.ToString());
                return new ActionResult(status: StatusCodes.Error, errorMessage: e.Message);
            }
        }

        /// <summary>
        /// Settings for one sub folder level. Entry i of UploadProperties.SubFolders holds the
        /// values from the fields numbered i + 1, for example SubFolder2 and [SubFolder2]Nickname
        /// at index 1.
        /// </summary>
        private class ContainerProperties
        {
            public ContainerTypes ContainerType { get; set; }
            public string DisplayName { get; set; }
            public long? ClassificationId { get; set; }
            public bool? MarkOfficial { get; set; }
            public string Nickname { get; set; }
            public List<CategoryValue> CategoryValues { get; set; }
        }

        /// <summary>
        /// Everything an upload needs, filled by FieldReader from the settings and field values.
        /// Fields left empty keep their defaults: null for references and nullable values, and
        /// false for flags.
        /// </summary>
        private class UploadProperties
        {
            public bool UpdateExistingDocument { get; set; }
            public bool BypassDocumentUpload { get; set; }
            public bool CreateMissingFolders { get; set; }
            public bool RemoveOfficialBeforeUpdate { get; set; }
            public ClassifyInfo RecordsManagementFields { get; set; }
            public bool? MarkOfficial { get; set; }
            public string DocumentName { get; set; }
            public string Description { get; set; }
            public string Nickname { get; set; }
            public List<CategoryValue> CategoryValues { get; set; }
            public List<long> ClassificationIds { get; set; }
            public int? NodeTypeId { get; set; }
            public int? SecurityLevel { get; set; }
            public List<string> SupplementalMarkings { get; set; }
            public ObjectHandle ParentNode { get; set; }
            public ObjectHandle WorkflowMap { get; set; }
            public List<ContainerProperties> SubFolders { get; set; }
            public bool InheritCategories { get; set; }
        }

        /// <summary>
        /// Kinds of free field name, decided by GetCustomFieldType from the name pattern alone.
        /// </summary>
        private enum CustomFieldTypes
        {
            DocumentAttribute,
            SubFolderName,
            SubFolderNickname,
            SubFolderClassification,
            SubFolderMarkOfficial,
            SubFolderAttribute,
            Unknown,
        }

        /// <summary>
        /// ReadFieldsAsync sets this on the sub folder name field: names containing "SubFolder"
        /// become folders and all other matching names become compound documents.
        /// </summary>
        private enum ContainerTypes
        {
            Folder,
            CompoundDocument,
        }

        /// <summary>
        /// Turns the upload settings and field values into an UploadProperties object. It resolves
        /// category attribute fields through a CategoryValueBuilder that it creates from the given
        /// definition query.
        /// </summary>
        private class FieldReader
        {
            private readonly ILogger _logger;
            private readonly CategoryValueBuilder _categoryValueBuilder;

            public FieldReader(ILogger logger, ICategoryDefinitionQuery categoryDefinitionQuery)
            {
                _logger=logger;
                _categoryValueBuilder = new CategoryValueBuilder(logger, categoryDefinitionQuery);
            }

            /// <summary>
            /// Settings are read before fields, and the fields are processed in the order the field
            /// set enumerates them.
            /// </summary>
            public async Task<UploadProperties> ReadAsync(
                ISettings uploadSettings,
                IFieldSet uploadFieldSet,
                CancellationToken cancellationToken)
            {
                var uploadProperties = new UploadProperties();
                ReadSettings(uploadProperties, uploadSettings);
                await ReadFieldsAsync(uploadProperties, uploadFieldSet.Fields, cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false);
                return uploadProperties;
            }

            private void ReadSettings(
                UploadProperties uploadProperties,
                ISettings uploadSettings)
            {
                uploadProperties.UpdateExistingDocument =
                    uploadSettings[UpdateExistingDocument].Checked;
                uploadProperties.BypassDocumentUpload =
                    uploadSettings[BypassDocumentUpload].Checked;
                uploadProperties.CreateMissingFolders =
                    uploadSettings[CreateMissingFolders].Checked;
                uploadProperties.RemoveOfficialBeforeUpdate =
                    uploadSettings[RemoveOfficialBeforeUpdate].Checked;
            }

            private async Task ReadFieldsAsync(
                UploadProperties uploadProperties,
                IEnumerable<ITargetField> fields,
                CancellationToken cancellationToken)
            {
                // These three lists are always created, so GenerateRoles and the sub folder code
                // can rely on them being non-null. ClassificationIds and SupplementalMarkings stay
                // null unless their fields have values, which is why the post-save code checks
                // them for null.
                uploadProperties.CategoryValues = new List<CategoryValue>();
                uploadProperties.RecordsManagementFields = new ClassifyInfo();
                uploadProperties.SubFolders = new List<ContainerProperties>();
                foreach (var field in fields) {
                    // Empty values are ignored, so a blank field leaves its default in place. For
                    // example, a blank NodeType keeps NodeTypeId null, and a new document then
                    // gets the default type.
                    if (string.IsNullOrEmpty(field.Value)) {
                        // skip empty values
                        continue;
                    }
                    _logger.LogInformation($"Setting '{field.Name}' = '{field.Value}'");

                    switch (field.Name) {
                        case UploadFieldCategory:
                            // skip category (Category attributes should be extracted into their own fields)
                            continue;
                        case UploadFieldTitle:
                            uploadProperties.DocumentName = field.Value;
                            continue;
                        case UploadFieldClassification:
                            // For "12, 34" the split gives "12" and " 34"; long.Parse accepts the
                            // surrounding white space, and RemoveEmptyEntries drops the empty
                            // parts of "12,,34". A non-numeric entry throws and fails the upload.
                            var classificationIds = field.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            uploadProperties.ClassificationIds = classificationIds
                                .Select(classificationId => long.Parse(classificationId))
                                .ToList();
                            continue;
                        case UploadFieldDocumentOrFolder:
                            uploadProperties.ParentNode = ObjectHandle.Deserialise(field.Value);
                            continue;
                        case UploadFieldDescription:
                            uploadProperties.Description = field.Value;
                            continue;
                        case UploadFieldNodeType:
                            // A non-numeric node type throws with a message naming the value,
                            // which UploadDocumentAsync reports as an error.
                            if (int.TryParse(field.Value, out var nodeTypeId)) {
                                uploadProperties.NodeTypeId = nodeTypeId;
                            } else {
                                throw new System.Exception($"Node Type {field.Value} is not a valid identifier");
                            }
                            continue;
                        case UploadFieldNickname:
                            uploadProperties.Nickname = field.Value;
                            continue;
                        case UploadFieldSecurityLevel:
                            // Parsed with int.Parse, so a non-numeric value throws. The post-save
                            // code uses only levels greater than zero.
                            uploadProperties.SecurityLevel = int.Parse(field.Value);
                            continue;
                        case UploadFieldSupplementalMarkings:
                            // Entries are not trimmed: "A, B" yields "A" and " B".
                            uploadProperties.SupplementalMarkings = field.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                                                                .ToList();
                            continue;
                        case UploadFieldRmRecordDate:
                            uploadProperties.RecordsManagementFields.DocDate = StringConverter.ConvertToDate(field.Value);
                            continue;
                        case UploadFieldRmOfficial:
                            // Stored in UploadProperties.MarkOfficial rather than in the
                            // ClassifyInfo object; ApplyPostDocumentSaveOperations sends it as a
                            // separate request.
                            uploadProperties.MarkOfficial = StringConverter.ConvertToBoolean(field.Value);
                            continue;
                        case UploadFieldRmAccession:
                            uploadProperties.RecordsManagementFields.Accession = field.Value;
                            continue;
                        case UploadFieldRmAddressee:
                            uploadProperties.RecordsManagementFields.Addressee = field.Value;
                            continue;
                        case UploadFieldRmCyclePeriod:
                            uploadProperties.RecordsManagementFields.CyclePeriod = StringConverter.ConvertToInteger(field.Value);
                            continue;
                        case UploadFieldRmEssential:
                            uploadProperties.RecordsManagementFields.Essential = field.Value;
                            continue;
                        case UploadFieldRmEstablishment:
                            uploadProperties.RecordsManagementFields.Establishment = field.Value;
                            continue;
                        case UploadFieldRmLastReviewDate:
                            uploadProperties.RecordsManagementFields.LastReviewDate = StringConverter.ConvertToDate(field.Value);
                            continue;
                        case UploadFieldRmNextReviewDate:
                            uploadProperties.RecordsManagementFields.NextReviewDate = StringConverter.ConvertToDate(field.Value);
                            continue;
                        case UploadFieldRmOriginator:
                            uploadProperties.RecordsManagementFields.Originator = field.Value;
                            continue;
                        case UploadFieldRmReceviedDate:
                            uploadProperties.RecordsManagementFields.ReceivedDate = StringConverter.ConvertToDate(field.Value);
                            continue;
                        case UploadFieldRmRsi:
                            uploadProperties.RecordsManagementFields.Rsi = field.Value;
                            continue;
                        case UploadFieldRmSentTo:
                            uploadProperties.RecordsManagementFields.SentTo = field.Value;
                            continue;
                        case UploadFieldRmStatus:
                            uploadProperties.RecordsManagementFields.Status = field.Value;
                            continue;
                        case UploadFieldRmStatusDate:
                            uploadProperties.RecordsManagementFields.StatusDate = StringConverter.ConvertToDate(field.Value);
                            continue;
                        case UploadFieldRmStorage:
                            uploadProperties.RecordsManagementFields.Storage = field.Value;
                            continue;
                        case UploadFieldRmSubject:
                            uploadProperties.RecordsManagementFields.Subject = field.Value;
                            continue;
                        case UploadFieldWorkflow:
                            // The workflow handle's NodeId is the workflow started after the
                            // document is saved.
                            uploadProperties.WorkflowMap = ObjectHandle.Deserialise(field.Value);
                            continue;
                        case UploadFieldInheritCategories:
                            // Matches y, yes, t, true or 1 in any case, for example "Yes" or
                            // "TRUE". Any other text, such as "on", gives false.
                            uploadProperties.InheritCategories = Regex.IsMatch(field.Value, "^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
                            continue;

                        default:
                            // Every name that is not a built-in field is classified by its
                            // pattern; the handling differs for document attributes and for the
                            // per-level sub folder fields.
                            var customFieldType = GetCustomFieldType(field.Name);
                            switch (customFieldType) {
                                case CustomFieldTypes.Unknown:
                                    // An unrecognised name stops reading at once, and the
                                    // exception fails the whole upload.
                                    throw new Exception($"Unknown field detected - {field.Name}");

                                case CustomFieldTypes.DocumentAttribute: {
                                    // The whole field name is the serialised attribute handle, and
                                    // the value goes into the document's own category values.
                                    await AppendCategoryAttributeValue(
                                            uploadProperties.CategoryValues,
                                            field.Name,
                                            field.SelectedType,
                                            field.Value,
                                            cancellationToken)
                                        .ConfigureAwait(continueOnCapturedContext: false);
                                    continue;
                                }

                                case CustomFieldTypes.SubFolderName:
                                case CustomFieldTypes.SubFolderClassification:
                                case CustomFieldTypes.SubFolderMarkOfficial:
                                case CustomFieldTypes.SubFolderAttribute:
                                case CustomFieldTypes.SubFolderNickname: {
                                    // Custom fields for sub folders follow:
                                    // SubFolderX - Create a new sub folder in Content Server
                                    // [SubFolderX]Nickname - Assign node Content Server nickname
                                    // [SubFolderX]Classification - Apply classification to node
                                    // [SubFolderX]MarkOfficial - Mark node as official
                                    // [SubFolderX]<Category ID>::<Category Version>::<Attribute Name>
                                    var subFolderIndexText = Regex.Replace(field.Name, @"^\[?(SubFolder|CompoundDocument)([0-9]{1,2}).*$", "$2", RegexOptions.IgnoreCase);
                                    var categoryFieldName = Regex.Replace(field.Name, @"^\[?(SubFolder|CompoundDocument)[0-9]{1,2}\]?", "", RegexOptions.IgnoreCase);
                                    // The match is case-insensitive and not anchored, so any name
                                    // containing "SubFolder" is a folder. Only the name field
                                    // stores this type on the level.
                                    var containerType = Regex.IsMatch(field.Name, "SubFolder", RegexOptions.IgnoreCase) ? ContainerTypes.Folder : ContainerTypes.CompoundDocument;

                                    // The list is padded with empty levels until the index exists.
                                    // SubFolder3 gives index 2, so an empty list grows to three
                                    // entries, each with an empty category list, and entry 2 is
                                    // used. SubFolder0 gives index -1, and the list lookup then
                                    // throws.
                                    var subFolderIndex = int.Parse(subFolderIndexText) - 1;
                                    var missingIndexCount = Math.Max(subFolderIndex + 1, uploadProperties.SubFolders.Count);
                                    while (uploadProperties.SubFolders.Count < missingIndexCount) {
                                        uploadProperties.SubFolders.Add(new ContainerProperties {
                                            CategoryValues = new List<CategoryValue>(),
                                        });
                                    }
                                    var subFolderProperties = uploadProperties.SubFolders[subFolderIndex];

                                    switch (customFieldType) {
                                        case CustomFieldTypes.SubFolderName:
                                            subFolderProperties.DisplayName = field.Value;
                                            subFolderProperties.ContainerType = containerType;
                                            break;
                                        case CustomFieldTypes.SubFolderClassification:
                                            // The level's classification is a single id parsed
                                            // with long.Parse; unlike the document's
                                            // Classification field it is not split on commas.
                                            subFolderProperties.ClassificationId = long.Parse(field.Value);
                                            break;
                                        case CustomFieldTypes.SubFolderMarkOfficial:
                                            // Uses the same yes/true/1 pattern as
                                            // InheritCategories, so any other text sets
                                            // MarkOfficial to false rather than leaving it null.
                                            subFolderProperties.MarkOfficial = Regex.IsMatch(field.Value, "^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
                                            break;
                                        case CustomFieldTypes.SubFolderNickname:
                                            subFolderProperties.Nickname = field.Value;
                                            break;
                                        case CustomFieldTypes.SubFolderAttribute: {
                                            // The stripped attribute handle is used here, and the
                                            // value lands in this level's own category list, which
                                            // becomes that level's roles if it has to be created.
                                            await AppendCategoryAttributeValue(
                                                    subFolderProperties.CategoryValues,
                                                    categoryFieldName,
                                                    field.SelectedType,
                                                    field.Value,
                                                    cancellationToken)
                                                .ConfigureAwait(continueOnCapturedContext: false);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Converts one field value into an attribute value and merges it into the given
            /// category list. The selected type name decides how the text is parsed, the field name
            /// is deserialised as a CategoryAttributeHandle, and CategoryValueBuilder applies the
            /// value to the matching category entry.
            /// </summary>
            private async Task AppendCategoryAttributeValue(
                List<CategoryValue> categoryValues,
                string fieldName,
                string selectedType,
                string fieldValue,
                CancellationToken cancellationToken)
            {
                var attributeType = ConvertTypeNameToEnum(selectedType);

                var handle = CategoryAttributeHandle.Deserialise(fieldName);
                var attributeValue = ParseAttributeFieldValue(attributeType, fieldValue);
                await _categoryValueBuilder.UpdateAttributeValueAsync(categoryValues, handle, attributeValue, cancellationToken)
                                           .ConfigureAwait(continueOnCapturedContext: false);
            }

            /// <summary>
            /// Splits a value on the multi-value separator unless the type is a multi-line string,
            /// where the separator is kept as text. For an integer field, "1 || 2" becomes an array
            /// holding 1 and 2. "x ||  || y" splits into "x", "" and "y", and the empty part
            /// becomes null.
            /// </summary>
            private object ParseAttributeFieldValue(AttributeTypes type, string value)
            {
                if (type != AttributeTypes.StringMulti && !string.IsNullOrEmpty(value) && value.Contains(MultivalueSeparator)) {
                    // Detected separator is in string, split and return multivalue object
                    _logger.LogInformation("Detected multi-value separator, splitting field value: " + value);
                    return value.Split(new[] { MultivalueSeparator }, StringSplitOptions.None)
                                .Select(v => ParseAttributeFieldValueOrNull(v, type))
                                .ToArray();
                }
                return ParseAttributeFieldValueOrNull(value, type);
            }
            /// <summary>
            /// Converts one piece of text to the value type matching the attribute: booleans,
            /// dates, integers (user fields included) and decimals go through StringConverter.
            /// Empty text gives null.
            /// </summary>
            private object ParseAttributeFieldValueOrNull(string input, AttributeTypes attributeType)
            {
                if (string.IsNullOrEmpty(input)) {
                    return null;
                }

                switch (attributeType) {
                    case AttributeTypes.Boolean:
                        return StringConverter.ConvertToBoolean(input);

                    case AttributeTypes.Date:
                    case AttributeTypes.DatePopup:
                        return StringConverter.ConvertToDate(input);

                    case AttributeTypes.Integer:
                    case AttributeTypes.IntegerPopup:
                    case AttributeTypes.User:
                        return StringConverter.ConvertToInteger(input);

                    case AttributeTypes.Real:
                    case AttributeTypes.RealPopup:
                        return StringConverter.ConvertToDecimal(input);

                    default:
                        // unable to convert type, pass value and let Category API attempt conversion.
                        return input;
                }
            }
            /// <summary>
            /// Classifies a free field name by pattern, case-insensitively, checking the document
            /// attribute pattern first. The document attribute pattern needs a 1 to 12 digit
            /// category id and a 1 to 3 digit version before the attribute name. Only the plain
            /// name form has no brackets; the other sub folder forms need the level in square
            /// brackets. The level number has one or two digits. For example, "CompoundDocument2"
            /// is a name field, "[SubFolder1]Nickname" is a nickname field and "Foo" is Unknown.
            /// </summary>
            private static CustomFieldTypes GetCustomFieldType(string fieldName)
            {
                // Document attribute field name format
                // [category id]::[category version]::[name of attribute]
                if (Regex.IsMatch(fieldName, "^[0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase)) {
                    return CustomFieldTypes.DocumentAttribute;
                }

                // Create a new sub folder field name format
                // SubFolder[level 1 .. 50]
                if (Regex.IsMatch(fieldName, @"^(SubFolder|CompoundDocument)[0-9]{1,2}$", RegexOptions.IgnoreCase)) {
                    return CustomFieldTypes.SubFolderName;
                }

                // Sub folder classification field name format
                // [SubFolder[level 1 .. 50]]Classification
                if (Regex.IsMatch(fieldName, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Classification$", RegexOptions.IgnoreCase)) {
                    return CustomFieldTypes.SubFolderClassification;
                }

                // Sub Folder nickname for Content Server
                // [SubFolder[level 1 .. 50]]Nickname
                if (Regex.IsMatch(fieldName, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Nickname$", RegexOptions.IgnoreCase)) {
                    return CustomFieldTypes.SubFolderNickname;
                }

                // Sub folder mark official field name format
                // [SubFolder[level 1 .. 50]]MarkOfficial
                if (Regex.IsMatch(fieldName, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]MarkOfficial$", RegexOptions.IgnoreCase)) {
                    return CustomFieldTypes.SubFolderMarkOfficial;
                }

                // Sub Folder attribute field name format
                // [SubFolder[level 1 .. 50]][category_id]::[category_version]::[attribute_name]
                if (Regex.IsMatch(fieldName, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\][0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase)) {
                    return CustomFieldTypes.SubFolderAttribute;
                }

                return CustomFieldTypes.Unknown;
            }
        }
    }
}
