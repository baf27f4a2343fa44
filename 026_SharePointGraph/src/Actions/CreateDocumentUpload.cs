/*
 * Uploads a file stream into a SharePoint document library through Microsoft Graph, then sets the
 * new item's list metadata and content type. GetCustomUploadFieldsAsync reads the target list's
 * columns and offers one custom field per editable column, with a type label. UploadDocumentAsync
 * turns those fields' values into a Graph field dictionary and resolves the target folder,
 * creating sub folders if allowed. It then uploads the file in slices through an upload session
 * and patches the resulting list item. The type labels chosen when fields are offered are the same
 * strings the upload switches on, so the two lists must change together.
 */
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Drives.Item;
using Microsoft.Graph.Drives.Item.Items.Item;
using Microsoft.Graph.Drives.Item.Items.Item.ListItem;
using Microsoft.Graph.Drives.Item.Root;
using Microsoft.Graph.Models;
using Microsoft.Graph.Models.ODataErrors;
using Microsoft.Graph.Sites.Item.Lists.Item;
using System.Text.RegularExpressions;
using System.Xml;

namespace SharePointGraph.Actions;


/// <summary>
/// Serves as both the upload definition (settings, built-in and custom fields) and the upload
/// itself. Every Graph call goes through a client opened per call from the injected connector.
/// </summary>
internal sealed class CreateDocumentUpload : IUpload, IActionProvider
{
    /// <summary>
    /// The member names are shown as the Conflict Behavior list options and parsed back by
    /// BuildTargetFolderOptions, so renaming a member changes the stored setting values it accepts.
    /// </summary>
    private enum ConflictBehaviorOption
    {
        Fail,
        Rename,
        Replace,
    }

    /// <summary>
    /// These strings are both the built-in field names and the case labels in
    /// BuildTargetFolderOptions; values are looked up by these exact keys.
    /// </summary>
    private const string SiteUrl = "Site Url";
    private const string DocumentLibrary = "Document Library";
    private const string Folder = "Folder";
    private const string SubFolderPath = "Sub Folder Path";
    private const string Name = "Name";
    private const string ContentType = "Content Type";

    /// <summary>
    /// Every built-in field is offered and accepted only as this single string type.
    /// </summary>
    private const string StringFieldType = "String";
    private static readonly string[] StringFieldTypes = [StringFieldType];

    /// <summary>
    /// Setting keys registered in SettingDefinitions and read back by key in
    /// BuildTargetFolderOptions.
    /// </summary>
    private const string CreateMissingFolders = "CreateMissingFolders";
    private const string ConflictBehavior = "ConflictBehavior";

    // https://learn.microsoft.com/en-gb/graph/api/driveitem-createuploadsession?view=graph-rest-1.0
    private const int MaxUploadSliceSize = 5 * 1024 * 1024;

    private readonly Connector _connector;
    /// <summary>
    /// Columns with these names are never offered as custom fields, compared case-insensitively;
    /// the item name and content type are set through the Name and Content Type fields instead.
    /// </summary>
    private readonly string[] _reservedColumnNames =
    [
        "ContentType",

        // non-read-only version of the item name
        "FileLeafRef",
    ];

    public CreateDocumentUpload(Connector connector)
    {
        _connector = connector;
    }

    /// <summary>
    /// Registers the folder-creation checkbox and the conflict list; the list defaults to Rename.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings upload_settings)
    {
        upload_settings.AddCheckBoxSetting(CreateMissingFolders, "Create Missing Folders", "Check this option to automatically create missing sub folders, or leave unchecked to force the upload to fail when a sub folder is missing", "true", "false", true);

        // Enum.GetNames yields "Fail", "Rename", "Replace" in declaration order, which are the
        // exact strings Enum.TryParse later accepts.
        upload_settings.AddListSetting(ConflictBehavior, "Conflict Behavior", "What should happen if the specified file name already exists?", ConflictBehaviorOption.Rename.ToString(), Enum.GetNames(typeof(ConflictBehaviorOption)).ToList());

        return true;
    }

