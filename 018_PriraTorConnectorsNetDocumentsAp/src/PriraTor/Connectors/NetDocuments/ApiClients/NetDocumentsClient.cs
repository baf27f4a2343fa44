using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests;
using PriraTor.Connectors.NetDocuments.ApiClients.RequestBuilders;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// Client for the NetDocuments REST API at one regional base address. Every call answers a
/// ClientResult rather than throwing for an HTTP failure: 401 gives Unauthorised, 404 NotFound and
/// any other failing status Error, each with the server's message. Listings come in pages, fetched
/// with top and skiptoken as the caller enumerates them, and stop after maxResults items when that
/// is above 0.
/// </summary>
public sealed class NetDocumentsClient : IDisposable
{
    private const int PAGE_SIZE = 200;

    private readonly JsonHttpClient _httpClient;
    private readonly int _maxResults;

    public NetDocumentsClient(Uri base_uri, ILogger logger, IAuthenticationHandler authentication_handler, int max_results = 0)
    {
        _httpClient = new JsonHttpClient(base_uri, logger, authentication_handler);
        _maxResults = max_results;
        Repositories = new RepositoriesRequestBuilder(this);
    }

    /// <summary>
    /// Repository-scoped resources, such as custom attribute values.
    /// </summary>
    public RepositoriesRequestBuilder Repositories { get; }

    /// <summary>
    /// Appends the parameters that have a value as an escaped query string, e.g. ("v1/x", {a=1,
    /// b=null}) gives "v1/x?a=1"; booleans are written as true or false.
    /// </summary>
    public static string BuildUrlPath(string path, Dictionary<string, object> query_parameters)
    {
        var pairs = (query_parameters ?? []).Where(p => p.Value != null).Select(p =>
            $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value is bool b ? (b ? "true" : "false") : Convert.ToString(p.Value, CultureInfo.InvariantCulture))}");

