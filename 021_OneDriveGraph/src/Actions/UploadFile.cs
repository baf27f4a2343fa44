/*
 * Uploads a file to a drive through Microsoft Graph. The upload settings and built-in fields
 * declared here are read back when a document is uploaded: a connection is opened, and the field
 * and setting values are gathered into a private options object. That object is resolved to a
 * drive id and folder id, either from serialised identifiers or by walking a folder path and sub
 * folder names, creating folders when allowed. A resumable upload session is then opened in that
 * folder with the chosen conflict behaviour, and the stream is sent in slices. The new item's id
 * and URLs are recorded as document references. Graph 401 errors map to Unauthorised, and every
 * other exception is logged and mapped to Cancelled.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Drives.Item;
using Microsoft.Graph.Drives.Item.Items.Item;
using Microsoft.Graph.Drives.Item.Items.Item.CreateUploadSession;
using Microsoft.Graph.Models;
using Microsoft.Graph.Models.ODataErrors;
using Microsoft.Graph.Users.Item.Drive;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using System.Runtime.CompilerServices;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace OneDriveGraph.Actions
{
    internal sealed class UploadFile : IUpload
    {
        /// <summary>
        /// The only field type offered. It is used both as the field set's available types and as
        /// each built-in field's allowed types.
        /// </summary>
        private static readonly string[] StringFieldTypes = ["String"];

        // Settings
        private const string TargetUser = "Target User";

        // File options
        private const string Folder = "Folder";
        /// <summary>
        /// These names double as the field names matched in the switch inside
        /// buildTargetFolderOptions, so renaming one here changes both ends.
        /// </summary>
        private const string SubFolderPath = "Sub Folder Path";
        private const string StringFieldType = "String";

        // Upload options
        private const string CreateMissingFolders = "CreateMissingFolders";
        /// <summary>
        /// Keys under which SettingDefinitions stores the upload options and
        /// buildTargetFolderOptions reads them back.
        /// </summary>
        private const string ConflictBehavior = "ConflictBehavior";
        /// <summary>
        /// 5 × 1024 × 1024 bytes, so each upload request carries at most 5 MiB; a 12 MiB stream
        /// goes up as slices of 5, 5 and 2 MiB.
        /// </summary>
        private const int MaxUploadSliceSize = 5242880;

        private readonly Connector _connector;

        public UploadFile(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// The list choices are the enum's names, so a new ConflictBehaviorOption member appears
        /// here automatically. It also needs a case in the switch in UploadDocumentAsync, or it is
        /// sent as "rename".
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            var conflictOptions = System.Enum.GetNames(typeof(ConflictBehaviorOption)).ToList();
            upload_settings.AddCheckBoxSetting(CreateMissingFolders, "Create Missing Folders", "Check this option to automatically create missing sub folders, or leave unchecked to force the upload to fail when a sub folder is missing", "true", "false", true);
            upload_settings.AddListSetting(ConflictBehavior, "Conflict Behavior", "What should happen if the specified file name already exists?", ConflictBehaviorOption.Rename.ToString(), conflictOptions);
            return true;
        }

        /// <summary>
        /// Arbitrary field names may be entered, but only these three names are read during upload;
        /// any other field is ignored by buildTargetFolderOptions.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            uploadFieldSet.AvailableFieldTypes = StringFieldTypes;
            uploadFieldSet.AllowArbitraryFieldNameEntry = true;
            uploadFieldSet.AddField(TargetUser, null, false, StringFieldTypes, StringFieldType);
            uploadFieldSet.AddField(Folder, null, true, StringFieldTypes, StringFieldType);
            uploadFieldSet.AddField(SubFolderPath, null, true, StringFieldTypes, StringFieldType);
            return Task.FromResult(new ActionResult(StatusCodes.Ok, null!));
        }

        /// <summary>
        /// No custom fields are added; Ok is returned directly, and the catch blocks follow the
        /// same error mapping as UploadDocumentAsync.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            try
            {
                return new ActionResult(StatusCodes.Ok, null!);
            }
            catch (ODataError exAuth) when (exAuth.ResponseStatusCode == 401)
            {
                return new ActionResult(StatusCodes.Unauthorised, exAuth.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Get custom upload fields failed. Ex={ex}", ex);
                return new ActionResult(StatusCodes.Cancelled, ex.Message);
            }
        }

        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                // A non-Ok status from the connector is returned as-is before any Graph call is
                // made.
                var (statusCode, client, errorMessage) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
                if (statusCode != StatusCodes.Ok)
                    return new ActionResult(statusCode, errorMessage!);

                // The client is disposed when the block exits, including when an exception
                // propagates to the catch blocks below.
                using (client)
                {
                    var targetFolderOptions = buildTargetFolderOptions(context.Logger, uploadFieldSet, uploadSettings);
                    // The folder must be resolved first because the upload session is addressed
                    // relative to the folder's drive and item ids.
                    var (driveId, folderId) = await ResolveTargetFolderAsync(context.Logger, client, targetFolderOptions, cancellationToken).ConfigureAwait(false);

                    var itemName = fileInfo.Name;
                    // For a file named "report.pdf" this gives "/report.pdf", a path relative to
                    // the resolved folder item.
                    var itemPath = $"/{itemName}";

                    context.Logger.LogInformation("Creating upload session: ItemName={itemName} FolderId={folderId}", itemName, folderId);
                    // The conflict behaviour travels as an instance annotation in AdditionalData;
                    // the default arm sends "rename" for any value outside the three named
                    // members.
                    var requestBody = new CreateUploadSessionPostRequestBody
                    {
                        Item = new DriveItemUploadableProperties
                        {
                            AdditionalData = new System.Collections.Generic.Dictionary<string, object>
                            {
                                {"@microsoft.graph.conflictBehavior", targetFolderOptions.ConflictBehaviorAction switch
                                {
                                    ConflictBehaviorOption.Fail => "fail",
                                    ConflictBehaviorOption.Rename => "rename",
                                    ConflictBehaviorOption.Replace => "replace",
                                    _ => "rename",
                                }},
                            }
                        },
                    };

                    var uploadSession = await client.Drives[driveId].Items[folderId].ItemWithPath(itemPath).CreateUploadSession.PostAsync(requestBody, null, cancellationToken).ConfigureAwait(false);

                    var fileUploadTask = new LargeFileUploadTask<DriveItem>(uploadSession, fileInfo.Stream, MaxUploadSliceSize, client.RequestAdapter);
                    // null means no progress reporting and 3 is the maximum number of tries per
                    // slice; the stream is read slice by slice of MaxUploadSliceSize bytes.
                    var uploadResult = await fileUploadTask.UploadAsync(null, 3, cancellationToken).ConfigureAwait(false);

                    var item = uploadResult.ItemResponse;
                    // Three references are stored for the uploaded item: its drive item id, its
                    // web URL and a server-relative URL.
                    documentReferences.Add("DriveItemId", "Drive Item ID", item.Id, item.Id, null, DocumentReferenceTypes.Internal);
                    documentReferences.Add("WebUrl", "Web URL", item.WebUrl, item.WebUrl, null, DocumentReferenceTypes.WebUrl);
                    documentReferences.Add("ServerRelativeUrl", "Server Relative URL", item.GetServerRelativeUrl(), item.GetServerRelativeUrl(), null, DocumentReferenceTypes.Unknown);
                    return new ActionResult(StatusCodes.Ok, null!);
                }
            }
            catch (ODataError exAuth) when (exAuth.ResponseStatusCode == 401)
            {
                // Only Graph errors with status 401 are reported as Unauthorised, keeping them
                // distinct from all other failures.
                return new ActionResult(StatusCodes.Unauthorised, exAuth.Message);
            }
            catch (Exception ex)
            {
                // This also catches the "Could not find folder" and "not a folder" exceptions
                // thrown during folder resolution, so those return Cancelled with their message.
                context.Logger.LogWarning(ex, "Upload document failed. Ex={ex}", ex);
                return new ActionResult(StatusCodes.Cancelled, ex.Message);
            }
        }

        /// <summary>
        /// Only reads values; no Graph calls are made here.
        /// </summary>
        static ResolveTargetFolderOptions buildTargetFolderOptions(Microsoft.Extensions.Logging.ILogger logger, IFieldSet uploadFieldSet, ISettings uploadSettings)
        {
            var targetFolderOptions = new ResolveTargetFolderOptions();

            // Upload options
            targetFolderOptions.CreateMissing = uploadSettings[CreateMissingFolders].Checked;
            // Enum.TryParse is case-sensitive here, so "Replace" parses but "replace" falls back
            // to Rename; a numeric string such as "2" also parses, giving Replace.
            if (System.Enum.TryParse(uploadSettings[ConflictBehavior].Value, out ConflictBehaviorOption conflictBehavior))
                targetFolderOptions.ConflictBehaviorAction = conflictBehavior;
            else
                targetFolderOptions.ConflictBehaviorAction = ConflictBehaviorOption.Rename;

            foreach (var field in uploadFieldSet.BuiltinFields)
            {
                // Empty fields are skipped, leaving the option null, which later selects the
                // user's drive root or skips sub folders.
                if (string.IsNullOrEmpty(field.Value))
                    continue;

                logger.LogInformation("Setting '{Name}' = '{Value}'", field.Name, field.Value);
                switch (field.Name)
                {
                    case TargetUser:
                        targetFolderOptions.TargetUser = field.Value;
                        break;
                    case Folder:
                        // A plain value such as "Documents/Reports" is treated as a path under the
                        // drive root; a value containing '|' is decoded into drive and item ids,
                        // which take priority in ResolveTargetFolderAsync.
                        if (!field.Value.Contains('|'))
                            targetFolderOptions.FolderPath = field.Value;
                        else
                        {
                            // The value is a serialised path
                            var navigationIdentifiers = NavigationIdentifiers.Deserialise(field.Value);
                            targetFolderOptions.DriveId = navigationIdentifiers.DriveId;
                            targetFolderOptions.FolderId = navigationIdentifiers.ItemId;
                        }
                        break;
                    case SubFolderPath:
                        // Both slash kinds separate names and empty segments are dropped, so
                        // "A//B\C/" becomes ["A", "B", "C"].
                        targetFolderOptions.SubFolderNames = field.Value?.Split(['/', '\\'], System.StringSplitOptions.RemoveEmptyEntries);
                        break;
                }
            }

            return targetFolderOptions;
        }

        /// <summary>
        /// The returned pair is exactly what UploadDocumentAsync needs to address the upload
        /// session.
        /// </summary>
        static async Task<(string DriveId, string FolderId)> ResolveTargetFolderAsync(Microsoft.Extensions.Logging.ILogger logger, GraphServiceClient client, ResolveTargetFolderOptions options, CancellationToken cancellationToken)
        {
            DriveItem parent;

            // Try to get the parent drive item from it's serialised path
            if (options.DriveId is not null || options.FolderId is not null)
            {
                // When either id is present, TargetUser and FolderPath are ignored entirely.
                var driveRequest = client.Drives[options.DriveId!];
                if (string.IsNullOrEmpty(options.FolderId))
                {
                    logger.LogInformation("Getting drive root folder: DriveId={driveId}", options.DriveId);
                    // With only a drive id, the drive's root folder becomes the parent.
                    parent = await driveRequest.Root.GetAsync(null, cancellationToken).ConfigureAwait(false)!;
                }
                else
                {
                    logger.LogInformation("Getting parent drive item: Id={id} DriveId={driveId}", options.FolderId, options.DriveId);
                    parent = await driveRequest.Items[options.FolderId!].GetAsync(null, cancellationToken).ConfigureAwait(false)!;
                }
            }
            else
            {
                // Without ids, the drive comes from the target user when one is given, otherwise
                // from the signed-in user.
                var drive = await getTargetDrive(logger, client, options.TargetUser, cancellationToken);
                if (string.IsNullOrEmpty(options.FolderPath))
                {
                    parent = drive.Root!;
                }
                else
                {
                    logger.LogInformation("Getting parent folder drive item by path '{path}'", options.FolderPath);
                    try
                    {
                        // The path is looked up under the root of the drive named by the root
                        // item's parent reference, in a single request for the whole path.
                        parent = await client.Drives[drive.Root!.ParentReference!.DriveId].Root.ItemWithPath(options.FolderPath).GetAsync(null, cancellationToken).ConfigureAwait(false)!;
                    }
                    catch (ODataError exOdata) when (exOdata.ResponseStatusCode == 404)
                    {
                        // A 404 on the whole path means at least one folder is missing; without
                        // CreateMissing the upload fails here.
                        if (!options.CreateMissing)
                            throw new Exception($"Could not find folder '{options.FolderPath}'");

                        // Walks the path one name at a time from the root. For "A/B" where only A
                        // exists, A is found and B is created inside it.
                        var parts = options.FolderPath.Split(['/', '\\'], StringSplitOptions.RemoveEmptyEntries);

                        parent = drive.Root!;
                        var driveRequest = client.Drives[drive.Root!.ParentReference!.DriveId];
                        foreach (var part in parts)
                        {
                            var newParent = await getChildFolderByNameAsync(logger, driveRequest, parent, part, cancellationToken).ConfigureAwait(false);
                            // A folder is created only when the lookup returned null; a lookup
                            // that finds a non-folder throws instead.
                            newParent ??= await createFolderAsync(logger, driveRequest, parent, part, cancellationToken).ConfigureAwait(false);
                            parent = newParent!;
                        }
                    }
                }
            }

            // Find the sub-folder
            if (options.SubFolderNames is not null && options.SubFolderNames.Length != 0)
            {
                // Sub folders are resolved under whatever parent was reached above, whether it
                // came from ids or from a path.
                var driveRequest = client.Drives[parent.ParentReference!.DriveId];
                foreach (var subFolderName in options.SubFolderNames)
                {
                    // RemoveEmptyEntries drops empty segments but keeps whitespace ones, so a path
                    // like "A/ /B" fails here.
                    if (string.IsNullOrWhiteSpace(subFolderName))
                        throw new Exception("Subfolder name only contains whitespace");

                    var subFolder = await getChildFolderByNameAsync(logger, driveRequest, parent, subFolderName, cancellationToken).ConfigureAwait(false);
                    if (subFolder is not null)
                    {
                        logger.LogInformation("Found child folder: Id={id}", subFolder.Id);
                        parent = subFolder;
                        continue;
                    }

                    // Without CreateMissing, a missing sub folder ends resolution with an
                    // exception naming the parent id.
                    if (options.CreateMissing)
                    {
                        var newSubFolder = await createFolderAsync(logger, driveRequest, parent, subFolderName, cancellationToken).ConfigureAwait(false);
                        parent = newSubFolder!;
                        continue;
                    }

                    throw new Exception($"Could not find sub folder '{subFolderName}' (ParentId={parent.Id})");
                }
            }

            return (parent.ParentReference!.DriveId, parent.Id!);
        }
        
        /// <summary>
        /// DriveId and FolderId are filled only from a '|' serialised Folder value, and FolderPath
        /// only from a plain one, so at most one route is populated per upload.
        /// </summary>
        private sealed class ResolveTargetFolderOptions
        {
            public string? TargetUser { get; set; }
            public string? FolderPath { get; set; }
            public string? DriveId { get; set; }
            public string? FolderId { get; set; }
            public string[]? SubFolderNames { get; set; }
            public bool CreateMissing { get; set; }
            public ConflictBehaviorOption ConflictBehaviorAction { get; set; }
        }
        
        /// <summary>
        /// Member names are shown in the settings list and parsed back by name; their order fixes
        /// the numeric values, so Fail is 0.
        /// </summary>
        private enum ConflictBehaviorOption
        {
            Fail,
            Rename,
            Replace
        }

        /// <summary>
        /// Expanding and selecting root lets ResolveTargetFolderAsync use drive.Root and its
        /// ParentReference.DriveId without a further request.
        /// </summary>
        private static async Task<Drive> getTargetDrive(Microsoft.Extensions.Logging.ILogger logger, GraphServiceClient client, string? targetUser, CancellationToken cancellationToken)
        {
            if (!string.IsNullOrEmpty(targetUser))
            {
                logger.LogInformation("Getting drive by target user {targetUser}", targetUser);
                return await client.Users[targetUser].Drive.GetAsync(options =>
                {
                    options.QueryParameters.Expand = ["root"];
                    options.QueryParameters.Select = ["parentReference", "root"];
                }, cancellationToken).ConfigureAwait(false);
            }

            logger.LogInformation("Getting current users drive");
            return await client.Me.Drive.GetAsync(options =>
            {
                options.QueryParameters.Expand = ["root"];
                options.QueryParameters.Select = ["parentReference", "root"];
            }, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns null only for a Graph 404. An existing item that is not a folder throws a plain
        /// exception, which the 404 filter does not catch, so it propagates and the upload fails.
        /// </summary>
        private static async Task<DriveItem?> getChildFolderByNameAsync(Microsoft.Extensions.Logging.ILogger logger, DriveItemRequestBuilder driveItemRequestBuilder, DriveItem parent, string folderName, CancellationToken cancellationToken)
        {
            try
            {
                logger.LogInformation("Search for child folder named '{folderName}'", folderName);
                // The child is addressed by name as a path relative to the parent item, so a name
                // containing '/' would reach a deeper item.
                var child = await driveItemRequestBuilder.Items[parent.Id!].ItemWithPath(folderName).GetAsync(null, cancellationToken).ConfigureAwait(false)!;
                if (child.Folder is null)
                    throw new Exception($"Child item is not a folder. Name='{folderName}' ParentId='{parent.Id}'");
                
                return child;
            }
            catch (ODataError ex) when (ex.ResponseStatusCode == 404)
            {
                return null;   
            }
        }

        /// <summary>
        /// The "fail" conflict behaviour means an existing item with the same name is neither
        /// renamed nor replaced; callers reach this only after the lookup returned null.
        /// </summary>
        private async static Task<DriveItem?> createFolderAsync(Microsoft.Extensions.Logging.ILogger logger, DriveItemRequestBuilder driveItemRequestBuilder, DriveItem parent, string folderName, CancellationToken cancellationToken)
        {
            var newFolderProperties = new DriveItem
            {
                Name = folderName,
                Folder = new Folder(),
                AdditionalData = new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "@microsoft.graph.conflictBehavior", "fail" },
                    },
            };
            logger.LogInformation("Creating folder. Name='{name}' ParentId='{parentId}'", folderName, parent.Id);
            return await driveItemRequestBuilder.Items[parent.Id!].Children.PostAsync(newFolderProperties, null, cancellationToken).ConfigureAwait(false)!;
        }
    }
}
