/*
 * Serves a search action over its own copy of the same in-memory file tree, which it does not
 * share with the browse provider. GetSearchTypesAsync offers a fixed list of three search types.
 * SearchNodesAsync turns every path in the tree into a node and then narrows the set by name, one
 * query filter at a time. It honours the ShouldSucceed connection setting in the same way as the
 * other actions, failing with CannotReach only when the value is explicitly false.
 */
using System.IO.Abstractions.TestingHelpers;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace WelroMex.Tester.Actions;

internal class DocumentAndFolderSearchProvider : ISearch
{
    private readonly MockFileSystem _fileSystem;
    private readonly Connector _connector;

    public DocumentAndFolderSearchProvider(Connector connector)
    {
        _connector = connector;
        _fileSystem = new MockFileSystem();
        //Setup a file system in the root directory
        _fileSystem.AddDirectory(MockUnixSupport.Path(@"c:\temp\"));
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\file1.txt"), @"file1");
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\file2.txt"), @"file2");
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\file3.txt"), @"file3");
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\file4.txt"), @"file4");
        _fileSystem.AddDirectory(MockUnixSupport.Path(@"c:\temp\subdirectory\"));
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\subdirectory\file5.txt"), @"file5");
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\subdirectory\file6.txt"), @"file6");
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\subdirectory\file7.txt"), @"file7");
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\subdirectory\file8.txt"), @"file8");
        _fileSystem.AddDirectory(MockUnixSupport.Path(@"c:\temp\single\"));
        _fileSystem.AddFile(MockUnixSupport.Path(@"c:\temp\single\alone.txt"), @"alone");
    }

    /// <summary>
    /// The list is the same on every call and does not depend on the settings or the authorisation
    /// passed in.
    /// </summary>
    public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, CancellationToken cancellationToken)
    {
        return new GetSearchTypesResult
        {
            Types = new List<SearchType>
            {
                new SearchType { Id = PriraTorSearchTypes.Documents, DisplayName = "Documents" },
                new SearchType { Id = PriraTorSearchTypes.Folders, DisplayName = "Folders" },
                new SearchType { Id = PriraTorSearchTypes.All, DisplayName = "Combined" }
            }
        };
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery, string parentId,
        CancellationToken cancellationToken)
    {
        // Same rule as elsewhere: only a parseable false fails; a missing or unreadable value lets
        // the search run.
        if (bool.TryParse(connectionSettings[Connector.SHOULD_SUCCEED].Value, out var shouldSucceed) && !shouldSucceed)
        {
            return new SearchNodesResult
            {
                Status = StatusCodes.CannotReach, Errors = new List<string> { "Failed due to connection configuration" }
            };
        }

        // Folders and files at every depth are included, whatever parentId is; the query stays
        // lazy until the caller enumerates Nodes.
        var browseResult = new SearchNodesResult
        {
            Nodes = _fileSystem.AllPaths.Select(
                y => new SearchNode
                {
                    Id = y, Name = Path.GetFileName(y), IsContainer = _fileSystem.Directory.Exists(y),
                    HasChildren = _fileSystem.Directory.Exists(y)
                        ? _fileSystem.Directory.GetFiles(y)?.Any() ?? false
                        : false,
                    ParentId = Path.GetDirectoryName(y),
                    ParentName = Path.GetDirectoryName(y)
                })
        };

        // Each filter wraps the previous query, so all filters must hold. For example, StartsWith
        // "file" followed by EndsWith "5.txt" leaves only file5.txt. Matching is on the file name
        // alone and is case-sensitive, and operators not listed in the switch are skipped without
        // narrowing anything. Each loop pass captures its own filter variable, so the lazy
        // predicates keep their own values.
        if (searchQuery.Filters.Any())
        {
            foreach (var filter in searchQuery.Filters)
            {
                switch (filter.Operator)
                {
                    case FilterOperators.EqualTo:
                        // EqualTo must match the whole name including the extension, such as
                        // "file1.txt".
                        browseResult.Nodes = browseResult.Nodes.Where(y => y.Name == filter.Value);
                        break;
                    case FilterOperators.Contains:
                        browseResult.Nodes = browseResult.Nodes.Where(y => y.Name.Contains(filter.Value));
                        break;
                    case FilterOperators.StartsWith:
                        browseResult.Nodes = browseResult.Nodes.Where(y => y.Name.StartsWith(filter.Value));
                        break;
                    case FilterOperators.EndsWith:
                        browseResult.Nodes = browseResult.Nodes.Where(y => y.Name.EndsWith(filter.Value));
                        break;
                }
            }
        }

        return browseResult;
    }

    /// <summary>
    /// Search defines no extra settings.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        return true;
    }
}