        return pairs.Any() ? $"{path}?{string.Join("&", pairs)}" : path;
    }

    public Task<ClientResult<T>> GetAsync<T>(string path, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.GetAsync<T>(path, cancellationToken));

    #region User

    public Task<ClientResult<MembershipModel>> UserMembershipAsync(CancellationToken cancellationToken = default)
        => GetAsync<MembershipModel>("v1/User/membership", cancellationToken);

    public Task<ClientResult<PrimaryCabinetModel>> UserGetPrimaryCabinetAsync(CancellationToken cancellationToken = default)
        => GetAsync<PrimaryCabinetModel>("v1/User/primaryCabinet", cancellationToken);

    public IAsyncEnumerable<ClientResult<List<DocumentModel>>> UserRecentWorkspacesGetAsync(string cabinetId, CancellationToken cancellationToken = default)
        => GetPagesAsync($"v1/User/recentWorkspaces/{Segment(cabinetId)}", new FolderContentEnumerate(), cancellationToken);

    #endregion

    #region Cabinet

    public Task<ClientResult<CabinetInfo>> CabinetInfoGetAsync(string cabinetId, CancellationToken cancellationToken = default)
        => GetAsync<CabinetInfo>($"v1/Cabinet/{Segment(cabinetId)}/info", cancellationToken);

    public async Task<ClientResult<List<CustomAttributeDefinition>>> CabinetCustomAttributesGetAsync(string cabinetId, CancellationToken cancellationToken = default)
    {
        var result = await GetAsync<List<CustomAttributeDefinition>>($"v1/Cabinet/{Segment(cabinetId)}/customAttributes", cancellationToken).ConfigureAwait(false);

        // Type has no JSON member of its own; it is read from the type name the service sent.
        result.Value?.ForEach(a => a.Type = Enum.TryParse<CustomAttributeDefinition.TypeEnum>(a.TypeRaw, true, out var type) ? type : null);
        return result;
    }

    public async Task<ClientResult<List<DocumentVersion>>> CabinetWorkspacesGetAsync(string cabinetId, CancellationToken cancellationToken = default)
    {
        var result = await GetAsync<CabinetWorkspaceModel>($"v1/Cabinet/{Segment(cabinetId)}/workspaces", cancellationToken).ConfigureAwait(false);
        return result.Success ? ClientResult.Ok(result.Value?.Workspaces ?? []) : result.AsType<List<DocumentVersion>>();
    }

    public IAsyncEnumerable<ClientResult<List<DocumentModel>>> CabinetTopLevelFolderGetAsync(string cabinetId, CancellationToken cancellationToken = default)
        => GetPagesAsync($"v1/Cabinet/{Segment(cabinetId)}/folders", new FolderContentEnumerate(), cancellationToken);

    /// <summary>
    /// Finds containers in a cabinet with the search syntax: =11(ext) for the kind, =3(name) for the
    /// name and =n(value) for custom attribute n; terms are joined by AND and * is a wildcard.
    /// </summary>
    public async Task<ClientResult<List<DocumentModel>>> SearchCabinetContainersAsync(string cabinetId, string customKey1, string custom1,
        string customKey2, string custom2, ContainerSearchOption searchOption, string name, CancellationToken cancellationToken = default)
    {
        var terms = new List<string>
        {
            searchOption switch
            {
                ContainerSearchOption.Workspaces => "=11(ndws)",
                ContainerSearchOption.Folders => "=11(ndfld)",
                _ => "=11(ndws OR ndfld)",
            }
        };
        if (!string.IsNullOrEmpty(name))
            terms.Add($"=3({name})");
        if (!string.IsNullOrEmpty(custom1))
            terms.Add($"={customKey1}({custom1})");
        if (!string.IsNullOrEmpty(custom2))
            terms.Add($"={customKey2}({custom2})");

        var query = new Dictionary<string, object> { ["q"] = string.Join(" ", terms), ["top"] = _maxResults > 0 ? _maxResults : null };
        var result = await GetAsync<SearchResponse>(BuildUrlPath($"v2/Search/{Segment(cabinetId)}", query), cancellationToken).ConfigureAwait(false);
        return result.Success ? ClientResult.Ok(result.Value?.Results ?? []) : result.AsType<List<DocumentModel>>();
    }

    #endregion

    #region Container, workspace and repository

    /// <summary>
    /// The container's information; each include flag that is set is sent as given.
    /// </summary>
    public Task<ClientResult<DocumentModel>> ContainerGetInfoAsync(string containerId, bool? includeCustomAttributes = null, bool? includeLocations = null,
        bool? includeAncestors = null, bool? includePermissions = null, bool? includeVersions = null, bool? includeCheckedOut = null,
        bool? addToRecent = null, CancellationToken cancellationToken = default)
    {
        var query = new Dictionary<string, object>
        {
            ["customAttributes"] = includeCustomAttributes, ["locations"] = includeLocations, ["ancestors"] = includeAncestors,
            ["permissions"] = includePermissions, ["versions"] = includeVersions, ["checkedOut"] = includeCheckedOut, ["addToRecent"] = addToRecent,
        };
        return GetAsync<DocumentModel>(BuildUrlPath($"v1/Container/{Segment(containerId)}/info", query), cancellationToken);
    }

    /// <summary>
    /// The workspace's summary page: its columns, each a list of sections.
    /// </summary>
    public Task<ClientResult<List<List<Section>>>> ContainerGetSummaryAsync(string containerId, CancellationToken cancellationToken = default)
        => GetAsync<List<List<Section>>>($"v1/Workspace/{Segment(containerId)}/summary", cancellationToken);

    public IAsyncEnumerable<ClientResult<List<DocumentModel>>> ContainerContentsGetAsync(string containerId, string filter = null, CancellationToken cancellationToken = default)
        => GetPagesAsync($"v1/Container/{Segment(containerId)}/contents", new FolderContentEnumerate { Filter = filter }, cancellationToken);

    /// <summary>
    /// The workspace of a cabinet named by its one or two custom attribute values; an empty value
    /// is left out of the path.
    /// </summary>
    public Task<ClientResult<WorkspaceModel>> WorkspaceByCustomsGetAsync(string cabinetId, string custom1, string custom2, CancellationToken cancellationToken = default)
    {
        var customs = new[] { custom1, custom2 }.Where(c => !string.IsNullOrEmpty(c)).Select(Segment);
        return GetAsync<WorkspaceModel>($"v1/Workspace/{Segment(cabinetId)}/{string.Join("/", customs)}/info", cancellationToken);
    }

    public Task<ClientResult<List<ProfileAttributeModel>>> RepositoryGetProfileAttributesAsync(string repositoryId, CancellationToken cancellationToken = default)
        => GetAsync<List<ProfileAttributeModel>>($"v1/Repository/{Segment(repositoryId)}/profileAttributes", cancellationToken);

    public Task<ClientResult<DocumentModel>> FolderPostAsync(FolderCreate request, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PostAsync<DocumentModel>("v1/Folder", request.GenerateDictionary(), cancellationToken));

    #endregion

    #region Document

    /// <summary>
    /// Uploads a new document: the request's parameters and the file as one multipart form.
    /// </summary>
    public Task<ClientResult<DocumentModel>> DocumentPostAsync(DocumentCreate request, FileInfo file, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PostAsync<DocumentModel>("v1/Document", _httpClient.PrepareUpload(file, request.GenerateDictionary()), cancellationToken));

    /// <summary>
    /// Replaces the content of the document's current version with the file.
    /// </summary>
    public Task<ClientResult<DocumentModel>> DocumentContentsPutAsync(string documentId, ChangeDocumentContentRequest request, FileInfo file, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PutAsync<DocumentModel>(BuildUrlPath($"v1/Document/{Segment(documentId)}", request.GenerateDictionary()),
            _httpClient.PrepareUpload(file, null), cancellationToken));

    public Task<ClientResult<DocumentModel>> DocumentPutInfoAsync(string documentId, DocumentInfoQueryModel query, DocumentInfoBodyModel body, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PutAsync<DocumentInfoBodyModel, DocumentModel>(BuildUrlPath($"v1/Document/{Segment(documentId)}/info", query.GenerateDictionary()),
            body, cancellationToken));

    public Task<ClientResult<DocumentVersion>> DocumentPostCheckoutAsync(DocumentCheckout request, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PostAsync<DocumentVersion>("v1/Document", request.GenerateDictionary(), cancellationToken));

    /// <summary>
    /// Adds a version holding the file to a document the user has checked out.
    /// </summary>
    public Task<ClientResult<DocumentVersion>> DocumentNewVersionPutAsync(string documentId, DocumentNewVersionQuery query, DocumentNewVersionBody body, FileInfo file,
        CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PutAsync<DocumentVersion>(BuildUrlPath($"v1/Document/{Segment(documentId)}/new", query.GenerateDictionary()),
            _httpClient.PrepareUpload(file, body.GenerateDictionary()), cancellationToken));

    public Task<ClientResult<DocumentVersion>> DocumentPostCheckinAsync(DocumentCheckin request, CancellationToken cancellationToken = default)
        => CallAsync(() => _httpClient.PostAsync<DocumentVersion>("v1/Document", request.GenerateDictionary(), cancellationToken));

    #endregion

    public void Dispose() => _httpClient.Dispose();

    private static string Segment(string value) => Uri.EscapeDataString(value);

    private static async Task<ClientResult<T>> CallAsync<T>(Func<Task<T>> call)
    {
        try
        {
            return ClientResult.Ok(await call().ConfigureAwait(false));
        }
        catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
        {
            return ClientResult.Unauthorised<T>(e.Message);
        }
        catch (ApiException e) when (e.StatusCode == HttpStatusCode.NotFound)
        {
            return ClientResult.NotFound<T>(e.Message);
        }
        catch (ApiException e)
        {
            return ClientResult.Error<T>(e.Message);
        }
    }

    /// <summary>
    /// One result per page, fetched as the caller asks for it. A failed page is the last one
    /// given; a page without a skiptoken ends the listing.
    /// </summary>
    private async IAsyncEnumerable<ClientResult<List<DocumentModel>>> GetPagesAsync(string path, FolderContentEnumerate query,
        [EnumeratorCancellation] CancellationToken cancellationToken)
    {
        var count = 0;
        query.Top = $"{(_maxResults > 0 ? Math.Min(_maxResults, PAGE_SIZE) : PAGE_SIZE)}";
        while (true)
        {
            var page = await GetAsync<ListViewResponse>(BuildUrlPath(path, query.GenerateDictionary()), cancellationToken).ConfigureAwait(false);
            if (!page.Success)
            {
                yield return page.AsType<List<DocumentModel>>();
                yield break;
            }

            var items = page.Value?.Results ?? [];
            if (_maxResults > 0)
                items = items.Take(_maxResults - count).ToList();

            count += items.Count;
            yield return ClientResult.Ok(items);

            if (string.IsNullOrEmpty(page.Value?.SkipToken) || (_maxResults > 0 && count >= _maxResults))
                yield break;

            query.SkipToken = page.Value.SkipToken;
        }
    }
}
