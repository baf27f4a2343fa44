/*
 * Turns upload options into the folder a document should be uploaded to, using the REST client for
 * every lookup and creation. ResolveAsync picks exactly one starting container from the options,
 * then optionally narrows it to a workspace tab, then walks a sub folder path, creating missing
 * tabs or folders when the options allow it. Lookups that find nothing come back as a (null,
 * message) pair and stop resolution early. Unsupported custom property keys and container types
 * throw instead. A result that is still a workspace is rejected, because documents cannot be
 * uploaded straight into one.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Models;
using PriraTor.iManageWork.RestApi.QueryParams;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.iManageWork.Common;

internal class UploadFolderResolver(ILogger logger, IRestClient client) {
    private readonly ILogger             _logger = logger;
    private readonly IRestClient         _client = client;

    /// <summary>
    /// On success it returns (parents, null); on failure it returns (null, message), with null!
    /// hiding the nulls from the compiler, so callers must check the message before using the
    /// parents.
    /// </summary>
    public async Task<(UploadDocumentParents, string)> ResolveAsync(UploadFolderOptions options) {
        IShortcut? parent = null;
        string[]? folderByIds = null;

        // The first id is the upload target and the rest become AdditionalFolders; for
        // ["A","B","C"] the target is "A" and AdditionalFolders is ["B","C"]. An empty array makes
        // First() throw InvalidOperationException.
        if (options.FolderByIds != null) {
            string targetId = options.FolderByIds.First();
            // In every other branch folderByIds stays null, so AdditionalFolders is null unless
            // folder ids were given.
            folderByIds = options.FolderByIds.Skip(1).ToArray();

            var get_folder = await _client.GetFolderAsync(targetId).ConfigureAwait(false);

            if (get_folder.Data != null) {
                parent = get_folder.Data;
            } else {
                _logger.LogWarning("Could not find folder by id '{Id}'", targetId);
                return (null!, $"Could not find folder by id '{targetId}'");
            }
        } else if (!string.IsNullOrEmpty(options.PrivateSearchFolderByName)) {
            var result = await FindPrivateFolderByName(options.PrivateSearchFolderByName).ConfigureAwait(false);

            if (result.Item1 != null) {
                parent = result.Item1;
            } else {
                return (null!, result.Item2!);
            }
        } else if (!string.IsNullOrEmpty(options.PublicSearchFolderByName)) {
            var result = await FindPublicFolderByName(options.PublicSearchFolderByName).ConfigureAwait(false);

            if (result.Item1 != null) {
                parent = result.Item1;
            } else {
                return (null!, result.Item2!);
            }
        } else if (options.WorkspaceByCustomProperties != null) {
            var result = await FindWorkspaceByCustomPropertyAsync(options.WorkspaceByCustomProperties).ConfigureAwait(false);

            if (result.Item1 != null) {
                parent = result.Item1;
            } else {
                return (null!, result.Item2!);
            }
        } else if (!string.IsNullOrEmpty(options.WorkspaceByDescription)) {
            var result = await FindWorkspaceByDecription(options.WorkspaceByDescription).ConfigureAwait(false);

            if (result.Item1 != null) {
                parent = result.Item1;
            } else {
                return (null!, result.Item2!);
            }
        } else if (!string.IsNullOrEmpty(options.WorkspaceByName)) {
            var result = await FindWorkspaceByName(options.WorkspaceByName).ConfigureAwait(false);

            if (result.Item1 != null) {
                parent = result.Item1;
            } else {
                return (null!, result.Item2!);
            }
        } else {
            _logger.LogWarning("No parent folder specified");
            return (null!, "No parent folder specified");
        }

        // A tab is applied only when the resolved parent is a workspace; when the parent is a
        // folder, WorkspaceTab is ignored without a warning.
        if (!string.IsNullOrEmpty(options.WorkspaceTab) && parent is Workspace parent_ws) {
            var tab_result = await GetOrCreateWorkspaceTabByNameAsync(parent_ws, options.WorkspaceTab, options.CreateMissingFoldersAndTabs).ConfigureAwait(false);

            if (tab_result.Item1 != null) {
                parent = tab_result.Item1;
            } else {
                return (null!, tab_result.Item2!);
            }
        }
        
        // The path is walked from whatever parent exists at this point: the tab, the workspace, or
        // the folder.
        if (options.SubFolderPath?.Any() == true) {
            var result = await GetOrCreateSubFolderByNameAsync(parent, options.SubFolderPath, options.CreateMissingFoldersAndTabs).ConfigureAwait(false);

            if (result.Item1 != null) {
                parent = result.Item1;
            } else {
                return (null!, result.Item2!);
            }
        }

        // This is reached when a workspace source is chosen with neither a tab nor a sub folder
        // path. A resolved tab has already replaced the workspace, so it passes this check.
        if (parent is Workspace) {
            _logger.LogWarning("Cannot use workspace as parent folder");
            return (null!, "Cannot upload document directly to a workspace, please ensure a subfolder is configured");
        } else {
            return (new UploadDocumentParents {
                Folder                  = parent!,
                AdditionalFolders       = folderByIds!,
            }, null!);
        }
    }

    /// <summary>
    /// Limit 1 means only the first result the server returns is used. How the name is matched is
    /// left to the server, and no local comparison is made.
    /// </summary>
    private async Task<(Folder?, string?)> FindPrivateFolderByName(string name) {
        var search_params = new FoldersQueryParams {
            Name    = name,
            Limit   = 1
        };

        _logger.LogInformation("Searching for private folder by name '{Name}'", name);

        var result = await _client.SearchPrivateFoldersAsync(search_params).ConfigureAwait(false);

        // The search response is expected to carry a non-null Data list; an empty list is the "not
        // found" case.
        if (result.Data.Any()) {
            var match = result.Data[0];
            _logger.LogInformation("Found match. FolderId={Id}", match.Id);
            return (match, null);
        }

        _logger.LogWarning("Could not find private folder by name '{Name}'", name);
        return (null, $"Could not find private folder by name '{name}'");
    }

    /// <summary>
    /// Same as the private lookup but against public folders, with its own wording in the log and
    /// error message.
    /// </summary>
    private async Task<(Folder?, string?)> FindPublicFolderByName(string name) {
        var search_params = new FoldersQueryParams {
            Name    = name,
            Limit   = 1
        };

        _logger.LogInformation("Searching for public folder by name '{Name}'", name);

        var result = await _client.SearchPublicFoldersAsync(search_params).ConfigureAwait(false);

        if (result.Data.Any()) {
            var match = result.Data[0];
            _logger.LogInformation("Found match. FolderId={Id}", match.Id);
            return (match, null);
        }

        _logger.LogWarning("Could not find public folder by name '{Name}'", name);
        return (null, $"Could not find public folder by name '{name}'");
    }

    /// <summary>
    /// Takes the first workspace the server returns for the name filter.
    /// </summary>
    private async Task<(Workspace?, string?)> FindWorkspaceByName(string name) {
        var search_params = new WorkspacesQueryParams {
            Name    = name,
            Limit   = 1
        };

        _logger.LogInformation("Searching for workspace by name '{Name}'", name);

        var result = await _client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);

        if (result.Data.Any()) {
            var match = result.Data[0];
            _logger.LogInformation("Found match. WorkspaceId={Id}", match.Id);
            return (match, null);
        }

        _logger.LogWarning("Could not find workspace by name '{Name}'", name);
        return (null, $"Could not find workspace by name '{name}'");
    }

    /// <summary>
    /// Same as the name search but filtered on the workspace description.
    /// </summary>
    private async Task<(Workspace?, string?)> FindWorkspaceByDecription(string description) {
        var search_params = new WorkspacesQueryParams {
            Description     = description,
            Limit           = 1
        };

        _logger.LogInformation("Searching for workspace by description '{Description}'", description);

        var result = await _client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);

        if (result.Data.Any()) {
            var match = result.Data[0];
            _logger.LogInformation("Found match. WorkspaceId={Id}", match.Id);
            return (match, null);
        }

        _logger.LogWarning("Could not find workspace by description '{Description}'", description);
        return (null, $"Could not find workspace by description '{description}'");
    }

    /// <summary>
    /// The dictionary keys are custom field numbers, mapped onto query fields before searching. An
    /// unsupported key throws from SetWorkspaceCustomProperties rather than returning a message.
    /// </summary>
    private async Task<(Workspace?, string?)> FindWorkspaceByCustomPropertyAsync(IReadOnlyDictionary<int, string> custom_properties) {
        var search_params = new WorkspacesQueryParams {
            Limit           = 1
        };

        SetWorkspaceCustomProperties(search_params, custom_properties);

        // Used only for logs and the error text; {1:"X", 25:"true"} becomes "1='X', 25='true'".
        string formatted_properties = string.Join(", ", custom_properties.Select(kvp => $"{kvp.Key}='{kvp.Value}'"));

        _logger.LogInformation("Searching for workspace by custom properties [{Properties}]", formatted_properties);

        var result = await _client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);

        if (result.Data.Any()) {
            var match = result.Data[0];
            _logger.LogInformation("Found match. WorkspaceId={Id}", match.Id);
            return (match, null);
        }

        _logger.LogWarning("Could not find workspace by custom properties [{Properties}]", formatted_properties);
        return (null, $"Could not find workspace by custom properties [{formatted_properties}]");
    }

    /// <summary>
    /// Each name is looked up inside the current parent, which then becomes the new parent. For
    /// ["A","B"], A is found in the starting container and B is found inside A. The result is the
    /// last folder reached, or the starting parent if the list is empty.
    /// </summary>
    private async Task<(IShortcut?, string?)> GetOrCreateSubFolderByNameAsync(IShortcut parent, IReadOnlyList<string> sub_folder_path, bool create_missing_folders) {
        foreach (var sub_folder_name in sub_folder_path) {
            _logger.LogInformation("Looking for sub folder '{Name}' in container {ContainerId}", sub_folder_name, parent.Id);
            // A same-named entry whose folder type is not allowed counts as missing, so with
            // creation on a second folder of that name is created.
            var target_folder = await FindSubFolderOfAllowedTypeInContainerAsync(parent, sub_folder_name).ConfigureAwait(false);

            if (target_folder == null) {
                if (create_missing_folders) {
                    // Folders and tabs both get a sub folder through the folder endpoint by id,
                    // while workspaces use the workspace endpoint; any other container type fails
                    // with a message.
                    var result = parent switch {
                        Folder folder => await CreateSubFolderInFolder(folder, sub_folder_name).ConfigureAwait(false),
                        Tab tab => await CreateSubFolderInFolder(tab, sub_folder_name).ConfigureAwait(false),
                        Workspace workspace => await CreateFolderInWorkspace(workspace, sub_folder_name).ConfigureAwait(false),
                        _ => (null, $"Unable to create folder in container of type '{parent.WsType}'")
                    };

                    if (result.Item1 != null) {
                        target_folder = result.Item1;
                    } else {
                        // The walk stops at the first failure. Folders created earlier in the same
                        // walk are left in place.
                        return (null, result.Item2);
                    }
                } else {
                    _logger.LogWarning("Failed to find sub folder: {0}", sub_folder_name);
                    return (null, $"Failed to find sub folder: {sub_folder_name}");
                }
            }

            // target_folder is non-null here, either found or freshly created.
            parent = target_folder;
        }

        return (parent, null);
    }

    /// <summary>
    /// Looks for the tab by name and creates it only when create_missing_folders is true. The same
    /// flag also controls sub folder creation.
    /// </summary>
    private async Task<(IShortcut?, string?)> GetOrCreateWorkspaceTabByNameAsync(Workspace parent, string tab_name, bool create_missing_folders) {
        _logger.LogInformation("Looking for Workspace Tab '{Name}' in Workspace {ContainerId}", tab_name, parent.Id);
        var target_tab = await FindTabByNameInWorkspaceAsync(parent, tab_name).ConfigureAwait(false);

        if (target_tab == null) {
            if (create_missing_folders) {
                var result = await CreateTabInWorkspace(parent, tab_name).ConfigureAwait(false);

                if (result.Item1 != null) {
                    target_tab = result.Item1;
                } else {
                    return (null, result.Item2);
                }
            } else {
                _logger.LogWarning("Failed to find Workspace Tab: {Name}", tab_name);
                return (null, $"Failed to find Workspace Tab: {tab_name}");
            }
        }

        return (target_tab, null);
    }

    /// <summary>
    /// Returns the first child whose name matches case-insensitively and whose folder type is
    /// "regular" or "tab". It returns null when none matches.
    /// </summary>
    private async Task<IShortcut?> FindSubFolderOfAllowedTypeInContainerAsync(IShortcut container, string sub_folder_name) {
        var filter = new PaginationOptions {
            Limit           = 100,
            Offset          = 0,
            IncludeTotal    = true
        };

        // Get folders
        IAsyncEnumerable<IShortcut> sub_folders = container.WsType switch {
            WsType.Folder or WsType.PublicFolder => _client.GetFolderSubfoldersAsync(container.Id!, filter).ToAsyncEnumerable(),
            WsType.Workspace or WsType.SharedWorkspace => _client.GetWorkspaceSubfoldersAsync(container.Id!, filter).ToAsyncEnumerable(),
            _ => throw new ArgumentException($"WsType '{container.WsType}' does not support subfolders")
        };

        // Go through list of sub folders
        await foreach (var shorcut in sub_folders.ConfigureAwait(false)) {
            // CurrentCultureIgnoreCase means "reports" matches "Reports", but the result can
            // depend on the culture of the process.
            if (string.Equals(shorcut.Name, sub_folder_name, StringComparison.CurrentCultureIgnoreCase)) {
                // Only Folder and Tab carry a folder type. Any other shortcut gets null and is
                // always skipped below.
                var folder_type = shorcut switch {
                    Folder folder => folder.FolderType,
                    Tab tab => tab.FolderType,
                    _ => null
                };

                // ToLowerInvariant makes the type check case-insensitive, so "Regular" and "TAB"
                // are accepted.
                var folder_type_normalized = folder_type?.ToLowerInvariant();

                // Found valid folder?
                if (folder_type_normalized == "regular" || folder_type_normalized == "tab") {
                    _logger.LogInformation("Found target folder: Id='{Id}', Type='{FolderType}'", shorcut.Id, folder_type!);
                    return shorcut;
                } else {
                    // Skipping keeps the loop going, so a later child with the same name and an
                    // allowed type can still be returned.
                    _logger.LogInformation("Skipping folder {Id}, the folder type cannot be used for document uploads", shorcut.Id);
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Only Tab instances among the workspace children are considered. The first name match,
    /// compared case-insensitively, wins.
    /// </summary>
    private async Task<IShortcut?> FindTabByNameInWorkspaceAsync(Workspace workspace, string tab_name) {
        var filter = new PaginationOptions {
            Limit           = 100,
            Offset          = 0,
            IncludeTotal    = true
        };

        // The children are collected into a list before filtering, unlike the sub folder search,
        // which streams and stops at the first match.
        var folders = await _client.GetWorkspaceSubfoldersAsync(workspace.Id!, filter).ToListAsync().ConfigureAwait(false);

        foreach (var folder in folders.OfType<Tab>().ToArray()) {
            if (string.Equals(folder.Name, tab_name, StringComparison.CurrentCultureIgnoreCase)) {
                _logger.LogInformation("Found target tab: Id='{Id}'", folder.Id);
                return folder;
            }
        }

        return null;
    }

    /// <summary>
    /// The AddFolders permission is read from the workspace operations before creating. Without it,
    /// no request is made and a message explains the missing permission.
    /// </summary>
    private async Task<(IShortcut?, string?)> CreateFolderInWorkspace(Workspace workspace, string folder_name) {
        var ops = await _client.GetWorkspaceOperationsAsync(workspace.Id!).ConfigureAwait(false);

        if (ops.Data.AddFolders) {
            _logger.LogInformation("Adding missing sub folder {Name} to workspace id '{WorkspaceId}'", folder_name, workspace.Id);
            var added_folder = await _client.CreateFolderAsync(workspace,
                new UploadFolder {
                    Name        = folder_name
                }
            ).ConfigureAwait(false);

            // The created folder is returned as the new parent, so later path segments are looked
            // up inside it.
            return (added_folder.Data, null);
        } else {
            _logger.LogWarning("Unable to add sub folder '{Name}', user does not have sufficient permissions", folder_name);
            return (null, $"Unable to add sub folder '{folder_name}', user does not have sufficient permissions");
        }
    }

    /// <summary>
    /// Tab creation is gated on the same AddFolders flag as folder creation; there is no separate
    /// permission check for tabs.
    /// </summary>
    private async Task<(Tab?, string?)> CreateTabInWorkspace(Workspace workspace, string tab_name) {
        var ops = await _client.GetWorkspaceOperationsAsync(workspace.Id!).ConfigureAwait(false);

        if (ops.Data.AddFolders) {
            _logger.LogInformation("Adding missing tab {Name} to workspace id '{WorkspaceId}'", tab_name, workspace.Id);
            var added_folder = await _client.CreateTabAsync(workspace,
                new TabCreateRequest {
                    Name = tab_name
                }
            ).ConfigureAwait(false);

            return (added_folder.Data, null);
        } else {
            _logger.LogWarning("Unable to add tab '{Name}', user does not have sufficient permissions", tab_name);
            return (null, $"Unable to add tab '{tab_name}', user does not have sufficient permissions");
        }
    }

    /// <summary>
    /// Takes any shortcut because it serves both Folder and Tab parents, and only the Id is used to
    /// check permissions and create the folder.
    /// </summary>
    private async Task<(IShortcut?, string?)> CreateSubFolderInFolder(IShortcut folder, string folder_name) {
        var ops = await _client.GetFolderOperationsAsync(folder.Id!).ConfigureAwait(false);

        if (ops.Data.AddFolders) {
            _logger.LogInformation("Adding missing sub folder '{Name}' to folder id '{FolderId}'", folder_name, folder.Id);
            var added_folder = await _client.CreateFolderAsync(folder.Id!,
                new UploadFolder {
                    Name        = folder_name
                }
            ).ConfigureAwait(false);

            return (added_folder.Data, null);
        } else {
            _logger.LogWarning("Unable to add sub folder '{Name}', user does not have sufficient permissions", folder_name);
            return (null, $"Unable to add sub folder '{folder_name}', user does not have sufficient permissions");
        }
    }

    /// <summary>
    /// Keys 1–20, 29 and 30 are copied as strings, and keys 25–28 are converted to booleans. Every
    /// other key, including 21–24, throws.
    /// </summary>
    private static void SetWorkspaceCustomProperties(WorkspacesQueryParams search_params, IReadOnlyDictionary<int, string> custom_properties) {
        // The match is exact and case-sensitive: "true" gives true, "false" gives false, and
        // "True", "1" or "" give null.
        static bool? ConvertBoolean(string input) =>
            input switch {
                "true"  => true,
                "false" => false,
                _       => null
            };

        // Dictionary keys are unique, so each query field is set at most once.
        foreach (var kvp in custom_properties) {
            switch (kvp.Key) {
                // Strings.
                case 1: search_params.Custom1 = kvp.Value; break;
                case 2: search_params.Custom2 = kvp.Value; break;
                case 3: search_params.Custom3 = kvp.Value; break;
                case 4: search_params.Custom4 = kvp.Value; break;
                case 5: search_params.Custom5 = kvp.Value; break;
                case 6: search_params.Custom6 = kvp.Value; break;
                case 7: search_params.Custom7 = kvp.Value; break;
                case 8: search_params.Custom8 = kvp.Value; break;
                case 9: search_params.Custom9 = kvp.Value; break;
                case 10: search_params.Custom10 = kvp.Value; break;
                case 11: search_params.Custom11 = kvp.Value; break;
                case 12: search_params.Custom12 = kvp.Value; break;
                case 13: search_params.Custom13 = kvp.Value; break;
                case 14: search_params.Custom14 = kvp.Value; break;
                case 15: search_params.Custom15 = kvp.Value; break;
                case 16: search_params.Custom16 = kvp.Value; break;
                case 17: search_params.Custom17 = kvp.Value; break;
                case 18: search_params.Custom18 = kvp.Value; break;
                case 19: search_params.Custom19 = kvp.Value; break;
                case 20: search_params.Custom20 = kvp.Value; break;
                // Booleans.
                case 25: search_params.Custom25 = ConvertBoolean(kvp.Value); break;
                case 26: search_params.Custom26 = ConvertBoolean(kvp.Value); break;
                case 27: search_params.Custom27 = ConvertBoolean(kvp.Value); break;
                case 28: search_params.Custom28 = ConvertBoolean(kvp.Value); break;
                // Strings.
                case 29: search_params.Custom29 = kvp.Value; break;
                case 30: search_params.Custom30 = kvp.Value; break;
                // This plain Exception is not caught in this class, so it propagates out of
                // ResolveAsync instead of becoming an error message.
                default:
                    throw new Exception($"Custom property {kvp.Key} is not supported");
            }
        }
    }
}