    /// <summary>
    /// Declares the six fixed fields with no default value, all string-typed, and allows callers to
    /// type arbitrary extra field names.
    /// </summary>
    public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
    {
        uploadFieldSet.AvailableFieldTypes = StringFieldTypes;
        uploadFieldSet.AllowArbitraryFieldNameEntry = true;
        uploadFieldSet.AddField(SiteUrl, default, true, StringFieldTypes, StringFieldType);
        uploadFieldSet.AddField(DocumentLibrary, default, true, StringFieldTypes, StringFieldType);
        uploadFieldSet.AddField(Folder, default,  true, StringFieldTypes, StringFieldType);
        uploadFieldSet.AddField(SubFolderPath, default, true, StringFieldTypes, StringFieldType);
        uploadFieldSet.AddField(Name, default, true, StringFieldTypes, StringFieldType);
        uploadFieldSet.AddField(ContentType, default, true, StringFieldTypes, StringFieldType);

        return Task.FromResult(new ActionResult(StatusCodes.Success));
    }

    /// <summary>
    /// Builds custom fields from the chosen list's columns, so the Site Url and Document Library
    /// fields must already hold values when this runs.
    /// </summary>
    public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
    {
        try
        {
            var (statusCode, client, message) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (statusCode != StatusCodes.Success)
            {
                return new ActionResult(statusCode, message);
            }

            using (client)
            {
                var siteUrl = uploadFieldSet.BuiltinFields[SiteUrl].Value;
                var listNameOrId = uploadFieldSet.BuiltinFields[DocumentLibrary].Value;
                var contentTypeName = uploadFieldSet.BuiltinFields[ContentType].Value;

                // The site is addressed by its URL, and the list segment accepts either the
                // library's name or its id as entered.
                var site = client.Sites.GetByUri(siteUrl);
                // Expanding columns and contentTypes fetches both in one request, giving the
                // validation and the column loop below everything they need.
                var list = await site.Lists[listNameOrId].GetAsync(options =>
                {
                    options.QueryParameters.Expand =
                    [
                        "columns",
                        "contentTypes",
                    ];
                }, cancellationToken).ConfigureAwait(false);
                if (list == null)
                {
                    context.Logger.LogWarning("Could not find list '{name}'", listNameOrId);
                    return new ActionResult(StatusCodes.Failed, $"Could not find list '{listNameOrId}'");
                }

                // The content type is checked only when one is given; the match is by name,
                // ignoring case under the current culture.
                if (!string.IsNullOrEmpty(contentTypeName))
                {
                    var contentType = list.ContentTypes?.FirstOrDefault(x => x.Name.Equals(contentTypeName, StringComparison.CurrentCultureIgnoreCase));
                    if (contentType == null)
                    {
                        context.Logger.LogWarning("Could not find content type '{name}'", contentTypeName);
                        return new ActionResult(StatusCodes.Failed, $"Could not find content type '{contentTypeName}'");
                    }
                }

                // Hidden, read-only and reserved columns are skipped, so only columns a patch can
                // write become fields.
                foreach (var column in list.Columns!)
                {
                    if (column.Hidden == true ||
                        column.ReadOnly == true ||
                        _reservedColumnNames.Contains(column.Name, StringComparer.CurrentCultureIgnoreCase))
                    {
                        continue;
                    }

                    var columnName = column.DecodedName();

                    var columnDefaultValue = column.DefaultValue?.Value;

                    // A field is marked updatable only when its column has a non-empty default
                    // value, which is also passed as the field's initial value.
                    var canUpdate = !string.IsNullOrEmpty(columnDefaultValue);

                    // Arm order matters: the multi-choice arm precedes plain Choice and the
                    // multi-value lookup arm precedes Lookup. A lookup column with
                    // AllowMultipleValues true yields "MultiLookup"; a column matching no arm is
                    // "Text".
                    var columnType = column switch
                    {
                        { Boolean: { } } => "Yes/No",
                        { Choice: { } columnChoice } when columnChoice.IsMultiChoice() => "MultiChoice",
                        { Choice: { } } => "Choice",
                        { Currency: { } } => "Currency",
                        { DateTime: { } } => "Date & Time",
                        { Lookup.AllowMultipleValues: true } => "MultiLookup",
                        { Lookup: { } } => "Lookup",
                        { Number: { } } => "Number",
                        _ => "Text",
                    };

                    // Fields whose names already exist are left untouched, so repeated calls add
                    // only the missing columns.
                    if (!customFields.Contains(columnName))
                    {
                        customFields.AddField(columnName, columnDefaultValue, canUpdate, UploadListItemFieldTypes.All, columnType);
                    }
                }

                return new ActionResult(StatusCodes.Success);
            }
        }
        catch (ODataError ex) when (ex.ResponseStatusCode == 401)
        {
            // A 401 from Graph is reported as Unauthorised without logging; any other exception is
            // logged and returned as Failed with its message.
            return new ActionResult(StatusCodes.Unauthorised, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Upload document failed. Ex={ex}", ex);
            return new ActionResult(StatusCodes.Failed, ex.Message);
        }
    }

    /// <summary>
    /// Order is: build options, convert field values, resolve the folder, upload, fetch the list
    /// item, patch metadata, publish references. A failure at any step ends in the catch blocks,
    /// and a file already uploaded stays in place.
    /// </summary>
    public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
    {
        try
        {
            var (statusCode, client, message) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (statusCode != StatusCodes.Success)
            {
                return new ActionResult(statusCode, message);
            }

            using (client)
            {
                var documentName = uploadFieldSet.BuiltinFields[Name].Value;
                var contentTypeName = uploadFieldSet.BuiltinFields[ContentType].Value;

                var listItemFields = new Dictionary<string, object>();

                // Reads folder, site, library and conflict choices from the built-in fields and
                // settings before any network call.
                var targetFolderOptions = BuildTargetFolderOptions(context.Logger, uploadFieldSet, uploadSettings);

                // Empty custom values are skipped, so those columns are absent from the patch
                // body.
                foreach (var field in uploadFieldSet.CustomFields)
                {
                    if (string.IsNullOrEmpty(field.Value))
                    {
                        continue;
                    }

                    // Field names are the decoded column names; re-encoding restores the internal
                    // name Graph expects as a field key.
                    var columnName = EncodeColumnName(field.Name);
                    // Lookups are set through the companion "<name>LookupId" field, so the
                    // value must be the target item's id.
                    if (field.SelectedType is "Lookup" or "MultiLookup")
                    {
                        columnName += "LookupId";
                    }

                    // Multi-value fields need an OData type annotation beside the value so Graph
                    // reads the array as a string collection.
                    if (field.SelectedType is "MultiChoice" or "MultiLookup")
                    {
                        // https://learn.microsoft.com/en-gb/graph/api/resources/listitem?view=graph-rest-1.0#example-5-set-values-in-the-multichoice-field
                        listItemFields[$"{columnName}@odata.type"] = "Collection(Edm.String)";
                    }

                    context.Logger.LogInformation("Setting field value '{columnName}' = '{value}' (Type={type})", columnName, field.Value, field.SelectedType);

                    // Values arrive as strings and are converted per type label. "A|B" for
                    // MultiChoice becomes ["A","B"], and a date is written in the sortable "s"
                    // pattern (yyyy-MM-ddTHH:mm:ss). A conversion that yields null stores null
                    // under the key.
                    listItemFields[columnName] = field.SelectedType switch
                    {
                        "Yes/No" => StringConverter.ConvertToBoolean(field.Value),
                        "Currency" => StringConverter.ConvertToDecimal(field.Value),
                        "Date & Time" => StringConverter.ConvertToDate(field.Value)?.ToString("s"),
                        "MultiChoice" => field.Value.Split('|'),
                        "MultiLookup" => field.Value.Split('|'),
                        "Number" => StringConverter.ConvertToDecimal(field.Value),
                        _ => field.Value,
                    };
                }

                // note: do this first, we don't want to initiate an upload session before we know the target folder exists (and create it if missing)
                var (driveId, folderId) = await ResolveTargetFolderAsync(context.Logger, client, targetFolderOptions, cancellationToken).ConfigureAwait(false);

                // The extension always comes from the uploaded file's name. With fileInfo.Name
                // "report.pdf" and an empty Name, the item becomes "report.pdf"; with Name "Q1" it
                // becomes "Q1.pdf".
                if (string.IsNullOrEmpty(documentName))
                {
                    documentName = Path.GetFileNameWithoutExtension(fileInfo.Name);
                }

                var fileExtension = Path.GetExtension(fileInfo.Name);
                var itemName = $"{documentName}{fileExtension}";
                var itemPath = $"/{itemName}";

                context.Logger.LogInformation("Creating upload session: ItemName={itemName} FolderId={folderId}", itemName, folderId);

                // The chosen option is sent as Graph's lowercase conflictBehavior value; with
                // Rename, Graph may store the file under a different name than itemName.
                var uploadSessionRequestBody = new Microsoft.Graph.Drives.Item.Items.Item.CreateUploadSession.CreateUploadSessionPostRequestBody
                {
                    Item = new DriveItemUploadableProperties
                    {
                        AdditionalData = new Dictionary<string, object>
                        {
                            ["@microsoft.graph.conflictBehavior"] = targetFolderOptions.ConflictBehaviorAction switch
                            {
                                ConflictBehaviorOption.Fail => "fail",
                                ConflictBehaviorOption.Rename => "rename",
                                ConflictBehaviorOption.Replace => "replace",
                                _ => "rename",
                            },
                        },
                    },
                };

                var driveItemRequestBuilder = client.Drives[driveId];

                // The session targets the path "/name" relative to the resolved folder id within
                // the resolved drive.
                var uploadSession = await driveItemRequestBuilder.Items[folderId].ItemWithPath(itemPath).CreateUploadSession.PostAsync(uploadSessionRequestBody, cancellationToken: cancellationToken).ConfigureAwait(false);

                // The stream is sent in slices of at most MaxUploadSliceSize bytes through the
                // session's upload URL.
                var largeFileUploadTask = new LargeFileUploadTask<DriveItem>(uploadSession, fileInfo.Stream, MaxUploadSliceSize, client.RequestAdapter);

                // No progress reporter is passed; the finished upload's item response carries the
                // new drive item.
                var uploadResult = await largeFileUploadTask.UploadAsync(null, 3, cancellationToken).ConfigureAwait(false);

                var driveItem = uploadResult.ItemResponse;

                // Only id, parentReference and sharepointIds are selected because
                // UpdateListItemMetadata needs the site id, the list id and the item id to address
                // the list item.
                var listItem = await driveItemRequestBuilder.Items[driveItem!.Id!].ListItem.GetAsync(options =>
                {
                    options.QueryParameters.Expand =
                    [
                        "fields",
                    ];

                    options.QueryParameters.Select =
                    [
                        "id",
                        "parentReference",
                        "sharepointIds",
                    ];

                }, cancellationToken).ConfigureAwait(false);

                // Metadata is written only after the upload finishes, because the list item exists
                // only once the file does.
                await UpdateListItemMetadata(context.Logger, client, listItem!, contentTypeName, listItemFields, cancellationToken).ConfigureAwait(false);

                // Publishes identifiers and URLs of the new item so later steps can find the
                // document.
                documentReferences.Add("ListItemId", "List Item ID", listItem!.Id!, listItem.Id, null, DocumentReferenceTypes.Identifier);
                documentReferences.Add("DriveItemId", "Drive Item ID", driveItem.Id!, driveItem.Id, null, DocumentReferenceTypes.Identifier);
                documentReferences.Add("WebUrl", "Web URL", driveItem.WebUrl!, driveItem.WebUrl, null, DocumentReferenceTypes.Url);
                documentReferences.Add("ServerRelativeUrl", "Server Relative URL", driveItem.GetServerRelativeUrl(), driveItem.GetServerRelativeUrl());

                return new ActionResult(StatusCodes.Success);
            }
        }
        catch (ODataError ex) when (ex.ResponseStatusCode == 401)
        {
            return new ActionResult(StatusCodes.Unauthorised, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Upload document failed. Ex={ex}", ex);
            return new ActionResult(StatusCodes.Failed, ex.Message);
        }
    }

    /// <summary>
    /// Addresses the item through its site and list rather than the drive, since fields and content
    /// type are set on the list item. Both go in one patch request.
    /// </summary>
    private static async Task UpdateListItemMetadata(ILogger logger, GraphServiceClient client, ListItem listItem, string contentTypeName, Dictionary<string, object> metadaFields, CancellationToken cancellationToken)
    {
        var listItemRequestBuilder = client.Sites[listItem.ParentReference!.SiteId].Lists[listItem.SharepointIds!.ListId];

        var listItemRequestBody = new ListItem
        {
            Fields = new FieldValueSet
            {
                AdditionalData = metadaFields,
            },
        };

        if (!string.IsNullOrEmpty(contentTypeName))
        {
            // The content type is matched by name again here, against the list found from the
            // item's own SharePoint ids.
            logger.LogInformation("Getting content type {name}", contentTypeName);
            // The content type is matched by the name given in the field and only its id and
            // name are requested, which is all the patch needs.
            var contentTypes = await listItemRequestBuilder.ContentTypes.GetAsync(options =>
            {
                options.QueryParameters.Select = [ "id", "name" ];
            }, cancellationToken).ConfigureAwait(false);
            var contentType = contentTypes?.Value?.FirstOrDefault(x => string.Equals(x.Name, contentTypeName, StringComparison.CurrentCultureIgnoreCase));

            logger.LogInformation("Setting ContentType: Name='{ContentType}' Id='{id}'", contentTypeName, contentType!.Id);
            listItemRequestBody.ContentType = new ContentTypeInfo
            {
                Id = contentType!.Id,
            };
        }

        logger.LogInformation("Updating list item metadata");
        // Sending fields and content type in the same patch means either both are applied or the
        // call throws and the upload reports Failed.
        await listItemRequestBuilder.Items[listItem.Id!].PatchAsync(listItemRequestBody, cancellationToken: cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Copies settings and non-empty built-in field values into a ResolveTargetFolderOptions;
    /// fields not named in the switch are ignored.
    /// </summary>
    private static ResolveTargetFolderOptions BuildTargetFolderOptions(ILogger logger, IFieldSet uploadFieldSet, ISettings uploadSettings )
    {
        var targetFolderOptions = new ResolveTargetFolderOptions
        {
            CreateMissing = uploadSettings[CreateMissingFolders].Checked,
        };

        // Enum.TryParse here is case-sensitive and also accepts numeric strings, so "Replace" or
        // "2" gives Replace, while "replace" or an empty value falls back to Rename.
        if (Enum.TryParse(uploadSettings[ConflictBehavior].Value, out ConflictBehaviorOption result))
        {
            targetFolderOptions.ConflictBehaviorAction = result;
        }
        else
        {
            targetFolderOptions.ConflictBehaviorAction = ConflictBehaviorOption.Rename;
        }

        foreach (var field in uploadFieldSet.BuiltinFields)
        {
            // all upload settings are optional
            if (string.IsNullOrEmpty(field.Value))
            {
                continue;
            }

            logger.LogInformation("Setting '{Name}' = '{Value}'", field.Name, field.Value);

            switch (field.Name)
            {
                case SiteUrl:
                    targetFolderOptions.SiteUrl = field.Value;
                    break;

                case DocumentLibrary:
                    targetFolderOptions.ListNameOrId = field.Value;
                    break;

                case Folder:
                    // we deliberately encode folder path and sub folder path differently
                    // so that we can automatically choose and adapt an appropriate query to retrieve the item (see code below)
                    if (field.Value.StartsWith('/'))
                    {
                        targetFolderOptions.FolderPath = field.Value;
                    }
                    else
                    {
                        var navIds = NavigationIdentifiers.Deserialise(field.Value);
                        targetFolderOptions.DriveId = navIds.DriveId;
                        targetFolderOptions.FolderId = navIds.ItemId;
                    }
                    break;

                case SubFolderPath:
                    // Both slash kinds separate names and empty segments are dropped, so
                    // "/A//B\C/" gives ["A","B","C"]. A whitespace-only segment such as " " is
                    // kept and rejected later.
                    targetFolderOptions.SubFolderNames = field.Value?.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    break;
            }
        }

        return targetFolderOptions;
    }

    /// <summary>
    /// Finds the folder the file goes into and returns its drive id and item id. Explicit drive or
    /// folder ids take precedence over site, library and path; sub folders are then walked beneath
    /// whichever parent was found.
    /// </summary>
    private static async Task<(string driveId, string driveItemId)> ResolveTargetFolderAsync(ILogger logger, GraphServiceClient client, ResolveTargetFolderOptions options, CancellationToken cancellationToken)
    {
        DriveItem parent;

        if (options.DriveId != null || options.FolderId != null)
        {
            var driveRequestBuilder = client.Drives[options.DriveId];

            // With a drive id but no folder id, the drive's root folder is the parent.
            if (string.IsNullOrEmpty(options.FolderId))
            {
                logger.LogInformation("Getting drive root folder: DriveId={driveId}", options.DriveId);
                parent = await driveRequestBuilder.Root.GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
            }
            else
            {
                logger.LogInformation("Getting parent drive item: Id={id} DriveId={driveId}", options.FolderId, options.DriveId);
                parent = await driveRequestBuilder.Items[options.FolderId].GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
            }
        }
        else
        {
            // Site URL and library are required only when no drive or folder ids were given.
            if (string.IsNullOrEmpty(options.SiteUrl))
            {
                throw new Exception("A valid Site URL is required for upload");
            }

            logger.LogInformation("Using Site URL {siteUrl}", options.SiteUrl);
            var site = client.Sites.GetByUri(options.SiteUrl);

            if (string.IsNullOrEmpty(options.ListNameOrId))
            {
                throw new Exception("A valid Document Library name or id is required for upload");
            }

            logger.LogInformation("Using Document Library name or id {listNameOrId}", options.ListNameOrId);
            // The library's drive is fetched with its root expanded, and the drive id for path
            // lookups is read from the root's parent reference.
            var list = await site.Lists[options.ListNameOrId].Drive.GetAsync(x =>
            {
                x.QueryParameters.Expand = ["root"];
                x.QueryParameters.Select = ["parentReference", "root"];
            }, cancellationToken).ConfigureAwait(false);

            // Without a folder path, the library root is the parent; otherwise the path is
            // resolved from that drive's root.
            if (string.IsNullOrEmpty(options.FolderPath))
            {
                parent = list!.Root!;
            }
            else
            {
                logger.LogInformation("Getting parent folder drive item by path '{path}'", options.FolderPath);
                parent = await client.Drives[list!.Root!.ParentReference!.DriveId].Root.ItemWithPath(options.FolderPath).GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
            }
        }
        // Each sub folder name is looked up inside the current parent. It is created when missing
        // and CreateMissing is set, and otherwise the upload fails.
        if (options.SubFolderNames?.Length > 0)
        {
            var driveItemRequestBuilder = client.Drives[parent.ParentReference!.DriveId];
            foreach (var subFolderName in options.SubFolderNames)
            {
                // Throws before any lookup for that level, so earlier levels already created stay
                // in place.
                if (string.IsNullOrWhiteSpace(subFolderName))
                {
                    throw new Exception("Subfolder name only contains whitespace");
                }

                var childFolder = await GetChildFolderByNameAsync(logger, driveItemRequestBuilder, parent, subFolderName, cancellationToken).ConfigureAwait(false);
                if (childFolder == null)
                {
                    if (options.CreateMissing)
                    {
                        childFolder = await CreateFolderAsync(logger, driveItemRequestBuilder, parent, subFolderName, cancellationToken).ConfigureAwait(false);
                    }
                    else
                    {
                        throw new Exception($"Could not find sub folder '{subFolderName}' (ParentId={parent.Id})");
                    }
                }
                else
                {
                    logger.LogInformation("Found child folder: Id={id}", childFolder.Id);
                }

                // The found or created folder becomes the parent, so the next name is searched one
                // level deeper.
                parent = childFolder;
            }
        }

        // The drive id comes from the final folder's parent reference, which can differ from the
        // one used for lookups only if the folder was resolved elsewhere.
        return new ValueTuple<string, string>(parent.ParentReference!.DriveId!, parent.Id!);
    }

    /// <summary>
    /// Returns null only on a 404. An existing item that is not a folder throws, which fails the
    /// whole upload rather than creating a folder beside it.
    /// </summary>
    private static async Task<DriveItem?> GetChildFolderByNameAsync(ILogger logger, DriveItemRequestBuilder driveItemRequestBuilder, DriveItem parent, string folderName, CancellationToken cancellationToken)
    {
        logger.LogInformation("Search for child folder named '{folderName}'", folderName);
        try
        {
            var item = await driveItemRequestBuilder.Items[parent.Id!].ItemWithPath(folderName).GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);

            if (item?.Folder == null)
            {
                throw new Exception($"Child item is not a folder. Name='{folderName}' ParentId='{parent.Id}'");
            }

            return item;
        }
        catch (ODataError ex) when (ex.ResponseStatusCode == 404)
        {
            // not found
            return null;
        }
    }

    /// <summary>
    /// Creates the folder with conflict behavior "fail", so if the name appeared since the lookup,
    /// the post throws instead of renaming.
    /// </summary>
    private static async Task<DriveItem> CreateFolderAsync(ILogger logger, DriveItemRequestBuilder driveItemRequestBuilder, DriveItem parent, string folderName, CancellationToken cancellationToken)
    {
        //
        // https://learn.microsoft.com/en-gb/graph/api/resources/driveitem?view=graph-rest-1.0#folder-creation
        //
        var requestBody = new DriveItem
        {
            Name = folderName,
            Folder = new Folder(),
            AdditionalData = new Dictionary<string, object>
            {
                ["@microsoft.graph.conflictBehavior"] = "fail",
            },
        };

        logger.LogInformation("Creating folder. Name='{name}' ParentId='{parentId}'", folderName, parent.Id);
        return await driveItemRequestBuilder.Items[parent.Id!].Children.PostAsync(requestBody, cancellationToken: cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// XmlConvert.EncodeLocalName escapes characters invalid in XML names as _xHHHH_ with uppercase
    /// hex, and the regex lowercases each escape. For example, "Cost/Unit" becomes
    /// "Cost_x002F_Unit" and then "Cost_x002f_Unit".
    /// </summary>
    private static string EncodeColumnName(string columnName)
    {
        // encode the column name in the same manner as SharePoint, for use as a folder metadata property name
        return Regex.Replace(XmlConvert.EncodeLocalName(columnName), "_x[a-zA-Z0-9]{4}_", m => m.Value.ToLowerInvariant());
    }

    /// <summary>
    /// Filled by BuildTargetFolderOptions and read by ResolveTargetFolderAsync and the
    /// upload-session body; unset strings stay null.
    /// </summary>
    private sealed class ResolveTargetFolderOptions
    {
        public string? SiteUrl { get; set; }

        public string? ListNameOrId { get; set; }

        public string? FolderPath { get; set; }

        /// <summary>
        /// DriveId and FolderId are set only from a Folder value without a leading slash, and
        /// together they switch resolution away from the site URL.
        /// </summary>
        public string? DriveId { get; set; }

        public string? FolderId { get; set; }

        public string[]? SubFolderNames { get; set; }

        /// <summary>
        /// Decides whether a missing sub folder is created or causes the upload to fail.
        /// </summary>
        public bool CreateMissing { get; set; }

        public ConflictBehaviorOption ConflictBehaviorAction { get; set; }
    }
}
