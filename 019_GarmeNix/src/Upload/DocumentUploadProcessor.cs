/*
 * Works out where an uploaded document should be stored, then handles the follow-up work once it
 * exists: adding aliases, starting a workflow slip and building catalogue field values.
 * FindOrCreateParentContainer runs a chain of optional steps. Each step searches or creates under
 * the container id produced by the step before it, so the final id is the innermost folder or
 * file. Remote calls here use the shared EcmHttpClient, and folder and file lookups are passed to
 * TargetContainerResolver. Failures come back as UploadResult values instead of exceptions, and
 * unauthorised API responses keep their own status, separate from other errors.
 */
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Common;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Common;
using System.Net;

namespace GarmeNix.Upload
{
    using Api.Models.Responses;

    class DocumentUploadProcessor
    {
        private readonly ILogger _logger;
        /// <summary>
        /// Used for the file search, alias and workflow calls. It is also handed to the value
        /// formatters, so inherited values are read through the same client.
        /// </summary>
        private readonly EcmHttpClient _objectiveClient;
        /// <summary>
        /// Passed to every fields manager and field resolver that the catalogue methods build for
        /// each call.
        /// </summary>
        private readonly CatalogueRepository _catalogueRepository;
        private readonly TargetContainerResolver _targetContainerResolver;

        public DocumentUploadProcessor(ILogger logger, EcmHttpClient objectiveClient, CatalogueRepository catalogueRepository, TargetContainerResolver targetContainerResolver)
        {
            _logger = logger;
            _objectiveClient = objectiveClient;
            _catalogueRepository = catalogueRepository;
            _targetContainerResolver = targetContainerResolver;
        }

        /// <summary>
        /// Each set option narrows containerId one level, in this fixed order: file number lookup,
        /// parent folder, parent file, sub folders, sub file, then the folder inside the sub file.
        /// The first failing step returns an Error at once, and the steps after it never run.
        /// </summary>
        public async Task<UploadResult<string>> FindOrCreateParentContainer(ParentContainerOptions options, CancellationToken cancellationToken)
        {
            // The caller's ParentId is the starting root. It is replaced only by the file number
            // lookup below or by later steps.
            var containerId = options.ParentId;

            // 4.2.1 Parent ID is not supplied, try searching for File using File Number
            if (string.IsNullOrEmpty(containerId) &&
                !string.IsNullOrEmpty(options.FileNumber))
            {
                // Reached only when ParentId is null or empty, so a supplied ParentId always wins
                // over FileNumber.
                _logger.LogInformation("Getting File ID using File Number {FileNumber}",
                    options.FileNumber);

                var file = await GetFileByNumber(options.FileNumber!, cancellationToken)
                    .ConfigureAwait(false);

                if (file != null)
                {
                    containerId = file.Id;
                }
                else
                {
                    return UploadResult.Error("Unable to locate parent file using number " + options.FileNumber);
                }
            }

            // containerId may still be null or empty here when neither ParentId nor FileNumber was
            // given. The resolver decides what a search without a root means.
            if (options.ParentFolder != null)
            {
                var folderResult =
                    await _targetContainerResolver.SearchForFolder(options.ParentFolder, containerId).ConfigureAwait(false);

                if (folderResult.Item1)
                {
                    containerId = folderResult.Item2;
                }
                else
                {
                    return UploadResult.Error("Search For Folder Failed: " + folderResult.Item3);
                }
            }

            if (options.ParentFile != null)
            {
                // FileSeriesId and FileNumber are passed along with the current container, so the
                // physical file search can use them as well as the name options.
                var parentFileResult =
                    await _targetContainerResolver.SearchForPhysicalFile(options.ParentFile, containerId, options.FileSeriesId, options.FileNumber)
                        .ConfigureAwait(false);

                if (parentFileResult.Item1)
                {
                    containerId = parentFileResult.Item2;
                }
                else
                {
                    return UploadResult.Error("Search For File Failed: " + parentFileResult.Item3);
                }
            }

            // A null or empty SubFolders list skips this step.
            if (options.SubFolders?.Any() ?? false)
            {
                // Create each folder in turn
                foreach (var subFolder in options.SubFolders)
                {
                    // Each folder is looked up or created inside the one before it. For example,
                    // ["A", "B"] ends with containerId pointing at B inside A inside the current
                    // container.
                    var subFolderResult = await _targetContainerResolver.GetOrCreateFolderByNameInContainer(subFolder, containerId, cancellationToken)
                        .ConfigureAwait(false);

                    if (subFolderResult.Item1)
                    {
                        // Set the parent folder ID for the next  subfolder
                        containerId = subFolderResult.Item2;
                    }
                    else
                    {
                        // Folders already got or created in earlier passes of the loop are not
                        // removed here when a later one fails.
                        return UploadResult.Error("Create sub folder failed - " + subFolderResult.Item3);
                    }
                }
            }

            if (options.SubFile != null)
            {
                _logger.LogInformation("Processing 'Create Sub File' field value");

                // The sub file goes in the container reached so far, which may be the last sub
                // folder, and is placed in FileSeriesId.
                var subFileResult =
                    await _targetContainerResolver.GetOrCreatePhysicalFileByNameOnContainer(containerId, options.FileSeriesId, options.SubFile,
                            cancellationToken)
                        .ConfigureAwait(false);

                if (subFileResult.Item1)
                {
                    containerId = subFileResult.Item2;

                    // SubFileFolder is only looked at when SubFile is set and was got or created
                    // successfully.
                    if (options.SubFileFolder != null)
                    {
                        var subSubFolderResult =
                            await _targetContainerResolver.GetOrCreateFolderByNameInContainer(options.SubFileFolder, containerId,
                                    cancellationToken)
                                .ConfigureAwait(false);

                        if (subSubFolderResult.Item1)
                        {
                            containerId = subSubFolderResult.Item2;
                        }
                        else
                        {
                            // By this point containerId holds the new sub file's id, so the
                            // message names the file the folder could not be made in.
                            return UploadResult.Error(
                                $"Create sub folder in file '{containerId}' failed - {subSubFolderResult.Item3}");
                        }
                    }
                }
                else
                {
                    return UploadResult.Error("Create sub file failed - " + subFileResult.Item3);
                }
            }

            // With no options set, this is ParentId unchanged, which may be null or empty.
            return UploadResult.Success(containerId);
        }

