/*
 * Builds an UploadFolderOptions from raw upload field strings and settings. Delimited fields are
 * split into lists or a dictionary, and the others are passed through unchanged. Only the
 * custom-property parser logs, and it throws on malformed input.
 */
using Microsoft.Extensions.Logging;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.iManageWork.Common;

internal class UploadFolderOptionsBuilder
{
    private readonly ILogger _logger;

    public UploadFolderOptionsBuilder(ILogger logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// CreateMissingFoldersAndTabs is the only value read from settings; every other value comes
    /// from fields.
    /// </summary>
    public UploadFolderOptions BuildFromFields(DocumentUploadSettings settings, DocumentUploadFields fields)
    {
        return new UploadFolderOptions
        {
            FolderByIds = FolderIdsOrNull(fields.Folder),
            PrivateSearchFolderByName = fields.PrivateSearchFolder,
            PublicSearchFolderByName = fields.PublicSearchFolder,
            WorkspaceByCustomProperties = ParseWorkspaceByCustomPropertyOrNull(fields.WorkspaceByCustomProperty),
            WorkspaceByDescription = fields.WorkspaceByDescription,
            WorkspaceByName = fields.WorkspaceByName,
            SubFolderPath = SubFolderPathOrNull(fields.SubFolder),
            WorkspaceTab = fields.WorkspaceTab,
            CreateMissingFoldersAndTabs = settings.CreateMissingFolders,
        };
    }

    private IReadOnlyDictionary<int, string>? ParseWorkspaceByCustomPropertyOrNull(string? input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return null;
        }
        
        _logger.LogDebug("Splitting workspace query: {Input}", input);
        const string delimiter = "||";
        // Empty entries are dropped, so "1:a||||2:b" gives two queries and a leading or trailing
        // "||" is ignored.
        string[] workspace_queries = input.Split([delimiter], StringSplitOptions.RemoveEmptyEntries);
        
        Dictionary<int, string> custom_properties = new();
        foreach (string workspace_query_string in workspace_queries)
        {
            _logger.LogDebug("Query string = {QueryString}", workspace_query_string);
            string[] custom_property_number_and_value = workspace_query_string.Split(':');
                
            // "1:12345" maps property 1 to "12345"; an entry with no colon, or with more than one
            // colon such as "1:a:b", throws.
            if (custom_property_number_and_value.Length == 2 && Regex.IsMatch(custom_property_number_and_value[0], @"\d+"))
            {
                // Add throws on a repeated number, so "1:a||1:b" fails rather than keeping one
                // value.
                custom_properties.Add(int.Parse(custom_property_number_and_value[0]), custom_property_number_and_value[1]);
            }
            else
            {
                throw new Exception(
                    $"Workspace By Custom Property is formatted incorrectly. Expecting format '{{PropertyNumber}}:{{PropertyValue}}' (e.g. 1:12345)");
            }
        }
        
        return custom_properties;
    }
    
    private static IReadOnlyList<string>? FolderIdsOrNull(string? input)
    {
        // The separator includes spaces, so "A || B" gives two IDs while "A||B" stays one; empty
        // parts are kept.
        const string delimiter = " || ";
        string[]? folders = string.IsNullOrEmpty(input) ? null : input.Split([delimiter], StringSplitOptions.None);
        // Splitting a non-empty string always gives at least one element, so null comes only from
        // null or empty input.
        return folders?.Any() != true ? null : folders;
    }

    private static IReadOnlyList<string>? SubFolderPathOrNull(string? input)
    {
        // A path such as Client\Matter\ gives ["Client", "Matter"]; a path of only backslashes
        // gives an empty array, which becomes null.
        string[]? folders = input?.Split(['\\'], StringSplitOptions.RemoveEmptyEntries);

        return folders?.Any() != true ? null : folders;
    }
}
