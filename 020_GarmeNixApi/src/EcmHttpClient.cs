/*
 * Wraps the HTTP endpoints of a document-management service under "api/..." as typed C# methods.
 * Each method builds a relative path, mostly with ids passed through Uri.EscapeDataString, plus
 * query parameters from an options object. Transport, (de)serialisation and error checks are left
 * to helpers inherited from JsonHttpClient, such as GetAsync, PutAsync, PostAsync, PostRawAsync,
 * SendAsync and ThrowErrorIfNotSuccessful. Paged listings are not fetched here: they configure a
 * PaginatedRequestHandler with method, absolute URI and page size, and wrap it in an
 * AsyncPageResultEnumerable that yields IList pages. Uploads build a MultipartFormDataContent with
 * a part for each optional field the request sets, plus a binary "content" part. One
 * JsonContentReaderWriter, created from SerialiserSettings in the constructor, is shared by every
 * paginated handler the client creates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix.Api
{
    /// <summary>
    /// Adds endpoint-specific calls on top of JsonHttpClient. Its only field is readonly and
    /// assigned once in the constructor, so the class keeps no per-call state of its own between
    /// requests.
    /// </summary>
    public class EcmHttpClient : JsonHttpClient
    {
        /// <summary>
        /// Default number of items per page for the paginated list methods and the folder and file
        /// children listings; a caller overrides it through the pageSize argument.
        /// </summary>
        public const int DefaultPageSize = 50;

        /// <summary>
        /// Shared by every PaginatedRequestHandler this client creates, so paged responses are read
        /// with the same SerialiserSettings the class exposes.
        /// </summary>
        private readonly JsonContentReaderWriter _jsonContentReaderWriter;

        /// <summary>
        /// The base constructor runs before this body, so SerialiserSettings has already been
        /// through base initialisation when the reader/writer is built from it.
        /// </summary>
        public EcmHttpClient(Uri baseUri, ILogger logger, HttpMessageHandler messageHandler) :
            base(baseUri, logger, messageHandler)
        {
            _jsonContentReaderWriter = new JsonContentReaderWriter(SerialiserSettings);
        }

        /// <summary>
        /// Resolves the path plus optional query parameters against BaseAddress with the Uri(Uri,
        /// string) constructor, giving the absolute RequestUri the paginated handlers are
        /// configured with. queryParams may be null, as in the folder and file children listings.
        /// </summary>
        private Uri MakeRequestUri(string path, IList<KeyValuePair<string, string>> queryParams = null)
        {
            return new Uri(BaseAddress, BuildUrlPath(path, queryParams));
        }

        #region TypeDefinitions

        /// <summary>
        /// Lists type definitions from api/resources/definitions as an async sequence of pages.
        /// Filters come from options.ToQueryParams(), and the page size is handed to the handler.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseObjectType>>> ListTypeDefinitions(
            ListTypeDefinitionsOptions options, int pageSize = DefaultPageSize)
        {
            // The handler carries the request description (GET, absolute URI, page size), and the
            // enumerable drives it so that each element is one page whose items arrive as an
            // IList.
            return new AsyncPageResultEnumerable<IList<ResponseObjectType>>(
                new PaginatedRequestHandler<IList<ResponseObjectType>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/resources/definitions", options.ToQueryParams()),
                    PageSize = pageSize
                }
            );
        }

        /// <returns>Type definition identified by <param name="definitionId"></param>.</returns>
        public Task<ResponseObjectType> GetTypeDefinition(string definitionId, GetDefinitionOptions? options = null)
        {
            // A null options gets a default that asks to expand Name. Supplied options replace
            // this default entirely, so a caller who also wants Name must include it in Expand.
            options ??= new GetDefinitionOptions() { Expand = new[] { "Name" } };
            // EscapeDataString keeps the id inside a single path segment; for example "a/b"
            // becomes "a%2Fb". This path ends with a slash, whereas GetDefinitionsByIdAsync builds
            // the same path without one and without a default expansion.
            return GetAsync<ResponseObjectType>($"api/resources/definitions/{Uri.EscapeDataString(definitionId)}/",
                options.ToQueryParams());
        }

        #endregion

        #region FieldDefinitions

        /// <summary>
        /// Paged listing of field definitions from api/resources/fields. GetFieldsAsync hits the
        /// same path but returns everything in one list.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseFieldDefinition>>> FieldDefinitions(
            ListFieldDefinitionsOptions options, int pageSize = DefaultPageSize)
        {
            return new AsyncPageResultEnumerable<IList<ResponseFieldDefinition>>(
                new PaginatedRequestHandler<IList<ResponseFieldDefinition>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/resources/fields", options.ToQueryParams()),
                    PageSize = pageSize
                }
            );
        }

        #endregion

        #region SearchOperators

        /// <summary>
        /// Paged listing of search operators from api/search/operators, filtered by options.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<Operator>>> ListSearchOperators(ListSearchOperatorsOptions options,
            int pageSize = DefaultPageSize)
        {
            return new AsyncPageResultEnumerable<IList<Operator>>(
                new PaginatedRequestHandler<IList<Operator>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/search/operators", options.ToQueryParams()),
                    PageSize = pageSize
                }
            );
        }

        #endregion

        /// <summary>
        /// Writes the document's binary content, from the /content sub-path rather than its
        /// metadata, into the caller-supplied targetStream through GetStreamAsync.
        /// </summary>
        public Task DownloadDocument(string documentId, Stream targetStream)
            => GetStreamAsync($"api/resources/documents/{Uri.EscapeDataString(documentId)}/content", targetStream);

        /// <returns>Document identified by <param name="documentId"></param>.</returns>
        public Task<ResponseEDocument> GetDocument(string documentId, GetDocumentOptions? options = null)
        {
            // Same default as GetTypeDefinition: Name is expanded only when options is null.
            options ??= new GetDocumentOptions() { Expand = new[] { "Name" } };
            // No trailing slash here, unlike GetTypeDefinition; the id is escaped the same way.
            return GetAsync<ResponseEDocument>($"api/resources/documents/{Uri.EscapeDataString(documentId)}",
                options.ToQueryParams());
        }

        #region Fields

        /// <summary>
        /// Reads the field (catalogue) values of one document. The nullable return type allows
        /// GetAsync to yield null instead of a list.
        /// </summary>
        public Task<List<ResponseCatalogueValue>?> GetDocumentCatalogueValues(string documentId) =>
            GetAsync<List<ResponseCatalogueValue>>(
                $"api/resources/documents/{Uri.EscapeDataString(documentId)}/fields"
            );

        /// <summary>
        /// Same as GetDocumentCatalogueValues, but for a single document version under
        /// api/resources/documentversions.
        /// </summary>
        public Task<List<ResponseCatalogueValue>?> GetDocumentVersionCatalogueValues(string versionId) =>
            GetAsync<List<ResponseCatalogueValue>>(
                $"api/resources/documentversions/{Uri.EscapeDataString(versionId)}/fields"
            );

        /// <summary>
        /// Sends catalogues as the PUT body to the document's /fields path, with
        /// retainExistingValues forwarded as a query flag.
        /// </summary>
        public Task UpdateDocumentCatalogueValues(string documentId,
            bool retainExistingValues, IEnumerable<RequestCatalogue> catalogues)
        {
            // The query string is written by hand, so the flag is emitted as the literal "true" or
            // "false"; bool.ToString() would give "True"/"False". For example, id "42" and false
            // give "api/resources/documents/42/fields?retainExistingValues=false".
            var urlBuilder = new StringBuilder($"api/resources/documents/");
            urlBuilder.Append(Uri.EscapeDataString(documentId));
            urlBuilder.Append("/fields");
            urlBuilder.Append('?');
            urlBuilder.Append("retainExistingValues=");
            urlBuilder.Append(retainExistingValues ? "true" : "false");

            // The full path including its query goes to PutAsync as one string, with no separate
            // query-parameter list.
            return PutAsync(urlBuilder.ToString(), catalogues);
        }

        /// <summary>
        /// Version counterpart of UpdateDocumentCatalogueValues, producing the same URL shape under
        /// documentversions.
        /// </summary>
        public Task UpdateDocumentVersionCatalogueValues(string versionId,
            bool retainExistingValues, IEnumerable<RequestCatalogue> catalogues)
        {
            var urlBuilder = new StringBuilder($"api/resources/documentversions/");
            urlBuilder.Append(Uri.EscapeDataString(versionId));
            urlBuilder.Append("/fields");
            urlBuilder.Append('?');
            urlBuilder.Append("retainExistingValues=");
            urlBuilder.Append(retainExistingValues ? "true" : "false");

            return PutAsync(urlBuilder.ToString(), catalogues);
        }

        #endregion

        #region Catalogues

        /// <summary>
        /// Same null-options default as GetTypeDefinition and GetDocument: only then is Name
        /// expanded.
        /// </summary>
        public Task<ResponseCatalogue> GetCatalogue(string catalogueId, GetCatalogueOptions? options = null)
        {
            options ??= new GetCatalogueOptions() { Expand = new[] { "Name" } };
            return GetAsync<ResponseCatalogue>($"api/resources/catalogues/{Uri.EscapeDataString(catalogueId)}",
                options.ToQueryParams());
        }

        /// <summary>
        /// Paged listing of catalogues from api/resources/catalogues, filtered by options.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseCatalogue>>> ListCatalogues(ListCataloguesOptions options,
            int pageSize = DefaultPageSize)
        {
            return new AsyncPageResultEnumerable<IList<ResponseCatalogue>>(
                new PaginatedRequestHandler<IList<ResponseCatalogue>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/resources/catalogues", options.ToQueryParams()),
                    PageSize = pageSize
                }
            );
        }

        #endregion

        #region Workflow

        /// <summary>
        /// Fetches all workflow slips in one GET with no query parameters; the result may be null,
        /// as the return type allows.
        /// </summary>
        public Task<List<ResponseSlip>?> GetWorkflowSlips() =>
            GetAsync<List<ResponseSlip>>("api/resources/workflow/slips");

        #endregion

        /// <summary>
        /// Creates a document by posting a multipart form. parentId is always sent, each optional
        /// field is sent only when the request sets it, and the file bytes come last as the
        /// "content" part.
        /// </summary>
        public async Task<ResponseEDocument>
            CreateDocument(RequestDocument request)
        {
            // Built from the same SerialiserSettings; FormatBoolean and FormatJson produce the
            // parts for the nullable flags and the JSON-valued fields.
            var formatter = new MultiPartFormDataFormatter(SerialiserSettings);

            // Disposing a MultipartFormDataContent disposes its parts, including the StreamContent
            // around request.Content, and with it the caller's stream. This method awaits the
            // post, rather than returning PostAsync's task, so disposal happens only after
            // sending. ParentId is required: a null string makes the StringContent constructor
            // throw.
            using var content = new MultipartFormDataContent
            {
                { new StringContent(request.ParentId), "parentId" },
            };
            // Comment is skipped when null or empty. ApprovalComment and DefinitionId below are
            // checked only for null, so an empty string for either is still sent, as an empty
            // part.
            if (!string.IsNullOrEmpty(request.Comment))
            {
                content.Add(new StringContent(request.Comment), "comment");
            }

            // Each nullable flag is added only when HasValue, so a null flag is left out of the
            // form entirely rather than sent as false.
            if (request.Publish.HasValue)
            {
                content.Add(formatter.FormatBoolean(request.Publish), "publish");
            }


            if (request.CorporateValue.HasValue)
            {
                content.Add(formatter.FormatBoolean(request.CorporateValue), "corporateValue");
            }

            if (request.SubmitApproval.HasValue)
            {
                content.Add(formatter.FormatBoolean(request.SubmitApproval), "submitApproval");
            }

            if (request.ApprovalComment != null)
            {
                content.Add(new StringContent(request.ApprovalComment), "approvalComment");
            }

            // Catalogues are sent only when the collection is non-null and has at least one item.
            // Caveats below is sent whenever it is non-null, even if it is empty.
            if (request.Catalogues?.Any() == true)
            {
                content.Add(formatter.FormatJson(request.Catalogues), "catalogues");
            }

            if (request.Caveats != null)
            {
                content.Add(formatter.FormatJson(request.Caveats), "caveats");
            }

            if (request.ApplyCorporateValueOnPublication.HasValue)
            {
                content.Add(formatter.FormatBoolean(request.ApplyCorporateValueOnPublication),
                    "applyCorporateValueOnPublication");
            }

            // Only a null DefinitionId is skipped here; any other value, the empty string
            // included, becomes a part.
            if (request.DefinitionId != null)
            {
                content.Add(new StringContent(request.DefinitionId), "definitionId");
            }

            if (request.Classification.HasValue)
            {
                // Classification is sent as the ToString() form of its underlying value.
                content.Add(new StringContent(request.Classification.Value.ToString()), "classification");
            }

            if (request.Template.HasValue)
            {
                content.Add(formatter.FormatBoolean(request.Template), "template");
            }

            if (!string.IsNullOrEmpty(request.ObjectTypeInternalName))
            {
                content.Add(new StringContent(request.ObjectTypeInternalName), "objectTypeInternalName");
            }

            if (!string.IsNullOrEmpty(request.FromTemplate))
            {
                content.Add(new StringContent(request.FromTemplate), "fromTemplate");
            }

            if (!string.IsNullOrEmpty(request.FromTemplateExcludeAttributes))
            {
                content.Add(new StringContent(request.FromTemplateExcludeAttributes), "fromTemplateExcludeAttributes");
            }

            if (!string.IsNullOrEmpty(request.Name))
            {
                content.Add(new StringContent(request.Name), "name");
            }


            // Wraps the caller's stream without copying it, and sends from the stream's current
            // position, so the caller should position it where the upload must start.
            var streamContent = new StreamContent(request.Content);
            // Marked as octet-stream whatever the file type, so only FileName below tells the file
            // apart.
            streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            // The three-argument Add puts FileName in the part's Content-Disposition as the
            // filename, next to the form name "content".
            content.Add(streamContent, "content", request.FileName);

            // ConfigureAwait(false) avoids resuming on a captured synchronisation context; the
            // using declaration disposes content right after this await completes.
            return await PostAsync<ResponseEDocument>("api/resources/documents", content).ConfigureAwait(false);
        }

        /// <summary>
        /// Uploads new content for an existing document together with optional flags through
        /// PostRawAsync. No response body is returned to the caller.
        /// </summary>
        public async Task ReleaseDocument(string documentId, RequestDocumentRelease request)
        {
            // Disposed when the method returns, together with the StreamContent and the caller's
            // request.Content stream. The await at the end keeps it alive until the post
            // completes.
            using var content = new MultipartFormDataContent();
            var streamContent = new StreamContent(request.Content);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            // In this form the file part comes first; CreateDocument adds it last.
            content.Add(streamContent, "content", request.FileName);

            // Stringify is only reached when a flag has a value, so each sent flag is exactly
            // "true" or "false". CreateDocument uses the formatter for the same flags instead.
            if (request.Publish.HasValue)
            {
                content.Add(new StringContent(Stringify(request.Publish)), "publish");
            }

            if (request.ContinueEditing.HasValue)
            {
                content.Add(new StringContent(Stringify(request.ContinueEditing)), "continueEditing");
            }

            if (request.UploadContentOnly.HasValue)
            {
                content.Add(new StringContent(Stringify(request.UploadContentOnly)), "uploadContentOnly");
            }

            if (request.CorporateValue.HasValue)
            {
                content.Add(new StringContent(Stringify(request.CorporateValue)), "corporateValue");
            }

            if (request.SubmitApproval.HasValue)
            {
                content.Add(new StringContent(Stringify(request.SubmitApproval)), "submitApproval");
            }

            if (request.PublishAddCorporateValue.HasValue)
            {
                content.Add(new StringContent(Stringify(request.PublishAddCorporateValue)), "publishAddCorporateValue");
            }

            // Both comments are omitted when null or empty, so an empty comment never reaches the
            // server.
            if (!string.IsNullOrEmpty(request.VersionComment))
            {
                content.Add(new StringContent(request.VersionComment), "versionComment");
            }

            if (!string.IsNullOrEmpty(request.ApprovalComment))
            {
                content.Add(new StringContent(request.ApprovalComment), "approvalComment");
            }

            // The escaped id keeps the /content suffix as a separate segment.
            await PostRawAsync($"api/resources/documents/{Uri.EscapeDataString(documentId)}/content", content)
                .ConfigureAwait(false);
        }

        #region DocumentVersions

        /// <summary>
        /// Posts the request object as the body to the collection path (with a trailing slash) and
        /// returns the created version, using the two-type PostAsync overload.
        /// </summary>
        public Task<ResponseDocumentVersion> CreateDocumentVersion(RequestDocumentVersionCreate request) =>
            PostAsync<RequestDocumentVersionCreate, ResponseDocumentVersion>("api/resources/documentversions/",
                request);

        /// <summary>
        /// Same form layout and flag rules as ReleaseDocument; only the target path differs, so a
        /// change to one form usually belongs in the other too.
        /// </summary>
        public async Task ReleaseDocumentVersion(string versionId, RequestDocumentRelease request)
        {
            using var content = new MultipartFormDataContent();
            var streamContent = new StreamContent(request.Content);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            content.Add(streamContent, "content", request.FileName);

            if (request.Publish.HasValue)
            {
                content.Add(new StringContent(Stringify(request.Publish)), "publish");
            }

            if (request.ContinueEditing.HasValue)
            {
                content.Add(new StringContent(Stringify(request.ContinueEditing)), "continueEditing");
            }

            if (request.UploadContentOnly.HasValue)
            {
                content.Add(new StringContent(Stringify(request.UploadContentOnly)), "uploadContentOnly");
            }

            if (request.CorporateValue.HasValue)
            {
                content.Add(new StringContent(Stringify(request.CorporateValue)), "corporateValue");
            }

            if (request.SubmitApproval.HasValue)
            {
                content.Add(new StringContent(Stringify(request.SubmitApproval)), "submitApproval");
            }

            if (request.PublishAddCorporateValue.HasValue)
            {
                content.Add(new StringContent(Stringify(request.PublishAddCorporateValue)), "publishAddCorporateValue");
            }

            if (!string.IsNullOrEmpty(request.VersionComment))
            {
                content.Add(new StringContent(request.VersionComment), "versionComment");
            }

            if (!string.IsNullOrEmpty(request.ApprovalComment))
            {
                content.Add(new StringContent(request.ApprovalComment), "approvalComment");
            }

            // Awaited for the same reason as in ReleaseDocument: content must not be disposed
            // before the post completes.
            await PostRawAsync($"api/resources/documentversions/{Uri.EscapeDataString(versionId)}/content", content)
                .ConfigureAwait(false);
        }

        #endregion

        #region Internal Workflow

        /// <summary>
        /// PUTs the unlock request as the body to the document's /unlock/ path, which has a
        /// trailing slash.
        /// </summary>
        public Task UnlockDocument(string documentId, RequestDocumentUnlock request) =>
            PutAsync(
                $"api/resources/documents/{Uri.EscapeDataString(documentId)}/unlock/",
                request
            );

        /// <summary>
        /// Reverts a document with a bodiless PUT through PutNoContentAsync.
        /// </summary>
        public Task RevertDocument(string documentId) => PutNoContentAsync(
            $"api/resources/documents/{Uri.EscapeDataString(documentId)}/revert"
        );

        #endregion

        #region Resources

        /// <summary>
        /// Reads any resource by id as a ResponseRef. A null options passes a null query list
        /// through the null-conditional call.
        /// </summary>
        public Task<ResponseRef> GetObjectByIdAsync(string id, GetResourceOptions? options = null) =>
            GetAsync<ResponseRef>($"api/resources/objects/{Uri.EscapeDataString(id)}", options?.ToQueryParams());

        /// <summary>
        /// Deletes a document. The request is built by hand rather than through a base helper, so
        /// its Accept header can be set on this message alone.
        /// </summary>
        public async Task DeleteDocumentByIdAsync(string id)
        {
            var httpRequestMessage = new HttpRequestMessage()
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath($"api/resources/documents/{id}", null)),
                Method = HttpMethod.Delete
            };

            // Clearing before adding leaves application/json as the only Accept value on the
            // message.
            httpRequestMessage.Headers.Accept.Clear();
            httpRequestMessage.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Only the status matters: the response body is never read, and the error check below
            // decides the outcome.
            var response = await SendAsync(httpRequestMessage).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
        }

        /// <summary>
        /// Paged listing of a folder's children as ResponseRef items, with no query parameters.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseRef>>> GetFolderChildren(
            string id, int pageSize = DefaultPageSize)
        {
            return new AsyncPageResultEnumerable<IList<ResponseRef>>(
                new PaginatedRequestHandler<IList<ResponseRef>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri($"api/resources/folders/{id}/children"),
                    PageSize = pageSize
                });
        }

        /// <summary>
        /// Paged listing of a file's children, configured exactly like GetFolderChildren but under
        /// api/resources/files.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseRef>>> GetFileChildren(
            string id, int pageSize = DefaultPageSize)
        {
            return new AsyncPageResultEnumerable<IList<ResponseRef>>(
                new PaginatedRequestHandler<IList<ResponseRef>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri($"api/resources/files/{id}/children"),
                    PageSize = pageSize
                }
            );
        }

        /// <summary>
        /// Fetches one slice of resources in a single call: range and cancellationToken go straight
        /// to GetAsync, so the caller does any paging itself.
        /// </summary>
        public Task<IList<ResponseRef>?> ListResourcesByParentIdAsync(
            ListResourcesOptions options, PageRange? range = null, CancellationToken cancellationToken = default) =>
            GetAsync<IList<ResponseRef>>("api/resources/", options.ToQueryParams(), range, cancellationToken);

        #endregion

        #region Bulk

        /// <summary>
        /// Streams the bulk references export into targetStream, which stays owned by the caller
        /// and is neither created nor disposed here.
        /// </summary>
        public async Task GetBulkReferencesAsync(GetBulkReferencesOptions options, Stream targetStream,
            CancellationToken cancellationToken = default)
        {
            // Disposed at method end, after the response has been fully copied.
            using var request = new HttpRequestMessage()
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(BaseAddress, BuildUrlPath("api/bulk/references", options?.ToQueryParams())),
            };

            // Replaces any Accept value on the message with the service's specific media type for
            // this export.
            request.Headers.Accept.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.com.objective.ecm.obr"));

            using var response = await SendAsync(request, cancellationToken: cancellationToken).ConfigureAwait(false);

            // Checked before reading the body, so an error response is never copied into
            // targetStream.
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            // The content stream is disposed before the response, in reverse declaration order,
            // once the copy is done.
            using var responseContentStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

            // Copies the entire body. For a seekable targetStream the position ends after the
            // written bytes, so the caller must seek back before reading it.
            responseContentStream.CopyTo(targetStream);

            // Pushes any buffered bytes through to targetStream's underlying store before the
            // method returns.
            targetStream.Flush();
        }

        #endregion

        /// <summary>
        /// Builds a handler configured the same way as the public list methods, but from an options
        /// object. Code elsewhere in the assembly gets paging with the shared reader/writer without
        /// reaching the private field.
        /// </summary>
        internal PaginatedRequestHandler<TResponse> CreatePaginatedRequestHandler<TResponse>(
            PaginatedRequestHandlerOptions options)
        {
            return new PaginatedRequestHandler<TResponse>(this, _jsonContentReaderWriter)
            {
                HttpMethod = options.HttpMethod,
                RequestUri = MakeRequestUri(options.Path, options.QueryParams),
                PageSize = options.PageSize
            };
        }

        /// <summary>
        /// Like CreatePaginatedRequestHandler, but also attaches a typed request object to the
        /// handler alongside method, URI and page size.
        /// </summary>
        internal PaginatedRequestWithContentHandler<TRequest, TResponse> CreatePaginatedRequestWithContentHandler<TRequest, TResponse>(TRequest request, PaginatedRequestHandlerOptions options)
        {
            return new PaginatedRequestWithContentHandler<TRequest, TResponse>(this, _jsonContentReaderWriter)
            {
                HttpMethod = options.HttpMethod,
                RequestUri = MakeRequestUri(options.Path, options.QueryParams),
                Request = request,
                PageSize = options.PageSize
            };
        }

        #region Generated
        
         /// <summary>
         /// Each access creates a new builder bound to this client. State set on one instance is
         /// not seen by the next access, so keep the builder in a variable to chain calls on one
         /// instance.
         /// </summary>
         public AdvancedSearchRequestBuilder AdvancedSearch
        {
            get { return new AdvancedSearchRequestBuilder(this); }
        }
                
         /// <summary>
         /// Same per-access behaviour as AdvancedSearch: a fresh GroupsRequestBuilder on every get.
         /// </summary>
         public GroupsRequestBuilder Groups
        {
            get { return new GroupsRequestBuilder(this); }
        }
                
         /// <summary>
         /// A new KeywordLibrariesRequestBuilder is returned on each get, holding this client.
         /// </summary>
         public KeywordLibrariesRequestBuilder KeywordLibraries
        {
            get { return new KeywordLibrariesRequestBuilder(this); }
        }
                
         /// <summary>
         /// A new KeywordsRequestBuilder is returned on each get, holding this client.
         /// </summary>
         public KeywordsRequestBuilder Keywords
        {
            get { return new KeywordsRequestBuilder(this); }
        }
                
        
         /// <summary>
         /// Creates an alias by posting body and returns the created alias.
         /// </summary>
         public Task<ResponseAlias> PostAliasesAsync(RequestAlias body)
        {
            return PostAsync<RequestAlias, ResponseAlias>($"api/resources/aliases", body);
        }

                
                
         /// <summary>
         /// Renames an alias. body defaults to null and is passed to PutAsync as given.
         /// </summary>
         public Task PutAliasesNameByIdAsync(string id, RequestRename? body = null)
        {
            return PutAsync<RequestRename?>($"api/resources/aliases/{id}/name", body);
            
        }

                
                
         /// <summary>
         /// Reads the user the client is acting as; a null options sends no query parameters.
         /// </summary>
         public Task<ResponseUser> GetCurrentUserAsync(ExpandOptions? options = null)
        {
            return GetAsync<ResponseUser>($"api/currentuser", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Lists all catalogues of a definition in one non-paged call.
         /// </summary>
         public Task<List<ResponseCatalogue>> GetDefinitionsAllcataloguesByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogue>>($"api/resources/definitions/{id}/allcatalogues", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Unlike GetTypeDefinition, there is no default expansion and no trailing slash; a null
         /// options sends no query.
         /// </summary>
         public Task<ResponseObjectType> GetDefinitionsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<ResponseObjectType>($"api/resources/definitions/{id}", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Differs from GetDocument only in having no default Name expansion when options is null.
         /// </summary>
         public Task<ResponseEDocument> GetDocumentsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<ResponseEDocument>($"api/resources/documents/{id}", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Sets a document's comment through a PUT with body as the payload.
         /// </summary>
         public Task PutDocumentsCommentByIdAsync(string id, RequestComment? body = null)
        {
            return PutAsync<RequestComment?>($"api/resources/documents/{id}/comment", body);
            
        }

                
                
         /// <summary>
         /// Sets a document's corporate value through a PUT with body as the payload.
         /// </summary>
         public Task PutDocumentsCorporatevalueByIdAsync(string id, RequestCorporateValue? body = null)
        {
            return PutAsync<RequestCorporateValue?>($"api/resources/documents/{id}/corporatevalue", body);
            
        }

                
                
         /// <summary>
         /// Same data as GetDocumentCatalogueValues, with an optional expansion and a non-nullable
         /// return type.
         /// </summary>
         public Task<List<ResponseCatalogueValue>> GetDocumentsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/documents/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// The options become PutAsync's query-parameter list, where UpdateDocumentCatalogueValues
         /// writes its query by hand. All the Put*FieldsByIdAsync methods below follow this same
         /// shape.
         /// </summary>
         public Task PutDocumentsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/documents/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         /// <summary>
         /// Renames a document through a PUT to its /name sub-path.
         /// </summary>
         public Task PutDocumentsNameByIdAsync(string id, RequestRename? body = null)
        {
            return PutAsync<RequestRename?>($"api/resources/documents/{id}/name", body);
            
        }

                
                
         /// <summary>
         /// Sets a document's note through a PUT to its /note sub-path.
         /// </summary>
         public Task PutDocumentsNoteByIdAsync(string id, RequestNote? body = null)
        {
            return PutAsync<RequestNote?>($"api/resources/documents/{id}/note", body);
            
        }

                
                
         /// <summary>
         /// Reads one document version by id, optionally expanded.
         /// </summary>
         public Task<ResponseDocumentVersion> GetDocumentversionsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<ResponseDocumentVersion>($"api/resources/documentversions/{id}", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Updates a version's fields, passing PutDocumentsFieldsByIdOptions through as query
         /// parameters.
         /// </summary>
         public Task PutDocumentversionsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/documentversions/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         /// <summary>
         /// Version fields with optional expansion, otherwise the same as
         /// GetDocumentVersionCatalogueValues.
         /// </summary>
         public Task<List<ResponseCatalogueValue>> GetDocumentversionsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/documentversions/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Creates an electronic object by posting body, which may be null.
         /// </summary>
         public Task<ResponseElectronicObject> PostElectronicobjectsAsync(RequestElectronicObject? body = null)
        {
            return PostAsync<RequestElectronicObject?, ResponseElectronicObject>($"api/resources/electronicobjects", body);
        }

                
                
         /// <summary>
         /// Reads one electronic object by id.
         /// </summary>
         public Task<ResponseElectronicObject> GetElectronicobjectsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<ResponseElectronicObject>($"api/resources/electronicobjects/{id}", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Builds the same hand-written query as UpdateDocumentCatalogueValues, so the flag
         /// becomes lowercase "true"/"false", but under api/resources/electronicobjects.
         /// </summary>
         public Task UpdateElectronicObjectCatalogueValuesAsync(string id, bool retain_existing_values, IEnumerable<RequestCatalogue> catalogues)
        {
            var urlBuilder = new StringBuilder($"api/resources/electronicobjects/");
            urlBuilder.Append(Uri.EscapeDataString(id));
            urlBuilder.Append("/fields");
            urlBuilder.Append('?');
            urlBuilder.Append("retainExistingValues=");
            urlBuilder.Append(retain_existing_values ? "true" : "false");

            return PutAsync(urlBuilder.ToString(), catalogues);
        }

                
                
         /// <summary>
         /// Fetches field definitions in one list, where FieldDefinitions returns them page by
         /// page.
         /// </summary>
         public Task<List<ResponseFieldDefinition>> GetFieldsAsync(GetFieldsOptions? options = null)
        {
            return GetAsync<List<ResponseFieldDefinition>>($"api/resources/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Reads a single field definition by id.
         /// </summary>
         public Task<ResponseFieldDefinition> GetFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<ResponseFieldDefinition>($"api/resources/fields/{id}", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Field values of a file part; the paired Put method writes them.
         /// </summary>
         public Task<List<ResponseCatalogueValue>> GetFilepartsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/fileparts/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutFilepartsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/fileparts/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         /// <summary>
         /// Creates a file by posting body and returns the created file.
         /// </summary>
         public Task<ResponseFile> PostFilesAsync(RequestFile? body = null)
        {
            return PostAsync<RequestFile?, ResponseFile>($"api/resources/files", body);
        }

                
                
         public Task PutFilesFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/files/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetFilesFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/files/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Creates a folder by posting body and returns the created folder.
         /// </summary>
         public Task<ResponseFolder> PostFoldersAsync(RequestFolder? body = null)
        {
            return PostAsync<RequestFolder?, ResponseFolder>($"api/resources/folders", body);
        }

                
                
         /// <summary>
         /// Reads a single folder by id.
         /// </summary>
         public Task<ResponseFolder> GetFoldersByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<ResponseFolder>($"api/resources/folders/{id}", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Returns a folder's children in one GET as ResponseFolderItem, where GetFolderChildren
         /// pages through them as ResponseRef.
         /// </summary>
         public Task<List<ResponseFolderItem>> GetFoldersChildrenByIdAsync(string id)
        {
            return GetAsync<List<ResponseFolderItem>>($"api/resources/folders/{id}/children");
        }

                
                
         public Task PutFoldersFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/folders/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         /// <summary>
         /// Folder field values; the same Get/Put pair repeats below for groups, internet links,
         /// keyword libraries, keywords, locations, physical items, reports, repositories, users
         /// and workflows.
         /// </summary>
         public Task<List<ResponseCatalogueValue>> GetFoldersFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/folders/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Group fields, written with the options sent as query parameters.
         /// </summary>
         public Task PutGroupsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/groups/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetGroupsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/groups/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetInternetlinksFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/internetlinks/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutInternetlinksFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/internetlinks/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task PutKeywordlibrariesFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/keywordlibraries/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetKeywordlibrariesFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/keywordlibraries/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutKeywordsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/keywords/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetKeywordsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/keywords/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Location fields follow the same Put/Get pattern, differing only in the resource segment
         /// of the path.
         /// </summary>
         public Task PutLocationsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/locations/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetLocationsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/locations/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetPhysicalcontainersFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/physicalcontainers/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutPhysicalcontainersFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/physicalcontainers/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetPhysicaldocumentsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/physicaldocuments/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutPhysicaldocumentsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/physicaldocuments/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task PutPhysicalobjectsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/physicalobjects/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetPhysicalobjectsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/physicalobjects/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutReportsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/reports/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetReportsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/reports/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutRepositoriesFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/repositories/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetRepositoriesFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/repositories/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// User field values, read with an optional expansion.
         /// </summary>
         public Task<List<ResponseCatalogueValue>> GetUsersFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/users/{id}/fields", options?.ToQueryParams());
        }

                
                
         public Task PutUsersFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/users/{id}/fields", body, options?.ToQueryParams());
            
        }

                
                
         /// <summary>
         /// Creates a workflow slip; GetWorkflowSlips reads the same path without a body.
         /// </summary>
         public Task<ResponseSlip> PostWorkflowSlipsAsync(RequestSlip? body = null)
        {
            return PostAsync<RequestSlip?, ResponseSlip>($"api/resources/workflow/slips", body);
        }

                
                
         /// <summary>
         /// Lists workflows in one call, filtered by GetWorkflowsOptions when given.
         /// </summary>
         public Task<List<ResponseWorkflow>> GetWorkflowsAsync(GetWorkflowsOptions? options = null)
        {
            return GetAsync<List<ResponseWorkflow>>($"api/resources/workflows", options?.ToQueryParams());
        }

                
                
         public Task<List<ResponseCatalogueValue>> GetWorkflowsFieldsByIdAsync(string id, ExpandOptions? options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/workflows/{id}/fields", options?.ToQueryParams());
        }

                
                
         /// <summary>
         /// Workflow fields, written with the options sent as query parameters.
         /// </summary>
         public Task PutWorkflowsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions? options = null, List<RequestCatalogue>? body = null)
        {
            return PutAsync<List<RequestCatalogue>?>($"api/resources/workflows/{id}/fields", body, options?.ToQueryParams());
            
        }

                        #endregion

        /// <summary>
        /// Turns a nullable flag into the lowercase text the form fields use: true gives "true",
        /// while false and null both give "false". For example, Stringify(null) returns "false".
        /// </summary>
        internal static string Stringify(bool? value)
        {
            return value == true ? "true" : "false";
        }
    }
}
