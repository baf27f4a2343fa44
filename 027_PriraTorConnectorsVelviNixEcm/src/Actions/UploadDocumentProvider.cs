/*
 * Provides a document upload action for an ECM connector. It declares the action's settings and
 * its fixed upload fields, lists extra fields from the ECM field definitions, and picks browse
 * providers for browsable fields. To upload, it turns the filled-in field set into a creation
 * request with the nested parser. It then either uploads a revision of an existing document or
 * creates a new one, and records the resulting IDs as document references. Each method that opens
 * a pooled connection through the connector disposes it before returning, in a finally block or a
 * using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Utils;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
    /// <summary>
    /// Implements IUpload. The host is expected to call the setting and field definition methods
    /// before UploadDocumentAsync, because the upload relies on setting keys and field names
    /// declared there.
    /// </summary>
    class UploadDocumentProvider :
        IUpload
    {
        #region Constants

        /// <summary>
        /// Parse matches field names against these constants by exact name, so they must stay
        /// identical to the names registered in GetBuiltinUploadFieldsAsync. Document Indexes is
        /// the exception: it is matched by case-insensitive prefix.
        /// </summary>
        private const string FIELD_NAME_PRECIS = "Precis";
        private const string FIELD_NAME_CLASS_NAME = "Class Name";
        private const string FIELD_NAME_DOCUMENT_INDEXES = "Document Indexes";
        private const string FIELD_NAME_DOCDATE = "Document Date";
        private const string FIELD_NAME_AUTHOR = "Author";
        private const string FIELD_NAME_LOCK_DOCUMENT = "Lock Document";
        private const string FIELD_NAME_DOCUMENT = "Document";
        private const string FIELD_NAME_DOCUMENT_SET = "Document Set";
        private const string FIELD_NAME_NOTE_TITLE = "Note Title";
        private const string FIELD_NAME_NOTE_TEXT = "Note Text";
        private const string FIELD_NAME_PARENT_COMPOUND_DOC = "Parent Compound Document";
        private const string FIELD_NAME_PARENT_COMPOUND_DOC_SET = "Parent Compound Document Set";

        /// <summary>
        /// These type names are offered to the field set and are also the labels Parse switches on
        /// through SelectedType, so renaming one changes how values are converted.
        /// </summary>
        private const string FIELD_TYPE_STRING = "String";
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_NUMBER = "Number";
        private const string FIELD_TYPE_BOOLEAN = "Boolean";
        private const string FIELD_TYPE_CUSTOM = "Custom";

        /// <summary>
        /// These setting keys are written in SettingDefinitions and read back in LoadSettings; the
        /// two must agree or the indexer lookup in LoadSettings fails.
        /// </summary>
        private const string ATTACH_FILE_TO_DOCUMENT = "AttachFileToDocument";
        private const string UPLOAD_CHUNK_SIZE = "UploadChunkSize";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Offered both as the field set's available types and as the allowed types of every custom
        /// field, so users may retype custom fields freely.
        /// </summary>
        readonly string[] UPLOAD_FIELD_TYPES =
            new[]
            {
                FIELD_TYPE_STRING,
                FIELD_TYPE_DATE,
                FIELD_TYPE_NUMBER,
                FIELD_TYPE_BOOLEAN,
                FIELD_TYPE_CUSTOM
            };

        /// <summary>
        /// Each built-in field gets a single-entry array, which limits it to one type.
        /// </summary>
        readonly string[] STRING_FIELD_TYPES =
            new[]
            {
                FIELD_TYPE_STRING
            };

        readonly string[] DATE_FIELD_TYPES =
            new[]
            {
                FIELD_TYPE_DATE
            };

        readonly string[] BOOLEAN_FIELD_TYPES =
            new[]
            {
                FIELD_TYPE_BOOLEAN
            };

        /// <summary>
        /// Choices for the chunk size list setting; the default given in SettingDefinitions, "512
        /// KB", must be one of them.
        /// </summary>
        static readonly string[] UPLOAD_CHUNK_SIZES =
            new[] { "256 KB", "512 KB", "1 MB", "2 MB" };

        /// <summary>
        /// Used to open pooled connections and passed to each browse provider so it can open its
        /// own.
        /// </summary>
        readonly Connector _connector;

        #endregion Fields

        #region Constructors

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        #endregion Constructors

        /// <summary>
        /// Registers the two action settings; attaching the file is checked by default, and the
        /// chunk size defaults to 512 KB.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            upload_settings.AddCheckBoxSetting(ATTACH_FILE_TO_DOCUMENT, "Attach File To Document", "Uncheck this option to create a new document in ECM without attaching the upload file.", "true", "false", isChecked: true);
            upload_settings.AddListSetting(UPLOAD_CHUNK_SIZE, "Upload Chunk Size", "The upload chunk size to use when uploading files to ECM using the CMIS connector.", "512 KB", UPLOAD_CHUNK_SIZES);

            return true;
        }

        /// <summary>
        /// Reads the checkbox state and converts the chosen chunk size label through Converters; it
        /// runs at the start of an upload, inside that method's try block, so a failure here
        /// becomes an error result.
        /// </summary>
        static UploadDocumentProviderSettings LoadSettings(ISettings action_settings) =>
            new UploadDocumentProviderSettings
            {
                AttachFileToDocument = action_settings[ATTACH_FILE_TO_DOCUMENT].Checked,
                UploadChunkSize = Converters.GetUploadChunkSizeFromParameters(action_settings[UPLOAD_CHUNK_SIZE].Value)
            };

        /// <summary>
        /// Makes no ECM call and completes synchronously. Class Name and Document Indexes are
        /// mandatory on upload and Class Name is browsable; arbitrary names are allowed, and Parse
        /// treats any unknown name as a custom field.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            upload_field_set.AvailableFieldTypes = UPLOAD_FIELD_TYPES;

            upload_field_set.AllowArbitraryFieldNameEntry = true;

            upload_field_set.AddField(FIELD_NAME_PRECIS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_CLASS_NAME, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.MandatoryOnUpload).IsBrowsable = true;
            // Registered with default lengths because the value holds a delimited list of indexes
            // split by Utilities.SplitDocumentIndexesString, not one short value.
            upload_field_set.AddField(FIELD_NAME_DOCUMENT_INDEXES, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, default, default, ValueRequiredTypes.MandatoryOnUpload);
            upload_field_set.AddField(FIELD_NAME_DOCDATE, "", false, DATE_FIELD_TYPES, FIELD_TYPE_DATE, 255, 255, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_LOCK_DOCUMENT, "", false, BOOLEAN_FIELD_TYPES, FIELD_TYPE_BOOLEAN, 255, 255, ValueRequiredTypes.Optional);
            // A value in Document or Document Set makes Parse return a parent document, which
            // switches the upload to a revision.
            upload_field_set.AddField(FIELD_NAME_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_DOCUMENT_SET, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_NOTE_TITLE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, default, default, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_NOTE_TEXT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, default, default, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_PARENT_COMPOUND_DOC, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, default, default, ValueRequiredTypes.Optional);
            upload_field_set.AddField(FIELD_NAME_PARENT_COMPOUND_DOC_SET, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, default, default, ValueRequiredTypes.Optional);

            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
            ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            // Maps an ECM data type to this action's type labels; any value not listed falls back
            // to String.
            string SetFieldType(DocumentFieldTypes document_field_types)
            {
                switch (document_field_types)
                {
                    case DocumentFieldTypes.Boolean: return FIELD_TYPE_BOOLEAN;
                    case DocumentFieldTypes.Custom: return FIELD_TYPE_CUSTOM;
                    case DocumentFieldTypes.Date: return FIELD_TYPE_DATE;
                    case DocumentFieldTypes.Number: return FIELD_TYPE_NUMBER;
                    case DocumentFieldTypes.String: return FIELD_TYPE_STRING;
                    default: return FIELD_TYPE_STRING;
                }
            }

            // Starts as null so the finally block can tell whether a connection was handed out
            // before disposing it.
            IPooledConnection client = null;
            try
            {
                var create_connection_result = _connector.CreateConnection(context, connection_settings, client_authorisation, out client);
                if (create_connection_result.status_code != StatusCodes.Success)
                {
                    context.Logger.LogWarning(create_connection_result.message);
                    return Task.FromResult(new ActionResult(create_connection_result.status_code, create_connection_result.message));
                }

                var field_defintions_result = client.Instance.GetDocumentFieldDefinitions(null);

                // These system fields are already covered by the built-in Precis, Class Name,
                // Document Date and Author fields, so they are left out of the custom list.
                var standard_fields = new List<SystemDocumentFields>();
                standard_fields.Add(SystemDocumentFields.Precis);
                standard_fields.Add(SystemDocumentFields.Class);
                standard_fields.Add(SystemDocumentFields.DocumentDate);
                standard_fields.Add(SystemDocumentFields.Author);

                if (field_defintions_result.Success)
                {
                    foreach (DocumentFieldDefinition field in field_defintions_result.Value)
                    {
                        // A mandatory ECM field becomes mandatory on upload, so the host can
                        // require a value before calling UploadDocumentAsync.
                        var validation_type = field.IsMandatory
                            ? ValueRequiredTypes.MandatoryOnUpload
                            : ValueRequiredTypes.Optional;

                        // Lookup fields become Custom whatever their data type; Parse later
                        // converts Custom values with Utilities.GetIdFromObjectReference.
                        var field_type = field.IsLookup ? FIELD_TYPE_CUSTOM : SetFieldType(field.DataType);

                        // These three system fields are the ones CreateBrowseProviderForField has
                        // providers for, so only they are marked browsable.
                        var is_browseable = field.Field == SystemDocumentFields.CallSite ||
                                            field.Field == SystemDocumentFields.CallType ||
                                            field.Field == SystemDocumentFields.QuickAddProfile;

                        // Fields already in the collection under the same display name are
                        // skipped, so calling this again with an existing field set adds no
                        // duplicates.
                        if (!standard_fields.Contains(field.Field) && !custom_fields.Contains(field.DisplayName))
                        {
                            custom_fields.AddField(
                                field.DisplayName,    // field display name
                                "",                     // field description
                                false,                  // may contain multiple values
                                UPLOAD_FIELD_TYPES,     // available field types
                                field_type,             // selected field type
                                0,                      // field min length
                                field.MaxLength,        // field max length
                                validation_type)        // mandatory
                                .IsBrowsable = is_browseable;

                            context.Logger.LogInformation($"Added custom field: {field.DisplayName}");
                        }
                    }
                    // Count is the size of the whole custom field collection, including fields
                    // that were present before, not the number added in this call.
                    context.Logger.LogInformation($"Processed {custom_fields.Count} document fields");

                    return Task.FromResult(new ActionResult(StatusCodes.Success));
                }
                else
                {
                    // A failed definition lookup is reported as an unexpected error carrying the
                    // client's message; nothing is added in that case.
                    return Task.FromResult(new ActionResult(StatusCodes.UnexpectedError, field_defintions_result.ErrorMessage));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and returned as an error result rather than rethrown, so
                // the caller only sees an ActionResult.
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(new ActionResult(StatusCodes.UnexpectedError, $"GetCustomUploadFieldsAsync Ex: {ex.Message}"));
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        public Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, UploadFileInfo file_info, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            // The document ID is the primary reference and the document set ID a standard one;
            // each ID string is passed for all three value arguments.
            void PopulateDocumentReferences(string document_id, string document_set_id)
            {
                document_references.Add("DocumentId", "Document ID", document_id, document_id, document_id, DocumentReferenceTypes.Primary);
                document_references.Add("DocumentSetId", "Document Set ID", document_set_id, document_set_id, document_set_id, DocumentReferenceTypes.Standard);
            }

            IPooledConnection client = null;
            try
            {
                // Settings are read before the connection is opened, so a bad setting fails
                // without touching the ECM.
                var provider_settings = LoadSettings(upload_settings);

                var create_connection_result = _connector.CreateConnection(context, connection_settings, client_authorisation, out client);
                if (create_connection_result.status_code != StatusCodes.Success)
                {
                    context.Logger.LogWarning(create_connection_result.message);
                    return Task.FromResult(new ActionResult(create_connection_result.status_code, create_connection_result.message));
                }

                var cmis_client = client.Instance;

                // The parser uses the same connection and makes its own field definition call; a
                // parse failure returns before any file is sent.
                var parse_result = UploadFieldsParser.Parse(context.Logger, upload_field_set, cmis_client);
                if (parse_result.Success == false)
                {
                    return Task.FromResult(new ActionResult(StatusCodes.UnexpectedError, parse_result.ErrorMessage));
                }

                EcmClientResult<DocumentLink> upload_result = null;

                // Name drops any directory part of the incoming name, and Extension includes the
                // leading dot, for example "report.pdf" gives ".pdf". The incoming stream is
                // passed on as is.
                var doc_file_info = new DocumentFileInfo
                {
                    Name = Path.GetFileName(file_info.Name),
                    Extension = Path.GetExtension(file_info.Name),
                    Stream = file_info.Stream,
                    Length = file_info.Length
                };

                // The parser returns a parent document only when Document or Document Set had a
                // value, so this branch decides between a revision and a new document.
                if (parse_result.ParentDocument != null)
                {
                    context.Logger.LogInformation("Executing UploadRevision");
                    // A missing ID becomes 0; for example, Document "42" with no Document Set
                    // gives doc_id 42 and docset_id 0.
                    var doc_id = parse_result.ParentDocument.DocumentId ?? 0;
                    var docset_id = parse_result.ParentDocument.DocumentSetId ?? 0;

                    // The AttachFileToDocument setting is not passed on this path; only the chunk
                    // size and the parsed creation request are.
                    upload_result = cmis_client.UploadRevision(
                        doc_id,
                        provider_settings.UploadChunkSize,
                        parse_result.CreateInfo,
                        docset_id,
                        doc_file_info);

                    if (upload_result.Success)
                    {
                        context.Logger.LogInformation("UploadRevision was successful");
                        context.Logger.LogInformation($"Updating document reference. DocID={upload_result.Value.DocumentId}, DocSetID={upload_result.Value.DocumentSetId}");
                        PopulateDocumentReferences(
                            upload_result.Value.DocumentId.ToString(),
                            upload_result.Value.DocumentSetId.ToString());
                    }
                    else
                    {
                        return Task.FromResult(new ActionResult(StatusCodes.UnexpectedError, upload_result.ErrorMessage));
                    }
                }
                else
                {
                    context.Logger.LogInformation("Executing CreateDocument");
                    // A new document uses the attach setting, so with the box unchecked the file
                    // is not attached.
                    upload_result = cmis_client.CreateDocument(
                        doc_file_info,
                        provider_settings.AttachFileToDocument,
                        provider_settings.UploadChunkSize,
                        parse_result.CreateInfo);

                    if (upload_result.Success)
                    {
                        context.Logger.LogInformation("CreateDocument was successful");
                        context.Logger.LogInformation($"Updating document reference. DocID={upload_result.Value.DocumentId}, DocSetID={upload_result.Value.DocumentSetId}");
                        PopulateDocumentReferences(
                            upload_result.Value.DocumentId.ToString(),
                            upload_result.Value.DocumentSetId.ToString());
                    }
                    else
                    {
                        return Task.FromResult(new ActionResult(StatusCodes.UnexpectedError, upload_result.ErrorMessage));
                    }
                }

                // Reached only after one of the two branches succeeded and filled in the document
                // references.
                return Task.FromResult(new ActionResult(StatusCodes.Success));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(new ActionResult(StatusCodes.UnexpectedError, ex.Message));
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other members, this returns a provider or throws instead of returning an
        /// ActionResult.
        /// </summary>
        public IStaticValueBrowseProvider CreateBrowseProviderForField(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings uploadSettings,
            IFieldObject targetField,
            IFieldSet currentView
        )
        {
            // Class Name is matched by its fixed name and needs no field definition lookup.
            if (targetField.Name == FIELD_NAME_CLASS_NAME)
            {
                return new ClassificationUploadBrowseProvider(_connector,
                    context, connectionSettings, clientAuthorisation);
            }
            else
            {
                var createConnectionResult = _connector.CreateConnection(context, connectionSettings, clientAuthorisation, out var client);
                if (createConnectionResult.status_code != StatusCodes.Success)
                    throw new Exception(createConnectionResult.message);
                // The connection is only used here to find the field definition and is disposed
                // once a provider is picked; the chosen provider gets the connector and settings
                // to connect itself.
                using (client)
                {
                    var defResult = client.Instance.GetDocumentFieldDefinitions(null);
                    if (defResult.Status != ClientStatus.Success)
                        throw new Exception(defResult.ErrorMessage);
                    // The field is matched by exact DisplayName, which is the name
                    // GetCustomUploadFieldsAsync registers custom fields under.
                    var targetFieldDef = defResult.Value.FirstOrDefault(x => x.DisplayName == targetField.Name)
                        ?? throw new Exception($"Could not find definition for field {targetField.Name}");
                    // Only CallSite, CallType and QuickAddProfile have providers, the same three
                    // fields marked browsable in GetCustomUploadFieldsAsync.
                    return targetFieldDef.Field switch
                    {
                        SystemDocumentFields.CallSite => new CallSiteUploadBrowseProvider(_connector,
                            context, connectionSettings, clientAuthorisation),
                        SystemDocumentFields.CallType => new CallTypeUploadBrowseProvider(_connector,
                            context, connectionSettings, clientAuthorisation),
                        SystemDocumentFields.QuickAddProfile => new QuickAddProfileUploadBrowseProvider(_connector,
                            context, connectionSettings, clientAuthorisation),
                        _ => throw new Exception($"Could not find browse provider for field {targetField.Name}"),
                    };
                }
            }
        }


        #region Upload Field Parser

        /// <summary>
        /// Converts upload field values into a CreateDocInfo request plus an optional parent
        /// document link; it has no state of its own.
        /// </summary>
        static class UploadFieldsParser
        {
            #region Methods

            /// <summary>
            /// Parses the supplied upload field set and composes a document creation request. Any unrecognised upload fields are treated as custom fields
            /// and passed through to the ECM web service along with the document creation request as custom fields.
            /// </summary>
            /// <param name="logger">The logger to write progress to.</param>
            /// <param name="field_set">The upload field set to parse.</param>
            /// <param name="cmis_client">The ECM client used to read the current user and the document field definitions.</param>
            /// <returns>The parse result holding the document creation request and any parent document.</returns>
            public static UploadFieldsParserResult Parse(ILogger logger, IFieldSet field_set, IEcmClient cmis_client)
            {
                // Stays null unless Document or Document Set has a value, which keeps the upload
                // on the create path.
                DocumentLink parent_document = null;
                var create_info = new CreateDocInfo();

                logger.LogDebug("Getting ECM user info");
                // The current user is read once and used to replace placeholders in every field
                // value.
                var user_info = cmis_client.CurrentUser;

                // Field definitions are fetched again here so custom field values can be linked to
                // their ECM definition.
                var document_definitions_result = cmis_client.GetDocumentFieldDefinitions(null);

                if (document_definitions_result.Success == false)
                {
                    return new UploadFieldsParserResult
                    {
                        Success = false,
                        ErrorMessage = document_definitions_result.ErrorMessage
                    };
                }

                var document_field_definitions = document_definitions_result.Value;

                foreach (var field in field_set.Fields)
                {
                    // Empty values are skipped entirely, so an empty Document field does not start
                    // a revision and an empty custom field is not sent.
                    if (string.IsNullOrEmpty(field.Value)) continue;

                    // Placeholders are replaced before any parsing, so numeric and date fields see
                    // the substituted text.
                    var value_string = Utilities.ReplacePlaceholders(field.Value, user_info);

                    switch (field.Name)
                    {
                        case FIELD_NAME_PRECIS:
                            create_info.Precis = value_string;
                            break;

                        case FIELD_NAME_CLASS_NAME:
                            // The Class Name value is turned into an ID by the helper rather than
                            // stored as text.
                            create_info.ClassID = Utilities.GetIdFromObjectReferenceOrNull(value_string);
                            break;

                        case FIELD_NAME_AUTHOR:
                            create_info.Author = value_string;
                            break;

                        case FIELD_NAME_DOCDATE:
                            logger.LogInformation($"Parsing Document Date value");
                            // DateTime.Parse uses the current culture; an unreadable date throws,
                            // and UploadDocumentAsync catches this as an error result.
                            create_info.DocumentDate = DateTime.Parse(value_string);
                            break;

                        case FIELD_NAME_LOCK_DOCUMENT:
                            // The pattern is anchored only at the start and ignores case: "true",
                            // "T", "yes", "Y" and "1" give true, and so does "10". Values such as
                            // "no" or "0" give false.
                            create_info.LockDocument = Regex.IsMatch(value_string, "^(T(rue)?|Y(es)?|1)", RegexOptions.IgnoreCase);
                            break;

                        case FIELD_NAME_DOCUMENT:
                            if (parent_document == null)
                                parent_document = new DocumentLink();
                            // int.Parse throws on non-numeric text. Either this field or Document
                            // Set can create the link first, so their order in the field set does
                            // not matter.
                            parent_document.DocumentId = int.Parse(value_string);
                            break;

                        case FIELD_NAME_DOCUMENT_SET:
                            if (parent_document == null)
                                parent_document = new DocumentLink();
                            parent_document.DocumentSetId = int.Parse(value_string);
                            break;

                        case FIELD_NAME_PARENT_COMPOUND_DOC:
                            // The parent compound document goes into the creation request itself;
                            // it does not affect the choice between revision and create.
                            if (create_info.ParentCompoundDocument == null)
                                create_info.ParentCompoundDocument = new DocumentLink();
                            create_info.ParentCompoundDocument.DocumentId = int.Parse(value_string);
                            break;

                        case FIELD_NAME_PARENT_COMPOUND_DOC_SET:
                            if (create_info.ParentCompoundDocument == null)
                                create_info.ParentCompoundDocument = new DocumentLink();
                            create_info.ParentCompoundDocument.DocumentSetId = int.Parse(value_string);
                            break;

                        case FIELD_NAME_NOTE_TITLE:
                            // Splits on "||" with an optional space on each side, so "A || B||C"
                            // gives "A", "B" and "C". Notes grow as needed; three titles with one
                            // text give three notes, and only the first has text.
                            var note_title_split_array = Regex.Split(value_string, " ?[|]{2} ?");
                            for (int i = 0; i < note_title_split_array.Length; i++)
                            {
                                if (i >= create_info.Notes.Count)
                                    create_info.Notes.Add(new DocumentNote());
                                create_info.Notes[i].Title = note_title_split_array[i];
                            }
                            break;

                        case FIELD_NAME_NOTE_TEXT:
                            var note_text_split_array = Regex.Split(value_string, " ?[|]{2} ?");
                            for (int i = 0; i < note_text_split_array.Length; i++)
                            {
                                if (i >= create_info.Notes.Count)
                                    create_info.Notes.Add(new DocumentNote());
                                create_info.Notes[i].Text = note_text_split_array[i];
                            }
                            break;

                        default:
                            // Any name not handled above is either an index field, found by
                            // prefix, or a custom field.
                            if (IsDocumentIndexesUploadField(field))
                            {
                                logger.LogInformation($"Extracting indexes from field: {field.Name}");
                                var document_index_strings = Utilities.SplitDocumentIndexesString(value_string);
                                // A null result from the split helper adds no indexes and leaves
                                // this field.
                                if (document_index_strings == null)
                                    break;
                                for (int i = 0; i < document_index_strings.Length; i++)
                                {
                                    logger.LogDebug($"Processing index string: {document_index_strings[i]}");
                                    var id = Utilities.GetIdFromDocumentIndexString(document_index_strings[i]);
                                    logger.LogInformation($"Appending document index: {id}");
                                    create_info.Indexes.Add(id);
                                }
                            }
                            else
                            {
                                logger.LogInformation($"Parsing {field.Name} value as type {field.SelectedType}");
                                var fields = new FieldValue
                                {
                                    Caption = field.Name
                                };

                                // The loop does not stop at the first match, so the last
                                // definition matching by Name or DisplayName, ignoring case, wins.
                                // If nothing matches, no definition is set.
                                foreach (var field_def in document_field_definitions)
                                {
                                    if (string.Equals(field.Name, field_def.Name, StringComparison.CurrentCultureIgnoreCase)
                                        || string.Equals(field.Name, field_def.DisplayName, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        logger.LogDebug("Located field defintion for upload field: " + field.Name);
                                        fields.Defintion = field_def;
                                    }
                                }

                                // The value is converted by the type the user selected, not by the
                                // ECM definition. Boolean has no case here and is sent as text,
                                // and Number text such as "12" becomes the long 12.
                                switch (field.SelectedType)
                                {
                                    case FIELD_TYPE_STRING:
                                        fields.Value = value_string;
                                        break;

                                    case FIELD_TYPE_NUMBER:
                                        fields.Value = long.Parse(value_string);
                                        break;

                                    case FIELD_TYPE_DATE:
                                        fields.Value = DateTime.Parse(value_string);
                                        break;

                                    case FIELD_TYPE_CUSTOM:
                                        // Custom values, including lookup fields, are sent as the
                                        // ID taken from the object reference text.
                                        fields.Value = Utilities.GetIdFromObjectReference(value_string);
                                        break;

                                    default:
                                        fields.Value = value_string;
                                        break;
                                }

                                create_info.Fields.Add(fields);
                            }
                            break;
                    }
                }

                // Success is returned once every field has been processed; any parse exception
                // propagates to the caller's catch block.
                return new UploadFieldsParserResult
                {
                    Success = true,
                    ParentDocument = parent_document,
                    CreateInfo = create_info
                };
            }

            /// <summary>
            /// Lower-cases both sides and checks the prefix, so a user-entered "document indexes 2"
            /// is handled as an index field too.
            /// </summary>
            private static bool IsDocumentIndexesUploadField(ITargetField field)
            {
                return field.Name.ToLower().StartsWith(FIELD_NAME_DOCUMENT_INDEXES.ToLower());
            }

            #endregion Methods
        }

        #endregion Upload Field Parser
    }
}