        /// <summary>
        /// Finds a file whose "file number" metadata matches exactly, asking for at most one
        /// result. Returns null when the search has no hits.
        /// </summary>
        private async Task<ResponseFile?> GetFileByNumber(string fileNumber, CancellationToken cancellationToken)
        {
            var query = await new SearchOptionsBuilder(_logger, _objectiveClient)
                .SetObjectTypes("file")
                .SetMetadataQuery($"\"file number\" \"is exactly\" \"{fileNumber}\"")
                .SetMaxResults(1)
                .BuildAsync()
                .ConfigureAwait(false);

            var searchResult = await _objectiveClient.AdvancedSearch.PostAsync(query, cancellationToken).ConfigureAwait(false);

            if (searchResult.HitCount > 0)
            {
                // Only the first hit is used. The cast relies on the search being limited to the
                // "file" object type.
                return (ResponseFile)searchResult.Hits[0].Result;
            }

            return null;
        }

        /// <summary>
        /// Adds one alias per folder, in list order, and stops at the first failure. Aliases
        /// already added stay in place. An empty list returns Success straight away.
        /// </summary>
        public async Task<UploadResult> CreateAliases(string newDocumentId, IReadOnlyList<string> aliasFolderIds, string? aliasName, CancellationToken cancellationToken)
        {
            foreach (var folderId in aliasFolderIds)
            {
                var aliasResult = await AddAlias(newDocumentId, folderId, aliasName, cancellationToken)
                    .ConfigureAwait(false);

                if (aliasResult.Status == UploadStatus.Success)
                {
                    var alias = aliasResult.Value;

                    _logger.LogInformation(
                        "Alias '{AliasName}' successfully created in folder {FolderId}. Alias ID: {AliasId}",
                        alias.Name,
                        folderId,
                        alias.Id);
                }
                else
                {
                    // The with expression copies the failed result, so its Status (Unauthorised or
                    // Error) is kept and only the message gets a prefix.
                    return aliasResult with { ErrorMessage = "Add alias failed. Error = " + aliasResult.ErrorMessage };
                }
            }

            return UploadResult.Success();
        }

        /// <summary>
        /// Makes an alias of objectId in parentFolderId and, when a name is given, renames it. A
        /// 401 becomes Unauthorised, and any other exception becomes Error with the exception
        /// message.
        /// </summary>
        private async Task<UploadResult<ResponseAlias>> AddAlias(string objectId, string parentFolderId, string? aliasName, CancellationToken cancellationToken)
        {
            try
            {
                var requestAlias = new RequestAlias
                {
                    OriginalId = objectId,
                    ParentId = parentFolderId
                };

                // The alias is created under its default name first. The rename below is a second,
                // separate call.
                var newAlias = await _objectiveClient.PostAliasesAsync(requestAlias)
                    .ConfigureAwait(false);

                // A null or empty aliasName keeps the default name. If the rename fails, the alias
                // already exists, but the method still returns an Error.
                if (!string.IsNullOrEmpty(aliasName))
                {
                    var rename = new RequestRename
                    {
                        Name = aliasName
                    };

                    await _objectiveClient.PutAliasesNameByIdAsync(newAlias.Id!, rename)
                        .ConfigureAwait(false);
                }

                return UploadResult.Success(newAlias);
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                _logger.LogWarning(e, e.ToString());
                return UploadResult.Unauthorised(e.Message);
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, e.ToString());
                return UploadResult.Error(e.Message);
            }
        }

