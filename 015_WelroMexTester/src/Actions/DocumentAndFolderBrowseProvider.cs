/*
 * Serves a browse action over a small in-memory file tree that the constructor builds for each
 * instance. The tree has a root folder with four text files, a subfolder with four more, and a
 * folder holding one file. GetChildrenAsync lists the entries directly under a given path.
 * GetNodeAsync returns the folder whose path matches the given id. Both methods first read the
 * connection's ShouldSucceed setting and return CannotReach when it is explicitly false. Paths act
 * as node ids throughout, and a node's ParentId is the same path string that GetChildrenAsync
 * matches against.
 */
using System.IO.Abstractions.TestingHelpers;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace WelroMex.Tester.Actions;

internal class DocumentAndFolderBrowseProvider : IBrowse
{
    private readonly MockFileSystem _fileSystem;
    private readonly Connector _connector;

    public DocumentAndFolderBrowseProvider(Connector connector)
    {
        _connector = connector;
        // MockUnixSupport.Path rewrites the Windows-style literals into the host's path form, so
        // the same tree exists on Windows and Unix runners.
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

    public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings,
        string nodeId, CancellationToken cancellationToken)
    {
        // Only a value that parses as false fails the call; a missing, empty or unparseable value
        // such as "yes" makes TryParse return false and the request proceeds as a success.
        if (bool.TryParse(connectionSettings[Connector.SHOULD_SUCCEED].Value, out var shouldSucceed) && !shouldSucceed)
        {
            return new GetChildrenResult
            {
                Status = StatusCodes.CannotReach, Errors = new List<string> { "Failed due to connection configuration" }
            };
        }

        // Matching is an exact, case-sensitive string comparison against the parent path, so only
        // direct children are returned: for the root folder that is file1 to file4, subdirectory
        // and single, but not file5.txt. HasChildren counts files only, so a folder holding
        // nothing but subfolders would report false.
        var browseResult = new GetChildrenResult
        {
            Children = _fileSystem.AllPaths
                .Where(y => Path.GetDirectoryName(y) == nodeId)
                .Select(
                    y => new BrowseNode
                    {
                        Id = y, Name = Path.GetFileName(y), IsContainer = _fileSystem.Directory.Exists(y),
                        CanSelect = _fileSystem.File.Exists(y),
                        HasChildren = _fileSystem.Directory.Exists(y)
                            ? _fileSystem.Directory.GetFiles(y)?.Any() ?? false
                            : false,
                        ParentId = Path.GetDirectoryName(y),
                        ParentName = Path.GetDirectoryName(y)
                    })
        };
        return browseResult;
    }

    public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings,
        string nodeId, CancellationToken cancellationToken)
    {
        if (bool.TryParse(connectionSettings[Connector.SHOULD_SUCCEED].Value, out var shouldSucceed) && !shouldSucceed)
        {
            return new GetNodeResult
            {
                Status = StatusCodes.CannotReach, Errors = new List<string> { "Failed due to connection configuration" }
            };
        }

        // A null id means the root folder.
        var currentNodeId = nodeId ?? MockUnixSupport.Path(@"C:\temp");

        // The folder filter runs after the exact-path match, so asking for a file's id, or for an
        // unknown path, yields a null Node rather than an error.
        var browseResult = new GetNodeResult
        {
            Node = _fileSystem.AllPaths.Where(y => y == currentNodeId).Select(
                y => new BrowseNode
                {
                    Id = y, Name = Path.GetFileName(y), IsContainer = _fileSystem.Directory.Exists(y), CanSelect = _fileSystem.File.Exists(y),
                    HasChildren = _fileSystem.Directory.Exists(y)
                        ? _fileSystem.Directory.GetFiles(y)?.Any() ?? false
                        : false,
                    ParentId = Path.GetDirectoryName(y),
                    ParentName = Path.GetDirectoryName(y)
                }).Where(y => y.IsContainer).FirstOrDefault()
        };
        return browseResult;
    }

    /// <summary>
    /// Browse defines no extra settings.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        return true;
    }
}
