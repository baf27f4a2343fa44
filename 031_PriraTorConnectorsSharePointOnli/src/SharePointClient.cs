/*
 * Wraps SharePoint Client Side Object Model calls so that callers can work with SharePoint by page
 * or document URL alone. Almost every public method first calls GetClientContext, which asks the
 * server which web contains the URL and returns a loaded context for that web, along with a WebUrl
 * holding the list root folder and file parts. The method then looks up the list through
 * GetListFromWebByRootFolder, queues requests and sends them with ExecuteQuery. Results are copied
 * into Sp* objects before the context is disposed. Uploads follow a fixed sequence: check whether
 * the file exists, optionally replace it, upload it directly or in chunks, check it out, update
 * metadata and permissions, then check it in.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.SharePointOnline.Client.Search;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.CompliancePolicy;
using Microsoft.SharePoint.Client.Taxonomy;
using Microsoft.SharePoint.Client.Workflow;
using Microsoft.SharePoint.Client.WorkflowServices;

namespace PriraTor.Connectors.SharePointOnline.Client;

/// <summary>
/// Exposes SharePoint File operations and wraps the SP.ClientContext client.
/// </summary>
public class SharePointClient
{
    /// <summary>
    /// Marks a taxonomy value that is looked up by label alone. For example, "Label|Finance" is
    /// looked up by the label "Finance", and any value without the prefix goes to
    /// GetTermByLabelAndId whole. The prefix is matched case-insensitively under the current
    /// culture.
    /// </summary>
    private const string TermLabelPrefix = "Label|";

    /// <summary>
    /// Size of each piece sent by the chunked upload, 5 × 1024 × 1024 = 5,242,880 bytes.
    /// </summary>
    private const int ChunkSize = 1024 * 1024 * 5;
    /// <summary>
    /// Threshold in bytes at which uploads switch from a single request to chunked upload. Both
    /// upload paths treat a length of exactly 10,000,000 as large.
    /// </summary>
    private const int LargeFileSize = 10000000;

    private readonly ILogger _logger;
    private readonly ConnectionSettings _connectionSettings;
    /// <summary>
    /// Builds every ClientContext this class uses, through CreateClientContext. Unlike the other
    /// two arguments, it is stored without a null check.
    /// </summary>
    private readonly ClientContextFactory _clientContextFactory;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="connectionSettings">Connection settings for SharePoint</param>
    /// <param name="logger">Logger used to log messages.</param>
    /// <param name="clientContextFactory"></param>   
    public SharePointClient(ConnectionSettings connectionSettings, ILogger logger, ClientContextFactory clientContextFactory)
    {
        _connectionSettings = connectionSettings ?? throw new ArgumentNullException(nameof(connectionSettings));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _clientContextFactory = clientContextFactory;
    }

    /// <summary>
    /// SharePoint Site URL.
    /// </summary>
    public string SiteUrl => _connectionSettings.SiteUrl;

    /// <summary>
    /// Asks the server, through the given context, for the URL of the web that contains pageUri.
    /// The result is wrapped with the page URI in a WebUrl, whose list root folder and file parts
    /// the other methods read.
    /// </summary>
    private WebUrl WebUrlFromPageUrl(ClientContext clientContext, Uri pageUri)
    {
        _logger.LogDebug("Getting web url from page url: {pageUri}", pageUri);
        return new WebUrl(Web.WebUrlFromPageUrlDirect(clientContext, pageUri), pageUri, _logger);
    }

    /// <summary>
    /// Single point where contexts are created, so every context comes from the injected factory.
    /// </summary>
    private ClientContext CreateClientContext(Uri pageUri)
    {
        return _clientContextFactory.Create(pageUri);
    }

    /// <summary>
    /// Creates and returns a ClientContext object.
    /// </summary>
    /// <param name="pageUrl">SharePoint web site page</param>
    /// <param name="weburl">Web URL of the SharePoint object</param>
    /// <returns>The client context</returns>
    public ClientContext GetClientContext(string pageUrl, out WebUrl weburl)
    {
        // The first context always targets the configured site URL, because it is needed to ask
        // the server which web contains pageUrl. When that web lies below the configured site, a
        // second context is created for it.
        try
        {
            // Check if we're using a site level context.
            var siteUri = new Uri(_connectionSettings.SiteUrl);
            var clientContext = CreateClientContext(siteUri);
            weburl = WebUrlFromPageUrl(clientContext, new Uri(pageUrl));

            var connectPath = siteUri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped) ?? string.Empty;
            var currentPath = weburl.SiteUri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped) ?? string.Empty;
            // The web is treated as deeper when its path is longer than the configured one. For
            // example, if the configured site is /sites/a and the page lives in /sites/a/sub, then
            // 12 > 8 and the context is rebuilt on /sites/a/sub. Equal paths keep the first
            // context.
            var isSiteLevelClientContext = currentPath.Length > connectPath.Length;
            if (isSiteLevelClientContext)
            {
                clientContext = CreateClientContext(weburl.SiteUri);
            }

            // Set website to scope of pageUrl
            clientContext.Load(clientContext.Web);
            // Loading Web here is what makes Web.ServerRelativeUrl and Web.Title readable by the
            // callers, which use them straight away to build server-relative paths.
            clientContext.ExecuteQuery();

            return clientContext;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            // Any failure is logged and rethrown with a prefixed message, so callers that catch it
            // report "Get client context error - ...".
            throw new Exception("Get client context error - " + ex.Message, ex);
        }
    }

    /// <summary>
    /// Extracts the file name for SharePoint full file name.
    /// </summary>
    /// <param name="fullFileName">SharePoint file name</param>
    /// <returns>The file name</returns>
    public string ExtractFileName(string fullFileName)
    {
        // Returns the text after the last '/'. For example, "/a/b/c.txt" gives "c.txt", "c.txt" is
        // returned unchanged, and "a/" gives an empty string.
        var lastSlash = fullFileName.LastIndexOf('/');
        if (lastSlash > -1)
        {
            return fullFileName.Substring(lastSlash + 1);
        }
        return fullFileName;
    }

    /// <summary>
    /// Downloads a SharePoint document.
    /// </summary>
    /// <param name="documentUrl">SharePoint document URL</param>
    /// <param name="targetStream">The stream to download data to</param>
    /// <param name="errorMessage">Error message returned</param>
    /// <returns>True if successful; otherwise False</returns>
    public bool DownloadDocument(string documentUrl, Stream targetStream, out string errorMessage)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(documentUrl, out weburl))
            {
                // Joins the web path and the file part and forces exactly one leading slash. For
                // example, "/sites/a" and "Docs/x.docx" give "/sites/a/Docs/x.docx".
                var serverRelativeUrl = '/' + SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, weburl.FileUrl).TrimStart('/');
                _logger.LogDebug("Getting file by server relative url '" + serverRelativeUrl + "'");
                var fileToDownload = clientContext.Web.GetFileByServerRelativeUrl(serverRelativeUrl);
                _logger.LogInformation("Opening file stream for read");
                // The stream result is only a placeholder until ExecuteQuery runs. Its Value may
                // only be read after the query has been sent.
                var fileStream = fileToDownload.OpenBinaryStream();
                clientContext.Load(fileToDownload);
                clientContext.ExecuteQuery();

                using (var filestream = fileStream.Value)
                {
                    _logger.LogInformation("Copying file stream");
                    // Writes into targetStream at its current position. The target is neither
                    // rewound nor closed here, so the caller still owns it.
                    filestream.CopyTo(targetStream);
                    errorMessage = null;
                    return true;
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            // Any failure, including a missing file or a failed context, returns false with the
            // exception message and does not throw.
            return false;
        }
    }

    /// <summary>
    /// Extracts a SharePoint relative file path from Url.
    /// </summary>
    /// <param name="url">The document URL</param>
    /// <returns>File path of the document</returns>
    public string GetFileRefFromUrl(string url)
    {
        var uri = new Uri(HttpUtility.UrlDecode(url));
        return uri.LocalPath;
    }

    /// <summary>
    /// Gets a collection of custom columns for a SharePoint list or site (if list is not specified).
    /// </summary>
    /// <param name="pageUrl">SharePoint page Uri</param>
    /// <returns>Object with collection of custom columns</returns>
    public SpColumnCollection GetColumns(string pageUrl)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(pageUrl, out weburl))
            {
                var columns = new List<SpColumn>();
                IEnumerable<Field> fields = null;

                // With no list folder in the URL, the columns come from the web's available
                // fields, which include inherited site columns. Otherwise they come from that
                // list's fields. Hidden fields are filtered out in the server query, and only
                // SchemaXml is requested.
                if (string.IsNullOrEmpty(weburl.ListRootFolder))
                {
                    _logger.LogDebug("Getting site columns");
                    fields = clientContext.LoadQuery(clientContext.Web.AvailableFields
                       .Where(x => !x.Hidden)
                       .Include(x => x.SchemaXml));
                    clientContext.ExecuteQuery();
                }
                else
                {
                    _logger.LogDebug("Getting list columns");
                    var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
                    fields = clientContext.LoadQuery(list.Fields
                       .Where(x => !x.Hidden)
                       .Include(x => x.SchemaXml));
                    clientContext.ExecuteQuery();
                }

                // Each column is built from its parsed SchemaXml, so SpColumn sees the same XML
                // definition the server returned.
                foreach (var fld in fields)
                {
                    var field = new SpColumn(XElement.Parse(fld.SchemaXml), _logger);
                    columns.Add(field);
                }
                return new SpColumnCollection(columns.ToArray());
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            // Any failure, including an unknown list, yields null rather than an exception.
            return null;
        }
    }

    /// <summary>
    /// Gets information about a SharePoint list.
    /// </summary>
    /// <param name="pageUrl">Page URL of the list</param>
    /// <param name="columnId">Column Id</param>
    /// <returns>Object that describes the SharePoint list</returns>
    public SpColumn GetColumnById(string pageUrl, Guid columnId)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(pageUrl, out weburl))
            {
                Field field = null;
                // GetById only queues the lookup. An unknown id surfaces as an exception at
                // ExecuteQuery, which the catch below turns into null.
                if (string.IsNullOrEmpty(weburl.ListRootFolder))
                {
                    _logger.LogDebug("Getting site column: {0}", columnId);
                    field = clientContext.Web.AvailableFields.GetById(columnId);
                }
                else
                {
                    _logger.LogDebug("Getting list column: {0}", columnId);
                    var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
                    field = list.Fields.GetById(columnId);
                }

                clientContext.Load(field);
                clientContext.ExecuteQuery();

                _logger.LogDebug("Found column by id: " + columnId);
                return new SpColumn(XElement.Parse(field.SchemaXml), _logger);
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            return null;
        }
    }

    /// <summary>
    /// Gets SharePoint document libray by ID.
    /// </summary>
    /// <param name="siteUrl">SharePoint web site URL</param>
    /// <param name="doclibName">Document library name</param>
    /// <returns>String representation of the GUID</returns>
    public string GetDocumentLibraryId(string siteUrl, string doclibName)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(siteUrl, out weburl))
            {
                // Returns the list GUID as a string. An empty string means either that the lookup
                // failed or that no list was returned.
                var list = GetListFromWebByRootFolder(clientContext, doclibName);
                if (list != null) return list.Id.ToString();
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning($"GetDocumentLibraryID: {ex.Message}");
        }
        return "";
    }

    /// <summary>
    /// Gets information about a SharePoint content type.
    /// </summary>
    /// <param name="pageUrl">Page URL of the content type</param>
    /// <param name="contentTypeId">Id of the content type</param>
    /// <returns>Object that represents the content type</returns>
    public SpContentType GetContentType(string pageUrl, string contentTypeId)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(pageUrl, out weburl))
            {
                ContentType contentTypeData = null;
                // Content type ids are strings here. They are looked up in the web's available
                // content types or in the list's own content types, depending on whether the URL
                // names a list.
                if (string.IsNullOrEmpty(weburl.ListRootFolder))
                {
                    _logger.LogDebug("Getting site content type: {0}", contentTypeId);
                    contentTypeData = clientContext.Web.AvailableContentTypes.GetById(contentTypeId);
                }
                else
                {
                    _logger.LogDebug("Getting list content type: {0}", contentTypeId);
                    var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
                    contentTypeData = list.ContentTypes.GetById(contentTypeId);
                }

                clientContext.Load(contentTypeData);
                clientContext.ExecuteQuery();

                return new SpContentType(XElement.Parse(contentTypeData.SchemaXml), _logger);
            }
        }
        catch (Exception ex)
        {
            // Unlike the column lookups, a failure here is rethrown with the id in the message
            // instead of returning null.
            throw new Exception($"Could not get content type by id '{contentTypeId}'", ex);
        }
    }

    /// <summary>
    /// Gets a content types available for a SharePoint list or web.
    /// </summary>
    /// <param name="pageUrl">SharePoint page URL</param>
    /// <returns>Collection of SharePoint content types</returns>
    public SpContentTypeCollection GetContentTypes(string pageUrl)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(pageUrl, out weburl))
            {
                var contentTypes = new List<SpContentType>();
                IEnumerable<ContentType> contentTypeCollection = null;

                // Follows the same site-or-list choice as GetColumns. Hidden content types are
                // filtered out on the server, and only SchemaXml is requested.
                if (string.IsNullOrEmpty(weburl.ListRootFolder))
                {
                    _logger.LogDebug("Getting site content types");
                    contentTypeCollection = clientContext.LoadQuery(clientContext.Web.AvailableContentTypes
                       .Where(x => !x.Hidden)
                       .Include(x => x.SchemaXml));
                    clientContext.ExecuteQuery();
                }
                else
                {
                    _logger.LogDebug("Getting list content types");
                    var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
                    contentTypeCollection = clientContext.LoadQuery(
                        list.ContentTypes
                            .Where(x => !x.Hidden)
                            .Include(x => x.SchemaXml));
                    clientContext.ExecuteQuery();
                }
                foreach (var contentType in contentTypeCollection)
                {
                    var spContentType = new SpContentType(XElement.Parse(contentType.SchemaXml), _logger);
                    contentTypes.Add(spContentType);
                }
                return new SpContentTypeCollection(contentTypes.ToArray());
            }
        }
        catch (Exception ex)
        {
            // Failures are rethrown with the page URL. Callers never receive null from this
            // method.
            throw new Exception($"Could not get content types, URL = '{pageUrl}'", ex);
        }
    }

    /// <summary>
    /// Gets information about a SharePoint document library.
    /// </summary>
    /// <param name="pageUrl">Page URL of the document library</param>
    /// <returns>Object that describes the document library</returns>
    public SpList DocumentLibraryFromUrl(string pageUrl)
    {
        WebUrl weburl;
        using (var clientContext = GetClientContext(pageUrl, out weburl))
        {
            // Fails fast when the URL stops at the web, since there is no list to describe.
            if (string.IsNullOrEmpty(weburl.ListRootFolder))
            {
                throw new Exception("Page URL has no list folder component: " + pageUrl);
            }

            _logger.LogDebug("Getting library by root folder - " + weburl.ListRootFolder);
            var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
            return new SpList(list);
        }
    }

    /// <summary>
    /// Gets a SharePoint node from a URL.
    /// </summary>
    /// <param name="url">Url of the node to retrieve</param>
    /// <returns>SharePoint node</returns>
    public SpNode GetNode(string url)
    {
        WebUrl weburl;
        SpNode node;
        using (var clientContext = GetClientContext(url, out weburl))
        {
            // If no list root foler in url, then just return the web
            if (string.IsNullOrEmpty(weburl.ListRootFolder))
            {
                _logger.LogDebug("Getting site info from client context");
                node = GetSiteInfo(clientContext, clientContext.Web);
            }
            else
            {
                // A file part with no inner slash names the list itself. For example, "Docs"
                // selects the list, while "Docs/Reports" or "Docs/a.pdf" select an item inside it.
                if (weburl.FileUrl.Trim('/').Count(c => c == '/') == 0)
                {
                    _logger.LogDebug($"Getting list by root folder '{weburl.ListRootFolder}'");
                    var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
                    node = GetListInfo(clientContext, list);
                }
                else
                {
                    var serverRelativeUrl = '/' + SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, weburl.FileUrl).TrimStart('/');
                    // Files and folders are told apart only by a dot in the last segment. For
                    // example, "a.pdf" is treated as a file and "Reports" as a folder, so a folder
                    // whose name contains a dot is looked up as a file.
                    if (serverRelativeUrl.Split('/').Last().Contains('.'))
                    {
                        _logger.LogInformation($"Getting file info by server relative url '{serverRelativeUrl}'");
                        var file = clientContext.Web.GetFileByServerRelativeUrl(serverRelativeUrl);
                        // Only the four list item values that GetListItemInfo reads are requested.
                        clientContext.Load(file, 
                            f => f.ListItemAllFields["Id"],
                            f => f.ListItemAllFields["DisplayName"],
                            f => f.ListItemAllFields["FileRef"],
                            f => f.ListItemAllFields.FileSystemObjectType);
                        clientContext.ExecuteQuery();

                        node = GetListItemInfo(clientContext, file.ListItemAllFields);
                    }
                    else
                    {
                        _logger.LogInformation($"Getting folder info by server relative url '{serverRelativeUrl}'");
                        var file = clientContext.Web.GetFolderByServerRelativeUrl(serverRelativeUrl);
                        clientContext.Load(file,
                            f => f.ListItemAllFields["Id"],
                            f => f.ListItemAllFields["DisplayName"],
                            f => f.ListItemAllFields["FileRef"],
                            f => f.ListItemAllFields.FileSystemObjectType);
                        clientContext.ExecuteQuery();

                        node = GetListItemInfo(clientContext, file.ListItemAllFields);
                    }

                }
            }
        }
        return node;
    }

    /// <summary>
    /// Gets all Nodes from a SharePoint
    /// </summary>
    public async Task GetSubNodesAsync(string url, IEnumerable<SpNodeType> includeTypes,
        SpObservableCollection<SpNode> observableNodeCollection,
        CancellationToken cancellationToken = default)
    {
        // Runs the synchronous GetSubNodes on the thread pool. Nodes arrive in the shared
        // collection as each group is added, not when the task completes.
        await Task.Run(() => GetSubNodes(url, includeTypes, observableNodeCollection, cancellationToken), cancellationToken);
    }

    /// <summary>
    /// Gets all Nodes from a SharePoint
    /// </summary>
    public void GetSubNodes(string url, IEnumerable<SpNodeType> includeTypes, SpObservableCollection<SpNode> observableNodeCollection,
        CancellationToken cancellationToken = default)
    {
        WebUrl weburl;
        using (var clientContext = GetClientContext(url, out weburl))
        {
            // Browsing at Site level
            var isSiteLevel = string.IsNullOrEmpty(weburl.FileUrl);
            if (isSiteLevel)
            {
                // Get Lists and Libraries
                if (includeTypes.Any(t => t is SpNodeType.Documentlibrary or SpNodeType.Genericlist))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var listType = new List<BaseType>();
                    // Only the library and list entries map to a list base type. Other requested
                    // node types are ignored in this loop.
                    foreach (var includeType in includeTypes)
                    {
                        switch (includeType)
                        {
                            case SpNodeType.Documentlibrary:
                                listType.Add(BaseType.DocumentLibrary);
                                break;
                            case SpNodeType.Genericlist:
                                listType.Add(BaseType.GenericList);
                                break;
                        }
                    }

                    GetLists(clientContext, observableNodeCollection, listType);
                }
            }

            // Subsites are added after lists, so a caller watching the collection sees lists
            // first.
            if (isSiteLevel)
            {
                if (includeTypes.Any(t => t == SpNodeType.Site))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // Get sub-sites
                    GetSubSites(clientContext, observableNodeCollection);
                }
            }

            // Browsing within a list
            if (!isSiteLevel)
            {
                // Asking for either files or folders triggers one query. Files are only included
                // when File is among the requested types.
                if (includeTypes.Any(t => t is SpNodeType.Folder or SpNodeType.File))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    GetSubFolders(clientContext, weburl, includeTypes.Any(t => t is SpNodeType.File), observableNodeCollection, cancellationToken);
                }
            }
        }
    }

    /// <summary>
    /// Adds the folders, and the files too when includeFiles is set, that sit directly in the folder
    /// weburl names (the list's root folder when it names the list itself).
    /// </summary>
    private void GetSubFolders(ClientContext clientContext, WebUrl weburl, bool includeFiles,
        SpObservableCollection<SpNode> observableNodeCollection, CancellationToken cancellationToken)
    {
        // Builds a path like "/sites/a/Docs/Reports". When files are excluded, the query keeps
        // only folders, which have an object type of 1.
        var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
        var folderUrl = '/' + SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, weburl.FileUrl).Trim('/');
        var filter = includeFiles ? null : FieldSearchFilter.IsEqualTo(SearchFields.ObjectType, 1);
        cancellationToken.ThrowIfCancellationRequested();
        // Runs non-recursively with no row limit, so only the direct children of folderUrl are
        // added, in one batch.
        observableNodeCollection.AddRange(QueryListItems(clientContext, list, folderUrl, filter, false, 0));
    }

    /// <summary>
    /// Finds the files and/or folders below the list or folder that url names, or below every
    /// visible document library of the site it names, that match the filter: at most maxResults.
    /// </summary>
    public IEnumerable<SpNode> SearchForNodes(string url, IEnumerable<SpNodeType> includeTypes, ISearchFilter filter, int maxResults)
    {
        using var clientContext = GetClientContext(url, out var weburl);
        var searchFilter = new GroupSearchFilter();
        searchFilter.Items.Add(filter);
        // FSObjType is 0 for a file and 1 for a folder; asked for both, it is not filtered on.
        var includesFolders = includeTypes.Contains(SpNodeType.Folder);
        // A type filter is added only when exactly one of Folder and File is requested. Requesting
        // both, or neither, returns both kinds.
        if (includesFolders != includeTypes.Contains(SpNodeType.File))
        {
            searchFilter.Items.Add(FieldSearchFilter.IsEqualTo(SearchFields.ObjectType, includesFolders ? 1 : 0));
        }

        IEnumerable<List> lists;
        // A URL that stops at the web searches every non-hidden document library. Each library is
        // searched from its own root folder, and RootFolder is requested so that its path can be
        // read.
        if (string.IsNullOrEmpty(weburl.ListRootFolder))
        {
            lists = clientContext.LoadQuery(clientContext.Web.Lists
                .Where(list => list.BaseType == BaseType.DocumentLibrary && !list.Hidden)
                .Include(list => list.RootFolder));
            clientContext.ExecuteQuery();
        }
        else
        {
            lists = new[] { GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder) };
        }

        var folderUrl = '/' + SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, weburl.FileUrl).Trim('/');
        _logger.LogInformation("Searching {Count} list(s) for: {Filter}", lists.Count(), searchFilter.ToCamlQuery());
        // maxResults limits each list's query through RowLimit and also limits the merged total
        // through Take. For example, with 3 libraries and maxResults 10, up to 30 rows are fetched
        // and 10 are kept. A maxResults of 0 omits RowLimit, but Take(0) returns no nodes. ToArray
        // runs before the using block disposes the context.
        return lists
            .SelectMany(list => QueryListItems(clientContext, list,
                string.IsNullOrEmpty(weburl.ListRootFolder) ? list.RootFolder.ServerRelativeUrl : folderUrl, searchFilter, true, maxResults))
            .Take(maxResults)
            .ToArray();
    }

    private IEnumerable<SpNode> QueryListItems(ClientContext clientContext, List list, string folderUrl, ISearchFilter filter, bool recursive, int rowLimit)
    {
        // Null parts are skipped by LINQ to XML. For example, a recursive query with rowLimit 50
        // gives <View
        // Scope="RecursiveAll"><Query><Where>…</Where></Query><RowLimit>50</RowLimit></View>, and
        // no filter leaves an empty <Query />.
        var view = new XElement("View",
            recursive ? new XAttribute("Scope", "RecursiveAll") : null,
            new XElement("Query", filter is null ? null : new XElement("Where", filter.ToCamlQuery())),
            rowLimit > 0 ? new XElement("RowLimit", rowLimit) : null);
        var items = list.GetItems(new CamlQuery { ViewXml = view.ToString(), FolderServerRelativeUrl = folderUrl });
        clientContext.Load(items);
        clientContext.ExecuteQuery();
        // Items are converted to nodes immediately, while the context is still open, because
        // callers dispose it right after.
        return items.Select(item => GetListItemInfo(clientContext, item)).ToArray();
    }

    /// <summary>
    /// Gets field values from a list.
    /// </summary>
    /// <param name="siteUrl">SharePoint site URL</param>
    /// <param name="listId">SharePoint list ID</param>
    /// <param name="fieldName">SharePoint field name</param>
    /// <param name="listItemsOut">Ouput list items</param>
    /// <returns>Returns true if successful</returns>
    public bool GetFieldValuesFromList(string siteUrl, Guid listId, string fieldName, out List<FieldListItem> listItemsOut)
    {
        listItemsOut = new List<FieldListItem>();
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(siteUrl, out weburl))
            {
                // The list is found by GUID in the web that the URL resolves to, and every item is
                // fetched with the all-items query.
                var list = clientContext.Web.Lists.GetById(listId);
                clientContext.Load(list);
                clientContext.ExecuteQuery();

                var camlQuery = CamlQuery.CreateAllItemsQuery();
                var listItems = list.GetItems(camlQuery);
                clientContext.Load(listItems);
                clientContext.ExecuteQuery();

                foreach (var listItem in listItems)
                {
                    // Both values are read by internal field name. If a key is absent, the call
                    // fails and returns false, with listItemsOut keeping whatever was added before
                    // the failure.
                    listItemsOut.Add(new FieldListItem
                    {
                        Name = listItem.FieldValues[fieldName]?.ToString(),
                        Id = listItem.FieldValues["ID"]?.ToString()
                    });
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            return false;
        }
    }

    /// <summary>
    /// Gets a value that indicates if a document library exists.
    /// </summary>
    /// <param name="url">Page URL of the document library</param>
    /// <returns>True if it exists; otherwise False</returns>
    public bool DocumentFolderExists(string url)
    {
        try
        {
            WebUrl weburl;

            using (var clientContext = GetClientContext(url, out weburl))
            {
                var folderPath = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, weburl.FileUrl);
                folderPath = folderPath.Trim('/');

                // Existence is judged only by whether loading the folder succeeds. Any error,
                // including a failed context, counts as "does not exist".
                var folder = clientContext.Web.GetFolderByServerRelativeUrl("/" + folderPath);
                clientContext.Load(folder);
                clientContext.ExecuteQuery();

                return true;
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            return false;
        }
    }

    /// <summary>
    /// Determines if a SharePoint document library exists.
    /// </summary>
    /// <param name="url">The SharePoint Uri</param>
    /// <returns>True if the document library exists; otherwise false</returns>
    public bool DocumentLibraryExists(string url)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(url, out weburl))
            {
                // A URL without a list folder returns false without querying. An unknown folder
                // makes GetListFromWebByRootFolder throw, which is logged here and also returns
                // false.
                if (!string.IsNullOrEmpty(weburl.ListRootFolder))
                {
                    var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
                    return list != null;
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
        }
        return false;
    }

    /// <summary>
    /// Returns a WebUrl instance containing url fragments.
    /// </summary>
    /// <param name="pageUrl">The list page url being visited</param>
    /// <returns></returns>
    public WebUrl WebUrlFromPageUrl(string pageUrl)
    {
        // Uses a context on the configured site only to resolve the URL, and disposes that context
        // before returning.
        var siteUri = new Uri(_connectionSettings.SiteUrl);
        using (var clientContext = CreateClientContext(siteUri))
        {
            return WebUrlFromPageUrl(clientContext, new Uri(pageUrl));
        }
    }

    /// <summary>
    /// Creates a TaxonomyClient for the specified URL.
    /// </summary>
    /// <param name="url">SharePoint page Uri</param>
    /// <param name="termStoreId">ID of the term store</param>
    /// <param name="termSetId">ID of the term set</param>
    /// <returns>TaxonomyClient object that can be used to lookup terms within a term store</returns>
    public TaxonomyClient CreateTaxonomyClient(string url, Guid termStoreId, Guid termSetId)
    {
        // On success the context is not disposed here and stays open for the returned client. It
        // is disposed only when TaxonomyClient.Create throws.
        var clientContext = GetClientContext(url, out var weburl);
        try
        {
            return TaxonomyClient.Create(_logger, clientContext, termStoreId, termSetId);
        }
        catch
        {
            clientContext.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Creates a PeopleSearcher object.
    /// </summary>
    /// <param name="siteUrl">SharePoint site URL</param>
    /// <param name="includeUsers">True includes users in results</param>
    /// <param name="includeGroups">True includes groups in results</param>
    /// <param name="parentGroup">Name of a parent group to restrict the results to</param>
    /// <returns>PeopleSearcher object</returns>
    public PeopleSearcher CreatePeopleSearcher(string siteUrl, bool includeUsers, bool includeGroups, string parentGroup)
    {
        // On success the context stays open for the returned searcher and is not disposed here. It
        // is disposed only if construction throws.
        var clientContext = GetClientContext(siteUrl, out var weburl);
        try
        {
            return new PeopleSearcher(clientContext, _logger)
            {
                IncludeUsers = includeUsers,
                IncludeGroups = includeGroups,
                ParentGroup = parentGroup
            };
        }
        catch
        {
            clientContext.Dispose();
            throw;
        }
    }

    private SpNode GetSiteInfo(ClientContext clientContext, Web web)
    {
        // Reads Id, Title and ServerRelativeUrl from the given web, so the web must already have
        // these loaded. Both callers use the loaded context web or loaded subwebs.
        return new SpNode
        {
            Id = web.Id.ToString(),
            Name = web.Title,
            ServerRelativeUrl = web.ServerRelativeUrl,
            Url = GetNodeUrl(clientContext, web.ServerRelativeUrl),
            Type = SpNodeType.Site
        };
    }

    private void GetSubSites(ClientContext clientContext, SpObservableCollection<SpNode> siteNodes)
    {
        // Uses a default SubwebQuery, so only the direct subsites of this web that the current
        // user can reach are returned, as whole web objects.
        var webs = clientContext.Web.GetSubwebsForCurrentUser(new SubwebQuery());
        clientContext.Load(webs);
        clientContext.ExecuteQuery();
        if (webs != null)
        {
            siteNodes.AddRange(webs.Select(web => GetSiteInfo(clientContext, web)));
        }

    }

    /// <summary>
    /// Reads RootFolder.ServerRelativeUrl, so the list must have been loaded with RootFolder, as
    /// both callers do.
    /// </summary>
    private SpNode GetListInfo(ClientContext clientContext, List list)
    {
        var node = new SpNode();
        node.Id = list.Id.ToString();
        node.Name = list.Title;
        node.ServerRelativeUrl = list.RootFolder.ServerRelativeUrl;
        node.Url = GetNodeUrl(clientContext, node.ServerRelativeUrl);
        switch (list.BaseType)
        {
            case BaseType.GenericList:
                node.Type = SpNodeType.Genericlist;
                break;
            case BaseType.DocumentLibrary:
                node.Type = SpNodeType.Documentlibrary;
                break;
            default:
                throw new Exception($"List type '{list.BaseType}' is not supported");
        }

        return node;
    }

    private void GetLists(ClientContext clientContext, SpObservableCollection<SpNode> listNodes, IEnumerable<BaseType> listTypes)
    {
        // Filters on the server to visible document libraries and generic lists, excluding
        // application lists and catalogs. RootFolder is requested because GetListInfo reads its
        // path.
        var lists = clientContext.LoadQuery(clientContext.Web.Lists
            .Where(list => (list.BaseType == BaseType.DocumentLibrary || list.BaseType == BaseType.GenericList)
                           && !list.IsApplicationList
                           && !list.IsCatalog
                           && !list.Hidden)
            .IncludeWithDefaultProperties(item => item.RootFolder));
        clientContext.ExecuteQuery();
        if (lists != null)
        {
            // The requested base types are applied on the client. For example, asking only for
            // Documentlibrary drops generic lists that the server query returned.
            listNodes.AddRange(lists.Where(list => listTypes.Contains(list.BaseType)).Select(list => GetListInfo(clientContext, list)));
        }
    }

    private SpNode GetListItemInfo(ClientContext clientContext, ListItem listItem)
    {
        // Requires Id, DisplayName, FileRef and FileSystemObjectType to be loaded. Any object type
        // other than File or Folder leaves Type at its default value.
        var node = new SpNode();
        node.Id = listItem.Id.ToString();
        node.Name = listItem.DisplayName;
        node.ServerRelativeUrl = listItem["FileRef"].ToString();
        node.Url = GetNodeUrl(clientContext, node.ServerRelativeUrl);

        switch (listItem.FileSystemObjectType)
        {
            case FileSystemObjectType.File:
                node.Type = SpNodeType.File;
                break;
            case FileSystemObjectType.Folder:
                node.Type = SpNodeType.Folder;
                break;
        }

        return node;
    }

    private string GetServiceHostUri()
    {
        try
        {
            var uri = new Uri(_connectionSettings.SiteUrl.TrimEnd('/'));

            string currentSitePath = uri.AbsoluteUri;
            return currentSitePath.Substring(0, currentSitePath.Length - uri.PathAndQuery.Length);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
        }

        // If the site URL cannot be parsed, the configured value is returned unchanged.
        return _connectionSettings.SiteUrl;
    }

    private string GetNodeUrl(ClientContext clientContext, string relativePath)
    {
        return SpHelper.UrlJoin(GetServiceHostUri(), relativePath);
    }

    private List GetListFromWebByRootFolder(ClientContext clientContext, string rootFolderUrl)
    {
        try
        {
            // Lists are addressed by the server-relative path of their root folder. For example,
            // web "/sites/a/" and folder "/Docs/" give "/sites/a/Docs".
            var serverRelativeRootFolderUrl = clientContext.Web.ServerRelativeUrl.TrimEnd('/') + "/" + rootFolderUrl.Trim('/');
            _logger.LogInformation("Getting list by server relative URL: " + serverRelativeRootFolderUrl);

            var list = clientContext.Web.GetList(serverRelativeRootFolderUrl);
            // Only the properties that callers read are loaded. RootFolder is included for node
            // URLs, and BaseType is included for the upload dispatch.
            clientContext.Load(list, l => l.Id, l => l.Title, l => l.Description, l => l.BaseType, l => l.RootFolder);
            clientContext.ExecuteQuery();

            return list;
        }
        catch (Exception ex)
        {
            // A missing list, or any other error, is rethrown with the requested folder in the
            // message.
            throw new Exception($"Unable to find list with root folder: {rootFolderUrl}", ex);
        }
    }

    private ListItem CreateFolderItem(ClientContext clientContext, List documentLibrary, string folderPath, Microsoft.SharePoint.Client.ContentType contentType)
    {
        try
        {
            // The path must contain at least one inner slash after trimming. For example,
            // "Docs/A/B" gives parent "Docs/A", which is resolved as "/sites/a/Docs/A", and leaf
            // "B". A path without a slash fails and is wrapped below.
            folderPath = HttpUtility.UrlDecode(folderPath).Trim('/');

            var fullDirectory = folderPath.Substring(0, folderPath.LastIndexOf('/'));
            fullDirectory = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, fullDirectory);
            fullDirectory = fullDirectory.Trim('/');

            var parentFolder = clientContext.Web.GetFolderByServerRelativeUrl("/" + fullDirectory);
            // The parent folder must already exist. Loading it also gives its exact
            // ServerRelativeUrl, which is used as the new item's FolderUrl.
            clientContext.Load(parentFolder);
            clientContext.ExecuteQuery();

            ListItemCreationInformation itemCreateInfo = new()
            {
                UnderlyingObjectType = FileSystemObjectType.Folder,
                LeafName = '/' + ExtractFileName(folderPath),
                FolderUrl = parentFolder.ServerRelativeUrl
            };
            var listItem = documentLibrary.AddItem(itemCreateInfo);
            listItem["Title"] = ExtractFileName(folderPath);
            // A content type is passed by CreateDocumentSet so the folder becomes that kind of
            // item. CreateFolders passes null, which keeps the library default.
            if (contentType != null) listItem["ContentTypeId"] = contentType.Id;
            listItem.Update();
            // This ExecuteQuery creates the folder. A duplicate or missing parent fails here, and
            // the error is wrapped below.
            clientContext.ExecuteQuery();

            return listItem;
        }
        catch (Exception ex)
        {
            throw new Exception("Unable to create folder - " + ex.Message, ex);
        }
    }

    /// <summary>
    /// Creates folder(s) in a SharePoint document library.
    /// </summary>
    /// <param name="folderUrl">SharePoint web site page</param>
    /// <returns></returns>
    public bool CreateFolders(string folderUrl)
    {
        WebUrl weburl;
        using (var clientContext = GetClientContext(folderUrl, out weburl))
        {
            // The first segment is taken as already existing, and every deeper prefix is checked
            // in turn. For example, "Docs/A/B" checks "Docs/A" and then "Docs/A/B", creating each
            // one that is absent, so parents always exist before children.
            var levels = weburl.FileUrl.Trim('/').Split('/');
            var documentLibrary = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);
            var currentLocation = levels[0];
            for (var i = 1; i < levels.Length; i++)
            {
                currentLocation = currentLocation + "/" + levels[i];
                var exists = false;
                // Any failure to load the folder, not only absence, is treated as "does not
                // exist". CreateFolderItem then attempts the creation.
                try
                {
                    var folderPath = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, currentLocation);
                    folderPath = folderPath.Trim('/');

                    var folder = clientContext.Web.GetFolderByServerRelativeUrl("/" + folderPath);
                    clientContext.Load(folder);
                    clientContext.ExecuteQuery();
                    exists = true;
                }
                catch
                {
                }

                if (!exists)
                {
                    CreateFolderItem(clientContext, documentLibrary, currentLocation, null);
                }
            }
        }
        // Returns true whenever the loop completes. Creation errors surface as exceptions from
        // CreateFolderItem.
        return true;
    }

    private bool CheckOutDocument(ClientContext clientContext, SpFile fileInfo, out string errorMessage)
    {
        try
        {
            _logger.LogDebug("Getting file by server relative url '" + fileInfo.ServerRelativeUrl + "'");
            // Checks out the file at the server-relative URL stored in fileInfo.
            var fileToCheckOut = clientContext.Web.GetFileByServerRelativeUrl(fileInfo.ServerRelativeUrl);
            _logger.LogDebug("Checking out file");
            fileToCheckOut.CheckOut();
            clientContext.Load(fileToCheckOut, f => f.CheckOutType);
            clientContext.ExecuteQuery();
            // The checkout state is read back from the server rather than assumed, and fileInfo is
            // updated so that later steps know whether a check-in is needed.
            fileInfo.IsCheckedOut = fileToCheckOut.CheckOutType != CheckOutType.None;
            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    private bool CheckInDocument(ClientContext clientContext, SpFile fileInfo, string comment, out string errorMessage)
    {
        try
        {
            _logger.LogDebug("Getting file by server relative url '" + fileInfo.ServerRelativeUrl + "'");
            var fileToCheckIn = clientContext.Web.GetFileByServerRelativeUrl(fileInfo.ServerRelativeUrl);
            clientContext.Load(fileToCheckIn);

            _logger.LogDebug("Checking-in file as major version");
            // Always checks in as a major version with the given comment, then reads the state
            // back into fileInfo.
            fileToCheckIn.CheckIn(comment, CheckinType.MajorCheckIn);
            clientContext.Load(fileToCheckIn, f => f.CheckOutType);
            clientContext.ExecuteQuery();

            fileInfo.IsCheckedOut = fileToCheckIn.CheckOutType != CheckOutType.None;
            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    /// <summary>
    /// Deletes a SharePoint document.
    /// </summary>
    /// <param name="documentUrl">SharePoint document URL</param>
    /// <param name="errorMessage">Out error message if fails</param>
    /// <returns>True if successful</returns>
    public bool DeleteDocument(string documentUrl, out string errorMessage)
    {
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(documentUrl, out weburl))
            {
                // The delete runs inside this method's own context, which is disposed afterwards.
                return DeleteDocument(clientContext, weburl, out errorMessage);
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    private bool DeleteDocument(ClientContext clientContext, WebUrl fileWebUrl, out string errorMessage)
    {
        try
        {

            // Builds the path with a single leading slash, the same way DownloadDocument does.
            var serverRelativeUrl = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, fileWebUrl.FileUrl);
            serverRelativeUrl = "/" + serverRelativeUrl.Trim('/');

            _logger.LogDebug("Getting file by server relative url '" + serverRelativeUrl + "'");
            var fileToDelete = clientContext.Web.GetFileByServerRelativeUrl(serverRelativeUrl);
            // The deletion and the load are sent together in one ExecuteQuery, so a missing file
            // fails there and returns false.
            clientContext.Load(fileToDelete);

            _logger.LogInformation("Deleting file '" + serverRelativeUrl + "'");
            fileToDelete.DeleteObject();
            clientContext.ExecuteQuery();

            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    private SpFile GetDocumentInfo(ClientContext clientContext, Guid listId, WebUrl fileWebUrl)
    {
        // Throws when the file is missing, because the file and its list item are loaded in one
        // query. The Try wrappers rely on this to test whether a file exists.
        var serverRelativeUrl = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, fileWebUrl.FileUrl);
        serverRelativeUrl = "/" + serverRelativeUrl.Trim('/');

        _logger.LogDebug("Getting file by server relative url '" + serverRelativeUrl + "'");
        var fileToGetInfoFor = clientContext.Web.GetFileByServerRelativeUrl(serverRelativeUrl);
        clientContext.Load(fileToGetInfoFor);
        clientContext.Load(fileToGetInfoFor.ListItemAllFields);
        clientContext.ExecuteQuery();

        // UniqueId is read from the item's field values, and Url is the context URL joined with
        // the file part, not a value the server returned.
        return new SpFile
        {
            ListId = listId,
            Id = fileToGetInfoFor.ListItemAllFields.Id,
            UniqueId = (Guid)fileToGetInfoFor.ListItemAllFields["UniqueId"],
            Title = fileToGetInfoFor.Title,
            FileName = fileToGetInfoFor.Name,
            ServerRelativeUrl = fileToGetInfoFor.ServerRelativeUrl,
            Url = SpHelper.UrlJoin(clientContext.Url, fileWebUrl.FileUrl),
            IsCheckedOut = fileToGetInfoFor.CheckOutType != CheckOutType.None
        };
    }

    /// <summary>
    /// Gets information about a SharePoint document.
    /// </summary>
    /// <param name="listId">ID of the list</param>
    /// <param name="documentUrl">URL of the SharePoint document</param>
    /// <param name="documentInfo">Out parameter to store document information in</param>
    /// <returns>True if successful; otherwise False</returns>
    public bool TryGetDocumentInfo(Guid listId, string documentUrl, out SpFile documentInfo)
    {
        try
        {
            WebUrl fileWebUrl;
            using (var clientContext = GetClientContext(documentUrl, out fileWebUrl))
            {
                // Any exception, including a failed context, yields false and a null documentInfo.
                documentInfo = GetDocumentInfo(clientContext, listId, fileWebUrl);
                return true;
            }
        }
        catch
        {
            documentInfo = null;
            return false;
        }
    }

    private bool TryGetDocumentInfo(ClientContext clientContext, Guid listId, WebUrl fileWebUrl, out SpFile fileInfo)
    {
        try
        {
            // Used by the upload path as an existence test. Success means a file is already
            // present at the target URL.
            fileInfo = GetDocumentInfo(clientContext, listId, fileWebUrl);
            return true;
        }
        catch
        {
            fileInfo = null;
            return false;
        }
    }
    

    /// <summary>
    /// Create a new document set in a SharePoint document library.
    /// </summary>
    /// <param name="documentSetUrl">SharePoint Uri of the document set to create</param>
    /// <param name="contentType">SharePoint content type name to associate with the new document set</param>
    /// <param name="metadataFields">Optional collection of fields and their values to apply to the new document set</param>
    /// <returns>True if successful; otherwise False</returns>
    public bool CreateDocumentSet(string documentSetUrl, string contentType, IEnumerable<MetadataField> metadataFields = null)
    {
        // Creates the set as a folder item carrying the named library content type. A missing
        // content type throws instead of returning false.
        WebUrl weburl;
        using (var clientContext = GetClientContext(documentSetUrl, out weburl))
        {
            // get the document library
            var documentLibrary = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);

            // get the content type
            var contentTypes = clientContext.LoadQuery(documentLibrary.ContentTypes.Where(c => c.Name == contentType));
            clientContext.ExecuteQuery();
            // The content type is matched by name within the library's own content types. The
            // first match is used.
            if (contentTypes.FirstOrDefault() == null)
            {
                throw new Exception($"Content Type '{contentType}' could not be found");
            }

            // create the folder
            var list = CreateFolderItem(clientContext, documentLibrary, weburl.FileUrl, 
                contentTypes.FirstOrDefault());

            // Metadata is applied only when fields are given. A failure returns false after the
            // folder has already been created.
            if (metadataFields != null)
            {
                _logger.LogInformation("Updating document set metadata");
                if (!UpdateListItemMetadata(clientContext, documentLibrary, list, contentType, metadataFields, out var errorMessage))
                {
                    _logger.LogWarning("Unable to update document set metadata: " + documentSetUrl);
                    errorMessage = "Update document metadata failed - " + errorMessage;
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Uploads a document to a SharePoint document library
    /// </summary>
    /// <param name="fileContent">Content of the file to upload</param>
    /// <param name="destinationUri">SharePoint URL to upload content to.  Can be a document library, folder or full file path.</param>  
    /// <param name="options">The upload document options</param>
    /// <param name="uploadMethod">Upload method used if a file currently exists on SharePoint</param>
    /// <param name="documentInfo">Out information about the uploaded document</param>
    /// <param name="isExistingDocument">Out is true if uploaded to an existing document</param>
    /// <param name="errorMessage">Out error message</param>
    /// <returns>True if successful; otherwise False</returns>
    public bool UploadDocument(FileContent fileContent, string destinationUri, UploadDocumentOptions options, DocumentUploadMethods uploadMethod, out SpFile documentInfo, out bool isExistingDocument, out string errorMessage)
    {
        isExistingDocument = false;
        documentInfo = null;
        errorMessage = null;

        try
        {
            WebUrl fileWebUrl;
            using (var clientContext = GetClientContext(destinationUri, out fileWebUrl))
            {
                try
                {
                    _logger.LogDebug("Getting library by root folder '" + fileWebUrl.ListRootFolder + "'");
                    var list = GetListFromWebByRootFolder(clientContext, fileWebUrl.ListRootFolder);
                    // The list's base type decides the operation. Generic lists get a new item
                    // with the content attached, document libraries get the file itself, and any
                    // other type returns false.
                    switch (list.BaseType)
                    {
                        case BaseType.GenericList:
                            // create list item
                            return CreateListItem(clientContext, list, fileContent, options, out documentInfo, out errorMessage);
                        case BaseType.DocumentLibrary:
                            // upload document
                            return UploadDocument(clientContext, fileContent, fileWebUrl, list.Id, options, uploadMethod, out documentInfo, out isExistingDocument, out errorMessage);
                        default:
                        {
                            _logger.LogWarning($"List type '{list.BaseType}' is not supported");
                            errorMessage = $"List type '{list.BaseType}' is not supported";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the list lookup, or exceptions escaping either branch, get
                    // this prefix. Only errors from GetClientContext reach the outer handler.
                    _logger.LogWarning(ex, ex.ToString());
                    errorMessage = "Get document library failed - " + ex.Message;
                    return false;
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    private bool UploadDocument(ClientContext clientContext, FileContent fileContent, WebUrl fileWebUrl, Guid libraryId, UploadDocumentOptions options, DocumentUploadMethods uploadMethod, out SpFile fileInfo, out bool isExistingDocument, out string errorMessage)
    {
        // With ReplaceDocument, an existing file is deleted first, so the new content goes through
        // the new-document path. Otherwise an existing file receives a new version.
        isExistingDocument = TryGetDocumentInfo(clientContext, libraryId, fileWebUrl, out fileInfo);
        if (isExistingDocument && uploadMethod == DocumentUploadMethods.ReplaceDocument)
        {
            if (DeleteDocument(clientContext, fileWebUrl, out errorMessage))
            {
                _logger.LogDebug("Disabling return value cache");
                // Set on the shared context only after a successful delete, before the file is
                // uploaded again.
                clientContext.DisableReturnValueCache = true;

                _logger.LogInformation("Original document removed successfully");
                isExistingDocument = false;
            }
            else
            {
                _logger.LogWarning("Unable to delete original document at '" + fileWebUrl.FileUrl + "'. Aborting Replace Document.");
                errorMessage = "Delete document for replace failed - " + errorMessage;
                // If the delete fails, no upload is attempted.
                return false;
            }
        }

        // An existing file gets a new version, which keeps its history, instead of being
        // recreated.
        if (isExistingDocument)
        {
            _logger.LogDebug("Document detected at Uri. Using UploadNewVersion");
            if (UploadNewVersion(clientContext, fileContent, fileInfo, fileWebUrl, libraryId, options, out errorMessage))
            {
                errorMessage = null;
                return true;
            }
            
            _logger.LogWarning("Upload version failed");
            errorMessage = "Upload version failed - " + errorMessage;
            return false;
        }

        _logger.LogDebug("Folder detected at Uri. Using UploadNewDocument");
        // Reached when there was no file at the URL, or after the file was deleted for
        // replacement.
        if (UploadNewDocument(clientContext, fileContent, fileWebUrl, libraryId, options, out fileInfo, out errorMessage))
        {
            errorMessage = null;
            return true;
        }

        _logger.LogWarning("Upload document failed");
        errorMessage = "Upload document failed - " + errorMessage;
        return false;
    }

    /// <summary>
    /// Uploads a large document in chunks from the supplied input stream.
    /// </summary>
    /// <param name="clientContext">The client context</param>
    /// <param name="file">File to upload to</param>
    /// <param name="inputStream">input stream from the client</param>
    /// <param name="chunkSize">The chunk size</param>
    private void UploadChunkedFile(ClientContext clientContext, Microsoft.SharePoint.Client.File file, Stream inputStream, int chunkSize)
    {
        // Offsets come back from the server after each call. For example, a 12 MiB stream with 5
        // MiB chunks is sent as StartUpload (offset 5 MiB), then ContinueUpload (offset 10 MiB),
        // then FinishUpload with the last 2 MiB. The stream must report a Length and be read from
        // its start, because completion is detected by comparing totals against Length.
        long offset = 0;
        int bytesRead = 0;
        int totalBytesRead = 0;
        var uploadId = Guid.NewGuid();
        var buffer = new byte[chunkSize];
        var isFirstChunk = true;
        // The buffer is reused on every read. This works because each chunk is sent by
        // ExecuteQuery before the next Read overwrites it. Short reads are fine because only
        // running totals are compared.
        while ((bytesRead = inputStream.Read(buffer, 0, chunkSize)) > 0)
        {
            using (var chunkMemoryStream = new MemoryStream(buffer, 0, bytesRead, false))
            {
                totalBytesRead += bytesRead;
                if (isFirstChunk)
                {
                    var startUploadResult = file.StartUpload(uploadId, chunkMemoryStream);
                    clientContext.ExecuteQuery();
                    offset = startUploadResult.Value;
                    // A stream that fits in one chunk is started and then finished with an empty
                    // final piece. For example, a 3 MiB stream goes StartUpload(3 MiB), then
                    // FinishUpload at offset 3 MiB.
                    if (totalBytesRead == inputStream.Length)
                    {
                        using var endStream = new MemoryStream();
                        file.FinishUpload(uploadId, offset, endStream);
                        clientContext.ExecuteQuery();
                    }
                    isFirstChunk = false;
                }
                else
                {
                    // The chunk that brings the total to Length finishes the session. For example,
                    // a 10 MiB stream is sent as Start 5 MiB, then Finish 5 MiB, with no Continue
                    // step.
                    if (totalBytesRead == inputStream.Length)
                    {
                        file.FinishUpload(uploadId, offset, chunkMemoryStream);
                        clientContext.ExecuteQuery();
                    }
                    else
                    {
                        var continueUploadResult = file.ContinueUpload(uploadId, offset, chunkMemoryStream);
                        clientContext.ExecuteQuery();
                        offset = continueUploadResult.Value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uploads a file to SharePoint.
    /// </summary>
    /// <param name="clientContext">The client context</param>
    /// <param name="stream">file stream</param>
    /// <param name="fileWebUrl">SharePoint file URL</param>
    /// <param name="errorMessage">Error message</param>
    /// <returns>True if successful; otherwise False</returns>
    private bool UploadFile(ClientContext clientContext, Stream stream, WebUrl fileWebUrl, out string errorMessage)
    {
        // Raises the timeout only for streams above 20 × 1024 × 1024 = 20,971,520 bytes, to
        // 600,000 ms. Smaller streams keep the context's current timeout.
        void AdjustRequestTimeoutForUpload(Stream stream)
        {
            // Adjust the RequestTimeout if the file is greater than 20MB, else default of 3 mins is ok
            const int twentyOneMegabytesSize = 1024 * 1024 * 20;
            if (stream.Length > twentyOneMegabytesSize)
            {
                // Set very long timeout for large files
                _logger.LogInformation($"Large file size detected. Setting RequestTimeout to 10 mins");
                clientContext.RequestTimeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            }
        }

        // The timeout is saved so that the finally block restores it. Without that, the longer
        // timeout would persist on the shared context for later calls.
        var oldRequestTimeout = clientContext.RequestTimeout;
        try
        {
            var serverRelativeUrl = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, fileWebUrl.FileUrl);

            Microsoft.SharePoint.Client.File file = null;
            try
            {
                //Bytes[] is compiling into body byte stream after while it is sent into clientContext. Thus the default timeout of 180_000 (3mins) is not enough for uploading
                //even if the file is not big.(~20MB)

                file = clientContext.Web.GetFileByServerRelativeUrl(serverRelativeUrl);
                clientContext.Load(file);
                clientContext.ExecuteQuery();
            }
            catch (ServerException sx) when (sx.ServerErrorTypeName == "System.IO.FileNotFoundException")
            {
                file = null;
            }

            // An existing file is overwritten in place with SaveBinary.
            if (file != null)
            {
                // File exists, so create new version
                _logger.LogInformation($"Uploading file stream using FileSaveBinaryInformation: Length={stream.Length}");

                var info = new FileSaveBinaryInformation();
                AdjustRequestTimeoutForUpload(stream);
                info.ContentStream = stream;
                file.SaveBinary(info);
                clientContext.Load(file);
                clientContext.ExecuteQuery();
            }
            else
            {
                // New file, so upload
                _logger.LogInformation($"Uploading file stream using FileCreationInformation: Length={stream.Length}");

                // New files are added through the library root folder's Files collection. The full
                // server-relative Url places the file in any subfolder, and Overwrite is set.
                var documentLibrary = GetListFromWebByRootFolder(clientContext, fileWebUrl.ListRootFolder);
                clientContext.Load(documentLibrary);
                clientContext.ExecuteQuery();

                var fileInfo = new FileCreationInformation();
                AdjustRequestTimeoutForUpload(stream);
                fileInfo.ContentStream = stream;
                fileInfo.Overwrite = true;
                fileInfo.Url = serverRelativeUrl;
                file = documentLibrary.RootFolder.Files.Add(fileInfo);
                clientContext.Load(file);
                clientContext.ExecuteQuery();
            }

            _logger.LogInformation("Successfully uploaded file stream");
            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
        finally
        {
            clientContext.RequestTimeout = oldRequestTimeout;
        }
    }

    /// <summary>
    /// Uploads a chunk file to SharePoint
    /// </summary>
    /// <param name="clientContext">The client context</param>
    /// <param name="stream">file stream</param>
    /// <param name="fileWebUrl">SharePoint file URL</param>
    /// <param name="errorMessage">Error message</param>
    /// <returns>True if successful; otherwise False</returns>
    private bool UploadChunkedFile(ClientContext clientContext, Stream stream, WebUrl fileWebUrl, out string errorMessage)
    {
        // Follows the same timeout rule and restore as UploadFile, but sends the content in
        // ChunkSize pieces through the upload session methods.
        void AdjustRequestTimeoutForUpload(Stream stream)
        {
            // Adjust the RequestTimeout if the file is greater than 20MB, else default of 3 mins is ok
            const int twentyOneMegabytesSize = 1024 * 1024 * 20;
            if (stream.Length > twentyOneMegabytesSize)
            {
                // Set very long timeout for large files 
                _logger.LogInformation($"Large file size detected. Setting RequestTimeout to 10 mins");
                clientContext.RequestTimeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            }
        }

        var oldRequestTimeout = clientContext.RequestTimeout;
        try
        {
            var serverRelativeUrl = SpHelper.UrlJoin(clientContext.Web.ServerRelativeUrl, fileWebUrl.FileUrl);

            Microsoft.SharePoint.Client.File file = null;
            try
            {
                //Bytes[] is compiling into body byte stream after while it is sent into clientContext. Thus the default timeout of 180_000 (3mins) is not enough for uploading
                //even if the file is not big.(~20MB)

                file = clientContext.Web.GetFileByServerRelativeUrl(serverRelativeUrl);
                clientContext.Load(file);
                clientContext.ExecuteQuery();
            }
            catch (ServerException sx) when (sx.ServerErrorTypeName == "System.IO.FileNotFoundException")
            {
                file = null;
            }

            // For an existing file, the chunk session writes directly into that file.
            if (file != null)
            {
                // File exists, so create new version
                _logger.LogInformation($"Uploading file stream using FileSaveBinaryInformation: Length={stream.Length}");

                AdjustRequestTimeoutForUpload(stream);
                UploadChunkedFile(clientContext, file, stream, ChunkSize);
                
                clientContext.Load(file);
                clientContext.ExecuteQuery();
            }
            else
            {
                // New file, so upload
                _logger.LogInformation($"Uploading file stream using FileCreationInformation: Length={stream.Length}");

                var documentLibrary = GetListFromWebByRootFolder(clientContext, fileWebUrl.ListRootFolder);
                clientContext.Load(documentLibrary);
                clientContext.ExecuteQuery();

                var fileInfo = new FileCreationInformation();
                AdjustRequestTimeoutForUpload(stream);
                // A new file is first created empty, because the upload session methods work on an
                // existing file. The content then follows in chunks.
                fileInfo.Content = new byte[] { };
                fileInfo.Overwrite = true;
                fileInfo.Url = serverRelativeUrl;
                file = documentLibrary.RootFolder.Files.Add(fileInfo);
                clientContext.Load(file);
                clientContext.ExecuteQuery();

                UploadChunkedFile(clientContext, file, stream, ChunkSize);
            }

            _logger.LogInformation("Successfully uploaded file stream");
            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
        finally
        {
            clientContext.RequestTimeout = oldRequestTimeout;
        }
    }

    private bool UpdateListItemMetadata(
        ClientContext clientContext,
        List list,
        ListItem listItem,
        string contentTypeName,
        IEnumerable<MetadataField> documentFields,
        out string errorMessage)
    {
        try
        {
            Microsoft.SharePoint.Client.ContentType contentType = null;
            // Setting the content type comes first, and its Fields are loaded so that taxonomy
            // columns can be looked up on it below. An unknown name throws and the method returns
            // false.
            if (!string.IsNullOrEmpty(contentTypeName))
            {
                _logger.LogDebug($"Getting list content type with name '{contentTypeName}'");
                var contentTypes = clientContext.LoadQuery(list.ContentTypes.Where(c => c.Name == contentTypeName).IncludeWithDefaultProperties(c => c.Fields));
                clientContext.ExecuteQuery();
                if (contentTypes.Count() > 0)
                {
                    contentType = contentTypes.First();
                    listItem["ContentTypeId"] = contentType.Id;
                    listItem.Update();
                }
                else
                {
                    throw new Exception($"Content Type '{contentTypeName}' could not be found");
                }
            }

            // documentFields must not be null, because the loop below would throw and the method
            // would return false. Plain values are queued with Update and sent by the single
            // ExecuteQuery at the end.
            foreach (var documentProp in documentFields)
            {
                // The encoded name is used for plain values. Taxonomy fields are instead looked up
                // by the unencoded name, as an internal name or a title.
                var listFieldInternalName = SpHelper.EncodeColumnName(documentProp.Name);

                if (!string.IsNullOrEmpty(documentProp.Value))
                {
                    // Only non-empty taxonomy values take this path. An empty taxonomy value falls
                    // through and is assigned like a plain value.
                    if (documentProp.Type == "TaxonomyFieldType" || documentProp.Type == "TaxonomyFieldTypeMulti")
                    {
                        Field field = null;
                        TaxonomyField taxonomyField = null;
                        // Without a content type, the field is looked up among the web's fields.
                        // Otherwise it is looked up among the chosen content type's fields.
                        if (contentType == null)
                        {
                            _logger.LogInformation("Getting taxonomy field from web: {0}", documentProp.Name);
                            field = clientContext.Web.Fields.GetByInternalNameOrTitle(documentProp.Name);
                        }
                        else
                        {
                            _logger.LogInformation("Getting taxonomy field from content type: {0}", documentProp.Name);
                            field = contentType.Fields.GetByInternalNameOrTitle(documentProp.Name);
                        }
                        taxonomyField = clientContext.CastTo<TaxonomyField>(field);
                        clientContext.Load(taxonomyField);
                        // This ExecuteQuery also sends any item updates that were already queued
                        // for earlier fields.
                        clientContext.ExecuteQuery();
                        if (taxonomyField == null)
                        {
                            throw new Exception("Taxonomy field could not be found: " + documentProp.Name);
                        }
                        // The term lookup is scoped to the term store and term set configured on
                        // the field itself.
                        using (var taxonomyClient = TaxonomyClient.Create(_logger, clientContext, taxonomyField.SspId, taxonomyField.TermSetId))
                        {
                            if (taxonomyField.AllowMultipleValues)
                            {
                                var termCollection = new Collection<Term>();
                                // Splits on ';' only when it is not followed by '#'. For example,
                                // "Label|A;Label|B" gives two values, while "a;#b" stays whole.
                                foreach (var termValue in Regex.Split(documentProp.Value, ";(?!#)"))
                                {
                                    Term term = null;
                                    // Each multi-value entry is resolved independently, so label
                                    // lookups and label-and-id lookups can be mixed in one value.
                                    if (termValue.StartsWith(TermLabelPrefix, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        var label = termValue.Substring(TermLabelPrefix.Length);
                                        term = taxonomyClient.GetTermByLabel(label);
                                    }
                                    else
                                    {
                                        term = taxonomyClient.GetTermByLabelAndId(termValue);
                                    }
                                    termCollection.Add(term);
                                }
                                _logger.LogInformation("Setting field '{0}' term values", documentProp.Name);
                                taxonomyField.SetFieldValueByCollection(listItem, termCollection,
                                    CultureInfo.CurrentCulture.LCID);
                                listItem.Update();
                            }
                            else
                            {
                                Term term = null;
                                if (documentProp.Value.StartsWith(TermLabelPrefix, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    var label = documentProp.Value.Substring(TermLabelPrefix.Length);
                                    term = taxonomyClient.GetTermByLabel(label);
                                }
                                else
                                {
                                    term = taxonomyClient.GetTermByLabelAndId(documentProp.Value);
                                }
                                _logger.LogInformation("Setting field '{0}' term value", documentProp.Name);
                                taxonomyField.SetFieldValueByTerm(listItem, term, CultureInfo.CurrentCulture.LCID);
                                listItem.Update();
                            }
                        }
                        continue;
                    }
                }

                _logger.LogInformation($"Setting field value: Name='{documentProp.Name}', InternalName='{listFieldInternalName}', Value='{documentProp.Value}'");
                // Plain values are assigned as strings under the encoded internal name. A null or
                // empty value is also assigned.
                listItem[listFieldInternalName] = documentProp.Value;
                listItem.Update();
            }

            // Sends the content type change and all remaining field values in one request. Any
            // server rejection returns false.
            clientContext.ExecuteQuery();

            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;

        }
    }

    /// <summary>
    /// Uploads a new version of an existing SharePoint document.
    /// </summary>
    /// <param name="fileContent">Content of the file to upload</param>
    /// <param name="destinationUri">SharePoint document URL</param>
    /// <param name="options">Options used in the upload</param>
    /// <param name="fileInfo">Out parameter to write uploaded document data to</param>
    /// <param name="errorMessage">Out error message</param>
    /// <returns>True if successful; otherwise False</returns>
    public bool UploadNewVersion(FileContent fileContent, string destinationUri, UploadDocumentOptions options, out SpFile fileInfo, out string errorMessage)
    {
        // Requires an existing document. A missing library or file returns false with a
        // step-specific message before anything is uploaded.
        fileInfo = null;
        errorMessage = null;

        try
        {
            // Open document library and get document information
            WebUrl fileWebUrl;
            using (var clientContext = GetClientContext(destinationUri, out fileWebUrl))
            {
                List library;
                try
                {
                    _logger.LogDebug("Getting library by root folder '" + fileWebUrl.ListRootFolder + "'");
                    library = GetListFromWebByRootFolder(clientContext, fileWebUrl.ListRootFolder);
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, ex.ToString());
                    errorMessage = "Get document library failed - " + ex.Message;
                    return false;
                }

                try
                {
                    _logger.LogInformation("Getting document info by url '" + fileWebUrl.FileUrl + "'");
                    fileInfo = GetDocumentInfo(clientContext, library.Id, fileWebUrl);
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, ex.ToString());
                    errorMessage = "Get document info failed - " + ex.Message;
                    return false;
                }

                return UploadNewVersion(clientContext, fileContent, fileInfo, fileWebUrl, library.Id, options, out errorMessage);
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    private bool UploadNewVersion(ClientContext clientContext, FileContent fileContent, SpFile fileInfo, WebUrl fileWebUrl, Guid libraryId, UploadDocumentOptions options, out string errorMessage)
    {
        // A file that is already checked out is used as it is. Otherwise it is checked out before
        // the upload.
        if (!fileInfo.IsCheckedOut)
        {
            _logger.LogInformation("Checking out document");
            if (!CheckOutDocument(clientContext, fileInfo, out errorMessage))
            {
                _logger.LogWarning("Unable to checkout document: " + fileInfo.Url);
                errorMessage = "Checkout document failed - " + errorMessage;
                return false;
            }
        }

        // Upload document
        _logger.LogInformation("Uploading file");

        // Streams of at least 10,000,000 bytes are chunked. For example, a 12,000,000-byte file is
        // sent in 5,242,880-byte pieces, while a 9,999,999-byte file goes in one request.
        var uploadSucceeded = fileContent.Length >= LargeFileSize
            ? UploadChunkedFile(clientContext, fileContent.Stream, fileWebUrl, out errorMessage)
            : UploadFile(clientContext, fileContent.Stream, fileWebUrl, out errorMessage);

        if (!uploadSucceeded)
        {
            _logger.LogWarning("Unable to upload file: " + fileInfo.Url);
            errorMessage = "Upload file failed - " + errorMessage;
            return false;
        }

        // Get uploaded file and update metadata
        if (!string.IsNullOrEmpty(options.ContentType) || options.Fields?.Any() == true)
        {
            // Metadata is written only when a content type or at least one field is given. The
            // item and its parent list are loaded because UpdateListItemMetadata needs both.
            _logger.LogDebug("Getting file by server relative url '" + fileInfo.ServerRelativeUrl + "'"); ;
            var file = clientContext.Web.GetFileByServerRelativeUrl(fileInfo.ServerRelativeUrl);
            var listItem = file.ListItemAllFields;
            clientContext.Load(file);
            clientContext.Load(listItem);
            clientContext.Load(listItem.ParentList);
            clientContext.ExecuteQuery();

            _logger.LogInformation("Updating document metadata");
            // The update targets the item's parent list, so content type names are resolved
            // against that list.
            if (!UpdateListItemMetadata(clientContext, listItem.ParentList, listItem, options.ContentType, options.Fields, out errorMessage))
            {
                _logger.LogWarning($"Unable to update document metadata: {fileWebUrl}");
                errorMessage = "Update document metadata failed - " + errorMessage;
                return false;
            }
        }

        _logger.LogInformation("Checking in document");
        // A failed check-in returns false. Otherwise errorMessage is cleared below, and success is
        // reported once the upload, metadata and check-in steps have succeeded.
        if (!CheckInDocument(clientContext, fileInfo, options.Comments, out errorMessage))
        {
            _logger.LogWarning("Unable to check in document: " + fileInfo.Url);
            errorMessage = "Check-in document failed - " + errorMessage;
            return false;
        }

        errorMessage = null;
        return true;
    }

    private bool UploadNewDocument(ClientContext clientContext, FileContent fileContent, WebUrl fileWebUrl, Guid libraryId, UploadDocumentOptions options, out SpFile fileInfo, out string errorMessage)
    {
        // Every failure after the upload sets deleteFile. The finally block then removes the
        // uploaded file, so that no half-configured document remains.
        fileInfo = null;
        errorMessage = null;
        var deleteFile = false;
        try
        {
            // Upload document
            _logger.LogInformation("Uploading file");
            // Uses the same 10,000,000-byte threshold as UploadNewVersion, with the branches
            // written in the opposite order.
            if (fileContent.Length < LargeFileSize 
                    ? !UploadFile(clientContext, fileContent.Stream, fileWebUrl, out errorMessage) 
                    : !UploadChunkedFile(clientContext, fileContent.Stream, fileWebUrl, out errorMessage))
            {
                _logger.LogWarning($"Unable to upload file: {fileWebUrl}");
                errorMessage = "Upload file failed - " + errorMessage;
                return false;
            }

            // Get uploaded document
            _logger.LogInformation("Getting document info");
            fileInfo = GetDocumentInfo(clientContext, libraryId, fileWebUrl);
            if (fileInfo == null)
            {
                _logger.LogWarning($"Unable to get document info: {fileWebUrl}");
                errorMessage = $"Unable to get document info: {fileWebUrl}";
                deleteFile = true;
                return false;
            }

            // Check it out since metadata updates don't work on the Version 1.0 of the document for content types System Defined to Task or Workflow History
            if (!fileInfo.IsCheckedOut)
            {
                // The new file is checked out before its metadata is changed, and IsCheckedOut
                // records the state the server reported.
                _logger.LogInformation("Checking out document");
                if (!CheckOutDocument(clientContext, fileInfo, out errorMessage))
                {
                    _logger.LogWarning($"Unable to checkout document: {fileWebUrl}");
                    errorMessage = "Checkout document failed - " + errorMessage;
                    deleteFile = true;
                    return false;
                }
            }

            // Get file and list item
            _logger.LogDebug("Getting file by server relative url '" + fileInfo.ServerRelativeUrl + "'"); ;
            var file = clientContext.Web.GetFileByServerRelativeUrl(fileInfo.ServerRelativeUrl);
            var listItem = file.ListItemAllFields;
            clientContext.Load(file);
            clientContext.Load(listItem);
            clientContext.Load(listItem.ParentList);
            clientContext.ExecuteQuery();

            // Update document metadata
            _logger.LogInformation("Updating document metadata");
            // Unlike UploadNewVersion, metadata is always applied here, with whatever content type
            // and fields the options carry.
            if (!UpdateListItemMetadata(clientContext, listItem.ParentList, listItem, options.ContentType, options.Fields, out errorMessage))
            {
                _logger.LogWarning($"Unable to update document metadata: {fileWebUrl}");
                errorMessage = "Update document metadata failed - " + errorMessage;
                deleteFile = true;
                return false;
            }

            // Permissions are applied only when at least one entry is given.
            if (options.Permissions != null && options.Permissions.Any())
            {
                // Update permissions
                _logger.LogInformation("Updating document security");
                if (!UpdateListItemSecurity(clientContext, listItem, options.Permissions, out errorMessage))
                {
                    _logger.LogWarning($"Unable to update document permissions: {fileWebUrl}");
                    errorMessage = "Update document permissions failed - " + errorMessage;
                    deleteFile = true;
                    return false;
                }
            }

            // IsCheckedOut holds the server state that CheckOutDocument read back. The check-in
            // result is not checked here.
            if (fileInfo.IsCheckedOut)
            {
                _logger.LogInformation("Checking in document");
                CheckInDocument(clientContext, fileInfo, "", out errorMessage);
            }

            errorMessage = null;
            return true;
        }
        finally
        {
            // Deletion uses the same context and discards its result. Exceptions thrown in the try
            // block skip this flag and propagate after the finally block runs.
            if (deleteFile)
            {
                _logger.LogWarning("Deleting uploaded document due to previous error");
                DeleteDocument(clientContext, fileWebUrl, out _);
            }
        }
    }

    /// <summary>
    /// For generic lists, the content becomes an attachment on a new item rather than a file in a
    /// folder.
    /// </summary>
    private bool CreateListItem( ClientContext clientContext, List list, FileContent attachmentContent, UploadDocumentOptions options,
        out SpFile listItemInfo, out string errorMessage)
    {
        errorMessage = null;
        listItemInfo = null;
        ListItem listItem = null;
        var deleteListItem = false;

        try
        {
            _logger.LogInformation("Adding list item");
            var listItemCreateInfo = new ListItemCreationInformation();
            // AddItem only queues the item. It is created on the server by the ExecuteQuery inside
            // UpdateListItemMetadata, after which Id is available.
            listItem = list.AddItem(listItemCreateInfo);

            _logger.LogInformation("Updating list item metadata");
            if (!UpdateListItemMetadata(clientContext, list, listItem, options.ContentType, options.Fields, out errorMessage))
            {
                _logger.LogWarning($"Unable to update list item metadata: Id={listItem.Id}");
                errorMessage = "Update list item metadata failed - " + errorMessage;
                deleteListItem = true;
                return false;
            }

            // Permissions run only when the options list some. Like the metadata step, a failure
            // here marks the new item for deletion.
            if (options.Permissions?.Count() > 0)
            {
                _logger.LogInformation("Updating list item security");
                if (!UpdateListItemSecurity(clientContext, listItem, options.Permissions, out errorMessage))
                {
                    _logger.LogWarning($"Unable to update list item permissions: Id={listItem.Id}");
                    errorMessage = "Update list item permissions failed - " + errorMessage;
                    deleteListItem = true;
                    return false;
                }
            }

            _logger.LogInformation($"Opening file stream '{attachmentContent}'");
            // The attachment is named after the content name and streamed from the content stream,
            // in its own request.
            var attachmentInfo = new AttachmentCreationInformation
            {
                FileName = attachmentContent.Name, ContentStream = attachmentContent.Stream
            };

            _logger.LogInformation($"Adding attachment file '{attachmentInfo.FileName}', Size = {attachmentContent.Length} bytes");
            var attachmentFile = listItem.AttachmentFiles.Add(attachmentInfo);
            clientContext.Load(attachmentFile);
            clientContext.ExecuteQuery();

            _logger.LogInformation($"List Item Id = {listItem.Id}");
            // List items have no document URL, so both URLs are left null. Title is read from the
            // item as it was loaded after the attachment was added.
            listItemInfo = new SpFile
            {
                ListId = list.Id,
                Id = listItem.Id,
                FileName = attachmentFile.FileName,
                Title = (string)listItem["Title"],
                ServerRelativeUrl = null,
                Url = null
            };

            return true;
        }
        finally
        {
            // Cleanup errors are logged at debug level and swallowed, so the original failure
            // message is kept.
            if (deleteListItem)
            {
                try
                {
                    _logger.LogWarning("Deleting list item due to previous error");
                    listItem.DeleteObject();
                    clientContext.ExecuteQuery();
                }
                catch (Exception ex)
                {
                    _logger.LogDebug(ex, ex.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Returns only enabled associations that allow manual start, with just their name, id and
    /// description.
    /// </summary>
    public IEnumerable<SpWorkflowAssociation> GetListWorkflowAssociations(string pageUrl)
    {
        WebUrl weburl;
        using (var clientContext = GetClientContext(pageUrl, out weburl))
        {
            var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);

            var workflowAssociationCollection = clientContext.LoadQuery(list.WorkflowAssociations
                .Where(workflow => workflow.Enabled && workflow.AllowManual).Include(
                    workflow => workflow.Name,
                    workflow => workflow.Id,
                    workflow => workflow.Description
                ));

            _logger.LogInformation("Getting workflow templates for list: " + list.RootFolder.ServerRelativeUrl);
            clientContext.ExecuteQuery();


            _logger.LogInformation("Parsing list workflow associations");
            // The array is built before the context is disposed, so the returned objects do not
            // depend on it.
            return workflowAssociationCollection.Select(workflowAssociation => new SpWorkflowAssociation(workflowAssociation)).ToArray();
        }
    }

    public bool StartSp2010Workflow(
        SpFile documentInfo,
        WorkflowAssociationTypes associationType,
        string associationName,
        string contentTypeName,
        Dictionary<string, object> initiationParameters, out string errorMessage)
    {
        // Always throws, whatever arguments are passed.
        throw new NotSupportedException("SharePoint 2010 workflow services are no longer available");
    }

    public bool StartSp2013Workflow(
        SpFile documentInfo,
        WorkflowAssociationTypes associationType,
        string associationName,
        string contentTypeName,
        Dictionary<string, object> initiationParameters, out string errorMessage)
    {
        // The document's own URL is used to find the context and the list. The workflow then
        // starts on the item whose id is documentInfo.Id.
        var isSuccessful = false;
        errorMessage = "";
        try
        {
            WebUrl weburl;
            using (var clientContext = GetClientContext(documentInfo.Url, out weburl))
            {
                var list = GetListFromWebByRootFolder(clientContext, weburl.ListRootFolder);

                _logger.LogInformation("Loading WorkflowServicesManager");
                var wsm = new WorkflowServicesManager(clientContext, clientContext.Web);
                var subscriptionService = wsm.GetWorkflowSubscriptionService();

                WorkflowSubscriptionCollection subscriptions = null;
                // Both branches enumerate the list's subscriptions. The content type branch first
                // requires a visible list content type whose name matches case-insensitively. Any
                // other association type leaves subscriptions null, so the lookup below throws and
                // the method returns false.
                switch (associationType)
                {
                    case WorkflowAssociationTypes.List:
                        _logger.LogInformation("Getting workflow subscriptions for list: " + weburl.ListRootFolder);
                        subscriptions = subscriptionService.EnumerateSubscriptionsByList(list.Id);
                        clientContext.Load(subscriptions);
                        clientContext.ExecuteQuery();
                        break;
                    case WorkflowAssociationTypes.ContentType:
                        _logger.LogInformation("Getting content type: " + contentTypeName);
                        var contentTypes = clientContext.LoadQuery(list.ContentTypes.Where(type => !type.Hidden));
                        clientContext.ExecuteQuery();
                        if (contentTypes.FirstOrDefault(type => string.Equals(type.Name, contentTypeName, StringComparison.CurrentCultureIgnoreCase)) == null)
                        {
                            throw new Exception("Content type '" + contentTypeName + "' does not exist");
                        }

                        _logger.LogInformation("Getting workflow assocations for content type: " + contentTypeName);
                        subscriptions = subscriptionService.EnumerateSubscriptionsByList(list.Id);
                        clientContext.Load(subscriptions);
                        clientContext.ExecuteQuery();
                        break;
                }

                // Subscriptions are matched by name, case-insensitively under the current culture.
                // The first match is started.
                var subscription = subscriptions
                    .FirstOrDefault(workflow => string.Equals(workflow.Name, associationName, StringComparison.CurrentCultureIgnoreCase));
                if (subscription == null)
                {
                    throw new Exception("Unable to find workflow subscription '" + associationName + "'");
                }

                _logger.LogInformation("Loading WorkflowInstanceService");
                var instanceService = wsm.GetWorkflowInstanceService();
                clientContext.Load(instanceService);
                clientContext.ExecuteQuery();

                _logger.LogInformation("Starting SharePoint 2013 Workflow: {0}", subscription.Name);
                // The initiation parameters are passed through unchanged to the workflow start.
                instanceService.StartWorkflowOnListItem(subscription, documentInfo.Id, initiationParameters);
                clientContext.ExecuteQuery();

            }
            isSuccessful = true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            isSuccessful = false;
        }
        return isSuccessful;
    }

    private bool UpdateListItemSecurity(ClientContext clientContext, ListItem listItem, IEnumerable<DocumentPermission> documentPermissions, out string errorMessage)
    {
        try
        {
            _logger.LogInformation("Removing inherited permissions from document");
            // Breaks inheritance without copying the parent's assignments, so the item ends up
            // with only the assignments added below.
            listItem.BreakRoleInheritance(false, false);

            _logger.LogInformation("Getting groups and role definitions for web: " + clientContext.Web.Title);
            // Group titles and role names are loaded once, in a single request, and every
            // permission is matched against them on the client.
            var groups = clientContext.LoadQuery(clientContext.Web.SiteGroups.Include(site => site.Title));
            var roleDefinitions = clientContext.LoadQuery(clientContext.Web.RoleDefinitions.Include(role => role.Name));
            clientContext.ExecuteQuery();

            foreach (var permission in documentPermissions)
            {
                Principal principal = null;
                // A group is used only when GroupName is set and UserName is empty. Otherwise
                // MemberName is resolved through EnsureUser. Group names are compared
                // case-insensitively.
                if (!string.IsNullOrEmpty(permission.GroupName) && string.IsNullOrEmpty(permission.UserName))
                {
                    _logger.LogInformation("Getting site group by name: " + permission.GroupName);
                    principal = groups.FirstOrDefault(g =>
                        g.Title.ToLower() == permission.GroupName.ToLower());
                }
                else
                {
                    _logger.LogInformation("Getting user by login name: " + permission.MemberName);
                    principal = clientContext.Web.EnsureUser(permission.MemberName);
                }
                clientContext.Load(principal);
                // Each principal is loaded in its own request before its role bindings are built.
                clientContext.ExecuteQuery();

                var roleBindings = new RoleDefinitionBindingCollection(clientContext);
                // Every role name must exist, matched case-insensitively. One unknown name throws,
                // and the method returns false before the final update is sent.
                foreach (var roleName in permission.RoleNames)
                {
                    _logger.LogInformation("Getting role definition by name: " + roleName);
                    var roleDefinition = roleDefinitions.FirstOrDefault(r =>
                        r.Name.ToLower() == roleName.ToLower());
                    if (roleDefinition == null)
                    {
                        throw new Exception("Role definition does not exist: " + roleName);
                    }
                    _logger.LogDebug("Adding role definition binding");
                    roleBindings.Add(roleDefinition);
                }
                listItem.RoleAssignments.Add(principal, roleBindings);
            }
            _logger.LogInformation("Updating permissions on list item");
            listItem.Update();
            // All role assignments and the inheritance break are sent together in this last
            // request.
            clientContext.ExecuteQuery();

            errorMessage = null;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            errorMessage = ex.Message;
            return false;
        }
    }

    /// <summary>
    /// Sets the retention label on a SharePoint item. Item must be in a library that has a compliance policy applied.
    /// </summary>
    /// <param name="item">SharePoint item to set retention label on</param>
    /// <param name="retentionLabel">Name of the retention label to set</param>
    /// <returns>Result of the operation</returns>
    public SpClientResult SetRetentionLabel(SpFile item, RetentionLabel retentionLabel)
    {
        // The label is applied by item id within the list that WebUrl.ListUrl names. Failures come
        // back inside the result object instead of being thrown.
        try
        {
            using var clientContext = GetClientContext(item.Url, out var weburl);

            _logger.LogDebug("Applying retention label '{RetentionLabel}' to list item {ListItemId} of list {ListUrl}", 
                retentionLabel.Value, item.Id, item.ServerRelativeUrl);
            // The item id is passed as a one-element array to the bulk call, and the label is
            // applied when ExecuteQuery runs.
            SPPolicyStoreProxy.SetComplianceTagOnBulkItems(clientContext, new[] { item.Id }, weburl.ListUrl, retentionLabel.Value);
            clientContext.ExecuteQuery();

            return SpClientResult.Ok();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            // The exception is turned into a failed result through the result type's explicit
            // conversion.
            return (SpClientResult)ex;
        }
    }

    /// <summary>
    /// Gets a collection of retention labels from SharePoint site at the specified page Url.
    /// </summary>
    /// <param name="pageUrl"></param>
    /// <returns></returns>
    public SpClientResult<IReadOnlyList<RetentionLabel>> GetAvailableRetentionLabels(string pageUrl)
    {
        try
        {
            // Labels are requested for the site that the page URL resolves to, and are read only
            // after ExecuteQuery.
            using var clientContext = GetClientContext(pageUrl, out var weburl);

            _logger.LogDebug("Getting available retention labels for site '{SiteUrl}", weburl.SiteUrl);
            var availableLabels = SPPolicyStoreProxy.GetAvailableTagsForSite(clientContext, weburl.SiteUrl);
            clientContext.ExecuteQuery();

            // Only each tag's name is kept, wrapped in a RetentionLabel, and the sequence is
            // copied into an array.
            return SpClientResult<IReadOnlyList<RetentionLabel>>.Ok(
                availableLabels
                    .Select(x => new RetentionLabel(x.TagName))
                    .ToArray());
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, ex.ToString());
            return (SpClientResult<IReadOnlyList<RetentionLabel>>)ex;
        }
    }
    
}