        /// <summary>
        /// Starts a workflow slip on the document. A 401 becomes Unauthorised and any other
        /// exception becomes Error, both with a "Start workflow failed" prefix.
        /// </summary>
        public async Task<UploadResult> RunWorkflow(
            CreateWorkflowSlipOptions createSlipOptions,
            string documentId,
            CancellationToken cancellationToken)
        {
            try
            {
                _logger.LogInformation("Attempting to start workflow slip for document");

                // A prefix starting with NO_NAME (any case) gives a single-space name. Otherwise
                // the name follows the pattern "Review Slip dd/MM/yyyy", using the local date, for
                // the prefix Review.
                var slipName = createSlipOptions.NamePrefix.StartsWith("NO_NAME", StringComparison.CurrentCultureIgnoreCase)
                    ? " "
                    : $"{createSlipOptions.NamePrefix} Slip {DateTime.Now:dd/MM/yyyy}";

                // OwnerId is null when no owner is given. Comment and WorkflowId are copied as
                // they are.
                var requestSlip = new RequestSlip
                {
                    Comment = createSlipOptions.Comment,
                    CaseObjectId = documentId,
                    Name = slipName,
                    OwnerId = createSlipOptions.Owner?.Id,
                    WorkflowId = createSlipOptions.Workflow.Id
                };

                // The response is not inspected. Success only means the call did not throw.
                await _objectiveClient.PostWorkflowSlipsAsync(requestSlip).ConfigureAwait(false);

                return UploadResult.Success();
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                _logger.LogWarning(e, e.ToString());
                return UploadResult.Unauthorised("Start workflow failed. Error=" + e.Message);
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, e.ToString());
                return UploadResult.Error("Start workflow failed. Error=" + e.Message);
            }
        }

        /// <summary>
        /// Builds catalogue updates for a new document. Inherit markers read from the parent
        /// container, and catalogue names are resolved through the plain resolver.
        /// </summary>
        public Task<IList<RequestCatalogue>> BuildCatalogueFieldValues(
            string parentId,
            IReadOnlyList<IReadOnlyCustomField> customFields)
        {
            var fieldsManager = new DocumentCatalogueFieldsManager(_logger, _catalogueRepository);
            var catalogueFieldResolver = new CatalogueFieldResolver(_logger, _catalogueRepository);

            // Order matters: each formatter handles only its own marker and passes anything else
            // inward. Parent markers are checked first, then INHERIT_FROM_USER, and
            // CatalogueFieldValueFormatter handles plain values last.
            var formatter = new InheritFromParentFieldValueFormatter(_logger, _objectiveClient, parentId)
            {
                InnerValueFormatter = new InheritFromUserFieldValueFormatter(_logger, _objectiveClient)
                {
                    InnerValueFormatter = new CatalogueFieldValueFormatter(_logger)
                }
            };
            
            return fieldsManager.BuildCatalogueUpdatesFromCustomFields(customFields, catalogueFieldResolver, false, formatter);
        }

        /// <summary>
        /// Builds updates for a document that already exists. Inherit markers for file, folder or
        /// folio read the document's own catalogue values, because documentId takes the place of
        /// the parent id.
        /// </summary>
        public Task<IList<RequestCatalogue>> BuildCatalogueFieldValuesForExistingDocument(
            string documentId,
            IReadOnlyList<IReadOnlyCustomField> customFields)
        {
            var fieldsManager = new DocumentCatalogueFieldsManager(_logger, _catalogueRepository);
            var valuesProvider = new ObjectCatalogueValuesProvider(_logger, _objectiveClient, documentId);
            // When a custom field gives no catalogue name, this resolver searches the catalogues
            // already on the document for a field with a matching name. It throws if none matches.
            var catalogueFieldResolver = new ExistingDocumentCatalogueFieldResolver(_logger, _catalogueRepository, valuesProvider);

            var formatter = new InheritFromParentFieldValueFormatter(_logger, _objectiveClient, documentId)
            {
                InnerValueFormatter = new InheritFromUserFieldValueFormatter(_logger, _objectiveClient)
                {
                    InnerValueFormatter = new CatalogueFieldValueFormatter(_logger)
                }
            };
            
            return fieldsManager.BuildCatalogueUpdatesFromCustomFields(customFields, catalogueFieldResolver, true, formatter);
        }
    }
}
