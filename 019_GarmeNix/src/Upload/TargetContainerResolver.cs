/*
 * Finds or creates the folder or physical file that acts as an upload target in the ECM service.
 * Two strategies are offered: the SearchFor methods run an advanced metadata search across the
 * object type, and the GetOrCreate methods page through the direct children of one parent
 * container and match the exact name. Each strategy first resolves the type definition, returns
 * the first match found, and otherwise creates the object, but only when
 * CreateMissingFilesOrFolders is set. Catalogue field values are grouped per catalogue before
 * being attached to the create request. Each of the four lookup methods catches exceptions and
 * reports the outcome through a (Success, Id, Message) tuple instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GarmeNix.Api;
using GarmeNix.Api.Common;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Common;
using GarmeNix.Extensions;
using Microsoft.Extensions.Logging;

namespace GarmeNix.Upload;

/// <summary>
/// Holds its collaborators plus one init-only flag, so an instance keeps no state that changes
/// between calls, and each call does its own lookups against the repositories and the client.
/// </summary>
internal class TargetContainerResolver
{
    private readonly ILogger _logger;
    /// <summary>
    /// Used for advanced search, paging through folder and file children, and posting new folders
    /// and files.
    /// </summary>
    private readonly EcmHttpClient _objectiveClient;
    private readonly CatalogueRepository _catalogueRepository;
    private readonly TypeDefinitionRepository _typeDefinitionRepository;

    public TargetContainerResolver( ILogger logger, EcmHttpClient objectiveClient, CatalogueRepository catalogueRepository, TypeDefinitionRepository typeDefinitionRepository)
    {
        _logger = logger;
        _objectiveClient = objectiveClient;
        _catalogueRepository = catalogueRepository;
        _typeDefinitionRepository = typeDefinitionRepository;
    }

    /// <summary>
    /// Fixed after construction. When false, a failed lookup returns Success=false with a "no
    /// matches" message, and nothing is written to the service.
    /// </summary>
    public bool CreateMissingFilesOrFolders { get; init; }

    /// <summary>
    /// The search is not limited to parentId. It covers every object of the resolved folder type,
    /// and parentId is used only as the parent of a newly created folder. Without a custom
    /// condition the name is matched with "begins", so FolderName "Ann" can also match a folder
    /// named "Annual Reports".
    /// </summary>
    public async Task<(bool Success, string? Id, string? Message)> SearchForFolder(CreateParentFolderOptions parentOptions, string parentId)
    {
        try
        {
            _logger.LogDebug("Getting folder type name from id: {TypeId}", parentOptions.TypeId);

            var typeDefinition = await _typeDefinitionRepository.GetDefinitionById(parentOptions.TypeId).ConfigureAwait(false);
            // The definition supplies both the Name used as the search object type and the Id used
            // as ObjectType on creation, so a missing definition must stop the call before either
            // is needed.
            if (typeDefinition == null) return (false, null, "Unable to get folder type name from id");

            IList<ResponseFolder>? folderList = null;
            // A caller-supplied SearchCondition replaces the name match entirely; FolderName is
            // then used only if a folder has to be created.
            if (parentOptions.SearchCondition == null)
            {
                SearchConditions conditions = new();
                conditions.And(new SearchCondition("name", "begins", parentOptions.FolderName));

                _logger.LogInformation("Searching for folder by name. FolderTypeName={TypeName}", typeDefinition);
                // The search is capped at 50 hits, and only the first hit is ever used.
                folderList = await SearchObjects<ResponseFolder>(typeDefinition.Name, conditions, 50).ConfigureAwait(false);
            }
            else
            {
                SearchConditions conditions = new();
                conditions.And(parentOptions.SearchCondition);

                _logger.LogInformation("Searching for folder by field. FolderTypeName={TypeName}", typeDefinition);
                folderList = await SearchObjects<ResponseFolder>(typeDefinition.Name, conditions, 50).ConfigureAwait(false);
            }

            // Return first folder found
            if (folderList != null && folderList.Any())
            {
                var folder = folderList.First();
                _logger.LogInformation($"Returning folder '{folder.Name}' ({folder.Id})");
                return (true, folder.Id, null);
            }

            // Create new folder
            if (CreateMissingFilesOrFolders)
            {
                var createFolderRequest = new RequestFolder
                {
                    Name = parentOptions.FolderName,
                    ObjectType = typeDefinition.Id,
                    ParentId = parentId
                };

                // A field name that cannot be found throws before PostFoldersAsync is called, so
                // the outer catch reports failure and no folder is created.
                if (parentOptions.CatalogueFieldValues != null)
                    createFolderRequest.Catalogues = await BuildCatalogueRequestsFromFieldValues(parentOptions.CatalogueFieldValues).ConfigureAwait(false);

                _logger.LogInformation("Creating folder '{FolderName}' in parent folder {ParentId}", parentOptions.FolderName, parentId);
                var createFolderResponse = await _objectiveClient.PostFoldersAsync(createFolderRequest).ConfigureAwait(false);

                // The Id reported is whatever the create response carries; the new folder is not
                // searched for again afterwards.
                return (true, createFolderResponse.Id, null);
            }
            else
                return (false, null, "Search for folder returned no matches");
        }
        catch (Exception exception)
        {
            // The full exception text goes to the log, while only the Message is returned to the
            // caller, prefixed with the method name.
            _logger.LogError(exception, exception.ToString());
            return (false, null, $"SearchForFolder Error: {exception.Message}");
        }
    }

    /// <summary>
    /// Mirrors SearchForFolder for physical files, again searching type-wide rather than under
    /// parentId. fileSeriesId and fileNumber come from the caller rather than the options and are
    /// only applied when a file is created.
    /// </summary>
    public async Task<(bool Success, string? Id, string? Message)> SearchForPhysicalFile(CreateParentFileOptions parentOptions, string parentId, string fileSeriesId, string? fileNumber)
    {
        try
        {
            _logger.LogDebug("Getting file type name from id: " + parentOptions.TypeId);

            var typeDefinition = await _typeDefinitionRepository.GetDefinitionById(parentOptions.TypeId).ConfigureAwait(false);
            if (typeDefinition == null) return (false, null, "Unable to get file type name from id");


            //  Use call changes depend whether we are searching by name or fields
            IList<ResponseFile>? searchResult = null;
            if (parentOptions.SearchCondition == null)
            {
                SearchConditions conditions = new();
                conditions.And(new SearchCondition("name", "begins", parentOptions.FileName));

                _logger.LogInformation("Searching for file by name. FileTypeName={TypeName}", typeDefinition);
                searchResult = await SearchObjects<ResponseFile>(typeDefinition.Name, conditions, 50).ConfigureAwait(false);
                if (searchResult == null) return (false, null, "Search returned an error");
            }
            else
            {
                SearchConditions conditions = new();
                conditions.And(parentOptions.SearchCondition);

                _logger.LogInformation("Searching for file by field. FileTypeName={TypeName}", typeDefinition);
                searchResult = await SearchObjects<ResponseFile>(typeDefinition.Name, conditions, 50).ConfigureAwait(false);
                if (searchResult == null) return (false, null, "Search returned an error");
            }


            // Return result
            if (searchResult != null && searchResult.Any())
            {
                var file = searchResult[0];

                _logger.LogInformation($"Returning file '{file.Name}' ({file.Id})");
                return (true, file.Id, null);
            }


            // Create new item
            if (CreateMissingFilesOrFolders)
            {
                // ObjectType uses the configured TypeId directly, where the folder path uses the
                // looked-up definition's Id. ContentFrom is the local time at the moment of
                // creation.
                var createFileRequest = new RequestFile
                {
                    ObjectType = parentOptions.TypeId,
                    Name = parentOptions.FileName,
                    ContentFrom = DateTime.Now,
                    CreationState = FileCreationState.Explicit,
                    HomeLocation = parentOptions.HomeLocationId,
                    ParentId = parentId,
                    FileNumber = fileNumber.NullIfEmpty(),
                    FileSeries = fileSeriesId.NullIfEmpty()
                };

                // An empty but non-null list still produces an empty Catalogues list on the
                // request.
                if (parentOptions.CatalogueFieldValues != null)
                    createFileRequest.Catalogues = await BuildCatalogueRequestsFromFieldValues(parentOptions.CatalogueFieldValues).ConfigureAwait(false);

                _logger.LogInformation("Creating new file '{FileName}' in parent folder {ParentId}", createFileRequest.Name, parentId);
                var createFileResponse = await _objectiveClient.PostFilesAsync(createFileRequest).ConfigureAwait(false);

                return (true, createFileResponse.Id, null);
            }
            else
                return (false, null, "Search for file returned no matches");

        }
        catch (Exception exception)
        {
            _logger.LogError(exception, exception.ToString());
            return (false, null, $"SearchForPhysicalFile Error: {exception.Message}");
        }
    }

    /// <summary>
    /// Build request object list from field values.
    ///  Group field values by catalogue id to allow assigning multiple fields per catalogue
    /// </summary>
    /// <param name="fieldValues">Catalogue/field values</param>
    /// <returns>Catalogue request object list</returns>
    private async Task<List<RequestCatalogue>> BuildCatalogueRequestsFromFieldValues(IReadOnlyList<CatalogueFieldValue> fieldValues)
    {
        // Build a dictionary of catalogues/fields
        var catalogueRequests = new Dictionary<string, RequestCatalogue>();
        // Field values that share a catalogue id end up in one RequestCatalogue. For example,
        // values (A, x), (A, y) and (B, z) produce two catalogues: A with two fields and B with
        // one. Repeating a field name within one catalogue adds two RequestField entries with the
        // same field id.
        foreach (var fieldValue in fieldValues)
        {
            // Get catalogue request object (create if it doesnt exist)
            if (!catalogueRequests.TryGetValue(fieldValue.CatalogueId, out var catalogueRequest))
            {
                catalogueRequest = new RequestCatalogue
                {
                    Id = fieldValue.CatalogueId,
                    Fields = new List<RequestField>()
                };
                catalogueRequests.Add(fieldValue.CatalogueId, catalogueRequest);
            }

            // Find field by name. Note: Not safe to cache field IDs
            var catalogueDefinition = await _catalogueRepository.GetCatalogueById(fieldValue.CatalogueId).ConfigureAwait(false);
            // The name match ignores case under the current culture. The first unmatched field
            // throws, which abandons the whole list, including catalogues already built.
            var field = catalogueDefinition.FieldViews.FirstOrDefault(f => string.Equals(f.Name, fieldValue.FieldName, StringComparison.CurrentCultureIgnoreCase))
                    ?? throw new Exception($"Could not find field by name '{fieldValue.FieldName}'. CatalogueId={catalogueDefinition.Id}");
            // FieldViews wrap the underlying field, and it is the inner Field.Id that the request
            // needs.
            _logger.LogDebug("Found field '{Name}': Id={Id}", field.Name, field.Field.Id);

            // Add field to request object
            var requestField = new RequestField
            {
                Id = field.Field.Id,
                Values = new List<RequestFieldValue>
                {
                    new()
                    {
                        // Each RequestField carries exactly one value taken straight from the
                        // input; no type conversion happens here.
                        Value = fieldValue.FieldValue
                    }
                }
            };

            // Add field to catalogue
            catalogueRequest.Fields.Add(requestField);
        }

        return catalogueRequests.Values.ToList();
    }

    /// <summary>
    /// Find child that matches specified type and name (case-insensitive)
    /// </summary>
    private async Task<TChild?> FindChildOfTypeByNameInContainer<TChild>(string parentId, string searchForName, CancellationToken cancellationToken) where TChild: ResponseHierarchyObject
    {
        // The parent's kind is worked out from its id alone, with no extra request. Only folders
        // and files can hold children here; any other kind throws an ArgumentException, which the
        // public callers turn into a failure tuple.
        var parentObjectType = ObjectiveHelper.GetObjectTypeFromObjectId(parentId);
        var children = parentObjectType switch
        {
            ObjectTypeEnum.ObjectTypeFolder => _objectiveClient.GetFolderChildren(parentId, 50).WithCancellation(cancellationToken),
            ObjectTypeEnum.ObjectTypeFile => _objectiveClient.GetFileChildren(parentId, 50).WithCancellation(cancellationToken),
            _ => throw new ArgumentException($"Parent container must be of type folder or file. Id={parentId} Type={parentObjectType}")
        };

        // Children arrive in pages of 50 and are fetched lazily, so the loop stops requesting
        // pages as soon as one page contains a match. OfType drops children of the wrong kind
        // before the exact, culture-invariant, case-insensitive name comparison.
        await foreach (var page in children.ConfigureAwait(false))
        {
            var child = page.Content.OfType<TChild>().FirstOrDefault(c => string.Equals(c.Name, searchForName, StringComparison.InvariantCultureIgnoreCase));
            if (child != null) return child;
        }

        // Returns null once every page has been read without a match, and the callers treat that
        // as "not found".
        return default;
    }


    /// <summary>
    /// Get or create folder by name
    /// </summary>
    /// <param name="folderOptions">Folder create options to use if the folder doesn't exist</param>
    /// <param name="parentFolderId">Parent folder id</param>
    /// <returns>Id of retrieved/created folder</returns>
    /// <remarks>
    /// This implementation returns the first folder encountered that matches the specified name.
    /// If there are multiple folders with the same name in the target you will need to
    /// update your logic accordingly.
    /// </remarks>
    public async Task<(bool Success, string? Id, string? Message)> GetOrCreateFolderByNameInContainer(CreateSubFolderOptions folderOptions, string parentFolderId, CancellationToken cancellationToken)
    {
        // Unlike SearchForFolder, the lookup is limited to direct children of parentFolderId and
        // needs an exact name, so "Ann" does not match "Annual". The cancellation token reaches
        // only the child enumeration; a cancellation is caught below and returned as a failure
        // message.
        try
        {
            // Folder type must always exist
            _logger.LogInformation("Checking folder type id '{TypeId}' exists", folderOptions.TypeId );
            var typeDefinition = await _typeDefinitionRepository.GetDefinitionById(folderOptions.TypeId).ConfigureAwait(false);
            if (typeDefinition == null)
            {
                _logger.LogWarning("Folder type definition id is invalid or does not exist");
                return (false, null, "Folder type definition id is invalid" );
            }

            // Look for first child that matches the name and type
            _logger.LogInformation("Checking folder {ParentId} for child folder with name: {ChildName}", parentFolderId, folderOptions.FolderName );
            ResponseFolder? folder = await FindChildOfTypeByNameInContainer<ResponseFolder>(parentFolderId, folderOptions.FolderName, cancellationToken).ConfigureAwait(false);
            if (folder != null)
            {
                _logger.LogInformation("Found child folder: Id='{Id}', Name='{Name}'", folder.Id, folder.Name );
                return (true, folder.Id, null);
            }

            // Create new folder
            if (CreateMissingFilesOrFolders)
            {
                // The new folder's ObjectType comes from the resolved definition, matching the
                // check made above.
                var createFolderRequest = new RequestFolder
                {
                    Name = folderOptions.FolderName,
                    ObjectType = typeDefinition.Id,
                    ParentId = parentFolderId
                };

                if (folderOptions.CatalogueFieldValues != null)
                    createFolderRequest.Catalogues = await BuildCatalogueRequestsFromFieldValues(folderOptions.CatalogueFieldValues).ConfigureAwait(false);

                _logger.LogInformation("Creating folder '{FolderName}' in parent folder {ParentId}", folderOptions.FolderName, parentFolderId);
                var createFolderResponse = await _objectiveClient.PostFoldersAsync(createFolderRequest).ConfigureAwait(false);

                return (true, createFolderResponse.Id, null);
            }

            _logger.LogWarning("Search for sub folder returned no matches");
            return (false, null, "Search for sub folder returned no matches");
        }
        catch (Exception exception)
        {
            // Failures here are logged as warnings, and the raw exception Message is returned
            // without a method prefix.
            _logger.LogWarning(exception, exception.ToString());
            return (false, null, exception.Message);
        }
    }

    /// <summary>
    /// Get or create file by name
    /// </summary>
    /// <param name="parentFolderId">Parent folder id</param>
    /// <param name="fileSeriesId">File series ID</param>
    /// <param name="createOptions">File create options to use if the file doesn't exist</param>
    /// <returns>Id of retrieved/created file</returns>
    /// <remarks>
    /// This implementation returns the first file encountered that matches the specified name.
    /// If there are multiple files with the same name in the target you will need to
    /// update your logic accordingly.
    /// </remarks>
    public async Task<(bool Success, string? Id, string? Message)> GetOrCreatePhysicalFileByNameOnContainer(string parentFolderId, string fileSeriesId, CreateSubFileOptions createOptions, CancellationToken cancellationToken)
    {
        // Same child lookup as the folder variant, but the parent may also be a file, since
        // FindChildOfTypeByNameInContainer accepts either kind of container.
        try
        {
            // File type must always exist
            _logger.LogInformation("Checking file type id '{TypeId}' exists", createOptions.TypeId);
            var typeDefinition = await _typeDefinitionRepository.GetDefinitionById(createOptions.TypeId).ConfigureAwait(false);
            if (typeDefinition == null)
            {
                _logger.LogWarning("File type definition id is invalid or does not exist");
                return (false, null, "File type definition id is invalid");
            }

            // Look for first child that matches the name and type
            _logger.LogInformation("Checking folder {ParentId} for child file with name: {ChildName}", parentFolderId, createOptions.FileName);
            ResponseFile? file = await FindChildOfTypeByNameInContainer<ResponseFile>(parentFolderId, createOptions.FileName, cancellationToken).ConfigureAwait(false);
            if (file != null)
            {
                _logger.LogInformation("Found child file: Id='{Id}', Name='{Name}'", file.Id, file.Name);
                return (true, file.Id, null);
            }

            // Create new file
            if (CreateMissingFilesOrFolders)
            {
                // Compared with SearchForPhysicalFile, this request also carries DisposalSchedule
                // and PrimaryKeyword, and FileNumber is taken from the options instead of a
                // separate argument.
                var createFileRequest = new RequestFile
                {
                    ObjectType = createOptions.TypeId,
                    Name = createOptions.FileName,
                    ContentFrom = DateTime.Now,
                    CreationState = FileCreationState.Explicit,
                    HomeLocation = createOptions.HomeLocationId,
                    ParentId = parentFolderId,
                    FileNumber = createOptions.FileNumber.NullIfEmpty(),
                    FileSeries = fileSeriesId.NullIfEmpty(),
                    DisposalSchedule = createOptions.DisposalSchedule.NullIfEmpty(),
                    PrimaryKeyword = createOptions.PrimaryKeyword.NullIfEmpty()
                };

                if (createOptions.CatalogueFieldValues != null)
                    createFileRequest.Catalogues = await BuildCatalogueRequestsFromFieldValues(createOptions.CatalogueFieldValues).ConfigureAwait(false);

                _logger.LogInformation("Creating file {FileName} in parent folder {ParentId}", createOptions.FileName, parentFolderId);
                // The token is not passed on, so a create request that has already started is not
                // cancelled by it.
                var createFileResponse = await _objectiveClient.PostFilesAsync(createFileRequest).ConfigureAwait(false);

                return (true, createFileResponse.Id, null);
            }

            _logger.LogWarning("Search for sub file returned no matches");
            return (false, null, "Search for sub file returned no matches");
        }
        catch (Exception exception)
        {
            _logger.LogWarning(exception, exception.ToString());
            return (false, null, exception.Message);
        }
    }



    /// <summary>
    /// Runs one advanced search restricted to a single object type and metadata query, collecting
    /// every hit from every page into one list. maxSearchResults bounds the total, while the page
    /// size is fixed at 50.
    /// </summary>
    private async Task<IList<TEntity>?> SearchObjects<TEntity>(string searchObjectType, SearchConditions searchConditions, int maxSearchResults) where TEntity : ResponseRef
    {
        var searchOptions = await new SearchOptionsBuilder(_logger, _objectiveClient)
            .SetObjectTypes(searchObjectType)
            .SetMetadataQuery(searchConditions.GetQueryString())
            .SetMaxResults(maxSearchResults)
            .BuildAsync().ConfigureAwait(false);

        // The paginated result is consumed lazily, so each page is requested only as the loop
        // below advances.
        var response = _objectiveClient.AdvancedSearch.PostPaginatedAsync(searchOptions, 50);

        var searchResultList = new List<TEntity>();
        await foreach (var searchResponse in response.ConfigureAwait(false))
        {
            var content = searchResponse.Content;
            // A page whose Content or Hits is null counts as zero items and adds nothing to the
            // list.
            var itemCount = content?.Hits?.Count() ?? 0;
            _logger.LogInformation("Search returned {ItemCount} results. TotalCount={TotalCount}", itemCount, content.HitCount);
            if (itemCount > 0)
            {
                foreach (var hit in content.Hits)
                {
                    // Each hit's Result is cast directly to TEntity, so a hit of another type
                    // raises InvalidCastException, which ends up in the calling method's catch.
                    searchResultList.Add((TEntity)hit.Result);
                }
            }
        }

        // The list holds the hits in the order the pages returned them, and callers take its first
        // element.
        return searchResultList;
    }
}
